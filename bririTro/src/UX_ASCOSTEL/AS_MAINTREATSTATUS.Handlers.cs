/*
 * Event handlers and helpers for a DevExpress user control that lists records in a grid and shows
 * the focused record in a docked detail panel. Focusing a row (or double-clicking it) passes its
 * DataRow to PL_HEADER and PL_TREAT. The CHK column holds a per-row checkbox that is toggled by
 * mouse-down handling, and the checked rows feed the printed report. Search inputs, the reset
 * button and combo changes all funnel into DATA_REFLASH. The grid also computes a D_DAY text
 * column from two date fields, and it can be exported to an xlsx file in the Downloads folder.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using Microsoft.Win32;
using Convert = System.Convert;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATSTATUS : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Opens the detail panel for the focused row. It does nothing when the work set is empty
        /// or no data row is focused.
        /// </summary>
        private void masterView_DoubleClick(object? sender, EventArgs e)
        {
            if (dtWorkSet.Rows.Count < 1) return;
            if (masterView == null) return;
            if (masterView.FocusedRowHandle < 0) return;

            // Clicks on CHK are handled by masterView_MouseDown as checkbox toggles, so a
            // double-click there must not also open the detail panel.
            if (masterView.FocusedColumn.FieldName == "CHK") return;

            // The header is loaded before the panel is shown, so the panel never appears with the
            // previous row's data.
            LOAD_HEADER();
            SetPanelVisible(DP_DETAIL, true);
        }
        private void masterView_FocusedRowChanged(object? sender, FocusedRowChangedEventArgs e)
        {
            // While isLoading is set, focus changes raised during a reload are ignored instead of
            // each triggering a header load.
            if (isLoading) return;
            if (masterView == null || dtWorkSet.Rows.Count < 1) return;

            LOAD_HEADER();
        }
        /// <summary>
        /// Reads the focused DataRow and hands the same row to the header panel and then the
        /// treatment panel. Any failure is reported in a message box instead of propagating to the
        /// event caller.
        /// </summary>
        private void LOAD_HEADER()
        {
            // A negative row handle means there is no focused data row; group rows also use
            // negative handles.
            if (GRID_LIST.MainView is not GridView view || view.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show("접수 데이터를 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                var row = view.GetDataRow(view.FocusedRowHandle);
                if (row == null)
                {
                    XtraMessageBox.Show("선택한 데이터를 불러올 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                PL_HEADER.LoadData(userInfo, row);
                PL_TREAT.LoadTreatData(userInfo, dtAllCode, dtUser, row, true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"데이터 로드 중 오류가 발생했습니다.\n{ex.Message}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// For an auto-hide panel, it slides the panel in or out depending on whether it is the
        /// active panel. Any other panel is switched between Visible and Hidden.
        /// </summary>
        private void ToggleAutoHidePanel(DockPanel panel)
        {
            if (panel.Visibility == DockVisibility.AutoHide)
            {
                // An auto-hide panel is the DOCK's active panel while it is slid out, so in that
                // case this slides it back.
                if (DOCK.ActivePanel == panel) panel.HideSliding();
                else panel.ShowSliding();
            }
            else
            {
                if (panel.Visibility == DockVisibility.Visible) panel.Visibility = DockVisibility.Hidden;
                else panel.Visibility = DockVisibility.Visible;
            }
        }
        private void SetPanelVisible(DockPanel panel, bool show)
        {
            // Auto-hide panels are slid instead of having Visibility assigned, which keeps them in
            // auto-hide mode.
            if (panel.Visibility == DockVisibility.AutoHide)
            {
                if (show) panel.ShowSliding();
                else panel.HideSliding();

                return;
            }

            panel.Visibility = show ? DockVisibility.Visible : DockVisibility.Hidden;
        }
        private void TO_EXCEL()
        {
            try
            {
                // The name gets the timestamp appended directly, with no separator: a six-digit
                // date, a space and a six-digit time, followed by .xlsx.
                string fileName = "접수 조치 현황";
                char[] invalidChars = Path.GetInvalidFileNameChars();
                // Replaces any character that is invalid in a file name with '-', so the name
                // stays valid if the base text is edited.
                foreach (char c in invalidChars)
                {
                    fileName = fileName.Replace(c, '-');
                }

                string filePath = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{fileName}{DateTime.Now:yyMMdd HHmmss}.xlsx"
                );

                // WYSIWYG exports the grid as it is currently displayed, with the user's filters,
                // sorting and column layout.
                XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = "접수 조치 현황 리스트"
                };

                GRID_LIST.ExportToXlsx(filePath, exportOptions);

                var result = XtraMessageBox.Show(
                    "엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?",
                    "확인",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // Any exception from opening the file lands in the catch below and is shown
                    // like an export error.
                    Process.Start(filePath);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    $"엑셀 저장 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private async void TO_PRINT()
        {
            // This guard is required because CopyToDataTable throws on an empty sequence.
            // ConvertX.ToInt32 treats the CHK value as a number, so only rows with CHK equal to 1
            // count.
            if (dtWorkSet.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Count() < 1)
            {
                MessageBox.Show("선택한 접수건이 없습니다.");
                return;
            }

            REPORT_GENERATOR reportGen =
                new REPORT_GENERATOR(userInfo, proxyService);

            // The checked rows are copied into a new DataTable, so the report works on a snapshot
            // rather than on dtWorkSet itself. This control is passed along with it.
            await reportGen.GenerateAndShowReport(
            dtWorkSet.AsEnumerable()
                .Where(w => ConvertX.ToInt32(w["CHK"]) == 1)
                .Select(s => s)
                .CopyToDataTable(), this);
        }        
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }
        private void DATA_RESET()
        {
            // Formats the current year and month with "01" appended and parses that back, which
            // yields the first day of this month. The next line yields today with no time part.
            // For example, on the 17th the range becomes the 1st through the 17th.
            DTP_FROM_DT.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}01", "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);

            TX_SEARCH.Clear();
            CK_DEPT.EditValue = null;
            CK_TYPE_S_CD.EditValue = null;
            CK_STATUS_CD.EditValue = null;
            CK_T_STATUS_CD.EditValue = null;
            CK_CHARGE_NM.EditValue = null;

            // Grid column filters and sorting are cleared too, so the reload shows every row
            // returned for the reset criteria in their natural order.
            masterView.ClearColumnsFilter();
            masterView.ClearSorting();
            DATA_REFLASH();
        }
        private void TXT_SEARCH_KeyDown(object? sender, KeyEventArgs e)
        {
            // Both Enter and F2 run the search.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }
        /// <summary>
        /// Static helper for any CheckedComboBoxEdit. Case 0 and any unknown resetType clear all
        /// checks and null the EditValue. Case 1 checks only the listed values, and case 2 checks
        /// everything. BeginUpdate batches the item changes, and the finally block guarantees
        /// EndUpdate and a refresh even if an item update throws.
        /// </summary>
        public static void ResetCheckedComboBox(
            CheckedComboBoxEdit comboBox,
            int resetType = 0,        // 0:초기화, 1:단일처리, 2:전체선택
            string[]? itemsToCheck = null) // 단일처리 시 체크할 항목 값들, Values
        {
            if (comboBox == null)
                return;

            comboBox.Properties.Items.BeginUpdate();
            try
            {
                switch (resetType)
                {
                    case 0: // 초기화: 체크 해제 + EditValue null
                        {
                            foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                            {
                                item.CheckState = CheckState.Unchecked;
                            }
                            comboBox.EditValue = null;
                            break;
                        }
                    case 1: // 단일처리: 원하는 항목만 체크
                        {
                            // 먼저 모든 항목 체크 해제
                            foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                            {
                                item.CheckState = CheckState.Unchecked;
                            }

                            // itemsToCheck가 Values 배열일 때
                            if (itemsToCheck != null && itemsToCheck.Length > 0)
                            {
                                foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                                {
                                    // item.Value는 object이므로 문자열로 캐스팅하여 배열 내 포함 여부 확인
                                    if (itemsToCheck.Contains(((ListBoxItem)item).Value.ToString()))
                                    {
                                        item.CheckState = CheckState.Checked;
                                    }
                                }

                                // EditValue 설정 (선택 항목은 Values로만 처리)
                                comboBox.SetEditValue(itemsToCheck);
                            }
                            break;
                        }
                    case 2: // 전체 선택: 전체 항목 체크 (EditValue는 그대로 둠)
                        {
                            foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                            {
                                item.CheckState = CheckState.Checked;
                            }
                            break;
                        }
                    // Unknown resetType values fall back to the same behaviour as case 0.
                    default:
                        {
                            foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                            {
                                item.CheckState = CheckState.Unchecked;
                            }
                            comboBox.EditValue = null;
                            break;
                        }
                }
            }
            finally
            {
                comboBox.Properties.Items.EndUpdate();
                comboBox.RefreshEditValue(); // UI 갱신
            }
        }
        private void COMBO_EDIT_CHANGED(object? sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        private void BTN_SELECT_Click(object? sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }
        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            TO_PRINT();
        }
        /// <summary>
        /// Unlike TXT_SEARCH_KeyDown, this runs the search only on Enter, not on F2.
        /// </summary>
        private void DATA_SUB_REFLASH(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// A mouse-down on a CHK cell flips that row's value. On the CHK header, one click sets
        /// every row to 1 and two clicks set every row to 0. A double-click delivers a one-click
        /// event first, so all rows are set to 1 and then to 0.
        /// </summary>
        private void masterView_MouseDown(object? sender, MouseEventArgs e)
        {
            var view = masterView;

            GridHitInfo hit = masterView.CalcHitInfo(e.Location);
            // 1) 셀 단일 클릭 → 해당 셀만 토글
            if (hit.InRowCell && hit.Column.FieldName == "CHK")
            {
                // Focusing the cell first makes the CHK column the focused column, which the
                // DoubleClick handler relies on to skip opening the detail panel.
                view.FocusedRowHandle = hit.RowHandle;
                view.FocusedColumn = hit.Column;

                // Convert.ToBoolean accepts both the int written by the header clicks and the bool
                // written here, so toggling works after either.
                bool curr = Convert.ToBoolean(view.GetRowCellValue(hit.RowHandle, hit.Column));
                view.SetRowCellValue(hit.RowHandle, hit.Column, !curr);
            }

            // 2) header click
            if (hit.InColumn && hit.Column.FieldName == "CHK")
            {
                if (e.Clicks == 1)
                    SetAllCheckValues(masterView, hit.Column, 1);
                else if (e.Clicks == 2)
                    SetAllCheckValues(masterView, hit.Column, 0);
            }
        }
        /// <summary>
        /// Loops over the row handles 0 to DataRowCount-1, so only data rows that pass the current
        /// filter are changed, and group rows are never touched. BeginUpdate holds off repainting
        /// until the loop ends, and PostEditor commits any value still in an open editor.
        /// </summary>
        private void SetAllCheckValues(GridView view, GridColumn col, int value)
        {
            view.BeginUpdate();
            try
            {
                for (int vh = 0; vh < view.DataRowCount; vh++)
                    view.SetRowCellValue(vh, col, value);
                view.PostEditor();
            }
            finally
            {
                view.EndUpdate();
            }
        }
        private void masterView_CellValueChanging(object? sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CHK")
            {
                // Writes the edited checkbox value into the row immediately, so the check takes
                // effect without the user having to leave the cell.
                masterView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
            }
        }

        private void BTN_CLEAR_Click(object? sender, EventArgs e)
        {
            DATA_RESET();
        }

        private void splitContainerControl1_Resize(object sender, EventArgs e)
        {
            // Centres the splitter only once, the first time the control is wider than 100. For
            // example, a width of 800 puts it at 400. The flag keeps later resizes from undoing a
            // position the user has set.
            if (!_splitterInitialized && splitContainerControl1.Width > 100) // 최소한의 너비 체크
            {
                splitContainerControl1.SplitterPosition = splitContainerControl1.Width / 2;
                _splitterInitialized = true;
            }
        }

        /// <summary>
        /// Fills D_DAY with the day difference from a base date to RCP_DTD. The base is
        /// T_TREAT_DTD, or today when that is missing. If RCP_DTD is 3 days after the base the text
        /// is "D-3", if it is 2 days before it is "D+2", and the same day gives "D-DAY".
        /// </summary>
        private void masterView_CustomUnboundColumnData(object? sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName != "D_DAY" || !e.IsGetData) return;

            // 원본 테이블의 실제 값 읽기 (RowHandle → SourceIndex)
            object rcpObj = masterView.GetListSourceRowCellValue(
                                           e.ListSourceRowIndex, "RCP_DTD");
            // Values are read by list source index because this event supplies that index rather
            // than a visible row handle.
            object totreatObj = masterView.GetListSourceRowCellValue(
                                           e.ListSourceRowIndex, "T_TREAT_DTD");

            DateTime? rcpDt = GetValidDate(rcpObj);
            DateTime? toTreatDt = GetValidDate(totreatObj);

            // RCP_DTD가 없으면 공란
            if (rcpDt == null)
            {
                e.Value = "";
                return;
            }

            // 별도 T_TREAT_DTD가 없으면 오늘로 간주
            DateTime baseDate = (toTreatDt ?? DateTime.Today).Date;
            // Both sides are whole dates, so times of day never affect the count.
            int diff = (rcpDt.Value.Date - baseDate).Days;

            // 표시 형식
            e.Value = diff == 0
                    ? "D-DAY"
                    : diff > 0
                        ? $"D-{diff}"
                        : $"D+{Math.Abs(diff)}";
        }
        // 개선된 날짜 검증 함수
        private static DateTime? GetValidDate(object value)
        {
            if (value == null || value == DBNull.Value)
                return null;

            // 문자열을 DateTime으로 변환 시도
            if (!DateTime.TryParse(value.ToString(), out var parsedDate))
                return null;

            // 특정 연도 초과 여부 확인 (1900년 초과만 처리)
            if (parsedDate.Year <= 1900)
                return null;

            return parsedDate.Date;
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// class release the rest.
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
