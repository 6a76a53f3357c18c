/*
 * Handles the search bar, toolbar buttons and master grid of the reception status screen. Button
 * clicks lead to TO_EXCEL, TO_PRINT, DATA_RESET or DATA_REFLASH. Grid mouse and value events keep
 * the CHK column current, and TO_PRINT reads that column from dtWorkSet to choose the rows for the
 * report. Focus changes and double clicks load the focused row into PL_HEADER and PL_TREAT; a
 * double click also opens DP_DETAIL, and focus changes are ignored while isLoading is set. The
 * unbound D_DAY column is computed for each row from RCP_DTD and T_TREAT_DTD.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using System.IO;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// AS 접수 현황 화면
    /// </summary>
    public partial class AS_MAINSTATUS : DevExpress.XtraEditors.XtraUserControl
    {
        #region 메소드

        // 엑셀로 출력 클릭 시 처리
        private void TO_EXCEL()
        {
            // Any failure here ends in an error message box instead of reaching the caller. That
            // covers the Downloads lookup, the export and opening the file.
            try
            {
                
                string view = "AS 접수 현황"; // 뷰 이름
                // Each character Windows forbids in file names becomes '-', so the view name can
                // prefix the file name. The saved file is the view name, a yyMMdd HHmmss timestamp
                // and .xlsx, so two exports in the same second target the same path.
                char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
                foreach (char c in invalidFileNameChars)
                {
                    view = view.Replace(c, '-');
                }

                // 다운로드 경로
                string path = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", view, DateTime.Now));

                // 엑셀 설정
                XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true, // 그리드 테두리 표시 여부
                    SheetName = "AS 접수 현황 리스트" // 엑셀 시트 이름
                };

                // 엑셀 내보내기
                GRID_LIST.ExportToXlsx(path, exportOptions);

                // 파일 열기
                Process.Start(path);
            }
            catch (Exception ex)
            {
                // 예외 발생 시 사용자에게 알림
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        // 인쇄 버튼 클릭 시 처리
        private async void TO_PRINT()
        {
            // Rows count as selected only where CHK converts to the integer 1. Between 1 and 100
            // selected rows are required: 0 or 101 shows a warning, and 37 prints those 37 rows.
            if (dtWorkSet.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Count() < 1)
            {
                XtraMessageBox.Show("선택한 접수건이 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dtWorkSet.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Count() > 100)
            {
                XtraMessageBox.Show("100개 이하만 선택하고 출력하세요.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The report gets a new DataTable made by CopyToDataTable that holds only the checked
            // rows, not dtWorkSet itself.
            REPORT_GENERATOR reportGen = new REPORT_GENERATOR(userInfo, proxyService);
            await reportGen.GenerateAndShowReport(dtWorkSet.AsEnumerable()
    .Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Select(s => s).CopyToDataTable(), this);
        }

        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }

        /// <summary>
        /// resetType 0 and any unknown value uncheck every item and set EditValue to null. Type 1
        /// unchecks everything, then checks the matching items and sets EditValue to the array.
        /// Type 2 checks every item and leaves EditValue as it was. A null combo box does nothing.
        /// </summary>
        private void ResetCheckedComboBox(CheckedComboBoxEdit comboBox, int resetType = 0, string[] itemsToCheck = null)
        {
            if (comboBox == null) return;

            // BeginUpdate batches the state changes, and the finally block always ends the batch.
            // RefreshEditValue runs after EndUpdate, so it sees the final check states.
            comboBox.Properties.Items.BeginUpdate();

            try
            {
                switch (resetType)
                {
                    case 0:
                        // 완전히 비우기 - EditValue를 null로 설정
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }
                        comboBox.EditValue = null;
                        break;

                    case 1:
                        // 특정 항목만 체크
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }

                        // If itemsToCheck is null or empty, type 1 leaves every item unchecked but
                        // does not clear EditValue.
                        if (itemsToCheck != null && itemsToCheck.Length > 0)
                        {
                            foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                            {
                                // Matching uses exact string equality on each item's Value text.
                                // Example: itemsToCheck {"A","C"} with items A, B and C checks
                                // only A and C.
                                if (itemsToCheck.Contains(item.Value.ToString()))
                                {
                                    item.CheckState = CheckState.Checked;
                                }
                            }
                            comboBox.SetEditValue(itemsToCheck);
                        }
                        break;

                    case 2:
                        // 모두 체크
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Checked;
                        }
                        break;

                    default:
                        // resetType이 0, 1, 2 외의 값일 때 기본 동작 (모든 항목 언체크)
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

        #endregion

        #region 이벤트 처리

        // 조회 조건의 TextExit에서 엔터 눌렀을 때
        private void SEARCHTEXT_ENTER(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) DATA_REFLASH(); }
        /// <summary>
        /// Enter or F2 first formats the phone text when it is not empty, then searches. An empty
        /// box still triggers the search.
        /// </summary>
        private void TX_CUST_PHONE1_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                if (this.TX_CUST_PHONE1_CON.Text.Length > 0)
                {
                    PhoneFormatter.PHONE_NO_FORMAT(sender as TextEdit);
                }
                DATA_REFLASH();
            }
        }
        private void TX_CON_TYPE_S_CD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        // 검색 바의 CheckedComboEdit의 체크 값 변경 시
        private void COMBO_EDIT_CHANGED(object sender, EventArgs e) { DATA_REFLASH(); }

        // 마스터뷰 더블 클릭
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            // Only a focused data row in a non-empty table opens the detail. Double clicks on the
            // CHK column are ignored, so toggling a check box does not open the panel.
            if(dtWorkSet.Rows.Count > 0 && masterView != null && masterView.FocusedRowHandle >= 0)
            {
                if(masterView.FocusedColumn.FieldName == "CHK") return;
                LOAD_HEADER();
                SetPanelVisible(DP_DETAIL, true);
            }
        }
        /// <summary>
        /// Reads the focused row through GRID_LIST.MainView; a negative handle means no data row is
        /// focused. The header panel and the treatment panel both receive the same DataRow.
        /// </summary>
        private void LOAD_HEADER()
        {
            var view = GRID_LIST.MainView as GridView;
            if (view == null || view.FocusedRowHandle < 0)
            {
                MessageBox.Show("접수 데이터를 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // 선택된 행 가져오기
                var row = view.GetDataRow(view.FocusedRowHandle);
                if (row == null)
                {
                    MessageBox.Show("선택한 데이터를 불러올 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 헤더 로드 (AS 기본정보)
                PL_HEADER.LoadData(userInfo, row);
                PL_TREAT.LoadTreatData(userInfo, dtAllCode, dtUser, row, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("데이터 로드 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// In AutoHide mode the panel slides in or out, depending on whether DOCK's active panel is
        /// this one. Otherwise a Visible panel becomes Hidden, and any other state becomes Visible.
        /// </summary>
        private void ToggleAutoHidePanel(DevExpress.XtraBars.Docking.DockPanel panel)
        {
            // 패널이 자동 숨김 상태일 때
            if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                // 활성화된 패널이 해당 패널인 경우
                if (DOCK.ActivePanel == panel)
                    panel.HideSliding(); // 패널을 슬라이딩 방식으로 숨김
                else
                    panel.ShowSliding(); // 패널을 슬라이딩 방식으로 표시
            }
            else
            {
                // 패널을 Hidden 또는 Visible 상태로 토글
                if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    panel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                else
                    panel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }

        /// <summary>
        /// Sets an explicit state instead of toggling, so a repeated double click keeps the detail
        /// panel open.
        /// </summary>
        private void SetPanelVisible(DevExpress.XtraBars.Docking.DockPanel panel, bool show)
        {
            // 자동 숨김 상태일 때
            if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                // 강제로 보여줄 때 슬라이딩으로 표시
                if (show) panel.ShowSliding();
                else panel.HideSliding();
            }
            else
            {
                // 보통의 경우 Visible/Hidden으로 일반 전환
                panel.Visibility = show ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }
        private void masterView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus moves made while isLoading is set do not load the detail panels.
            if (isLoading) return;
            if (masterView != null && dtWorkSet.Rows.Count > 0) // 데이터 존재 체크
            {
                LOAD_HEADER();
            }
        }
        #endregion

        /// <summary>
        /// Exceptions are swallowed, and the cursor is restored in finally whatever happens.
        /// </summary>
        private void DATA_RESET()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // 날짜초기화

                this.DTP_FROM_DT.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}01", "yyyyMMdd", null);
                // Both dates are midnight values. Example: on the 17th of a month, the range runs
                // from the 1st to the 17th of that month.
                this.DTP_TO_DT.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);

                // 나머지 검색조건 초기화

                this.TX_CUST_PHONE1_CON.Clear();
                this.TX_CUST_NM_CON.Clear();
                this.TX_ADD_CON.Clear();
                this.TX_ADD_DETAIL_CON.Clear();
                this.TX_SEARCH.Clear();
                this.TX_RCP_NB_CON.Clear();
                this.TX_RCP_RESNO_CON.Clear();

                // <조회 조건 체크박스콤보>
                CK_DEPT.EditValue = null;
                // Setting each checked combo's EditValue to null clears its selection before the
                // reload.
                CK_TYPE_S_CD.EditValue = null;
                CK_STATUS_CD.EditValue = null;
                CK_T_STATUS_CD.EditValue = null;
                CK_CHARGE_NM.EditValue = null;

                // <마스터 그리드뷰 레이아웃 처리>
                masterView.ClearColumnsFilter(); // 필터링 초기화
                // Filter and sort are cleared before DATA_REFLASH, so the reloaded rows appear
                // unfiltered in data-source order.
                masterView.ClearSorting(); // 정렬 초기화

                // 데이터 새로고침
                DATA_REFLASH();
            }
            catch (Exception)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Saving and resetting the grid layout are both handled by layoutManager.
        /// </summary>
        private void GRID_SAVE() { layoutManager.SaveLayout(); }
        private void GRID_CLEAR() { layoutManager.ResetLayout(); }

        private void BTN_SELECT_Click(object sender, EventArgs e)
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

        private void masterView_MouseDown(object sender, MouseEventArgs e)
        {
            // A click in a CHK cell focuses that row and flips its value. A click on the CHK
            // header with Clicks 1 checks every row, and Clicks 2 unchecks them all. A header
            // double click raises MouseDown with Clicks 1 and then with Clicks 2, so it ends with
            // every row unchecked.
            GridHitInfo hi = masterView.CalcHitInfo(e.Location);

            // 셀 단일 클릭
            if (hi.InRowCell && hi.Column.FieldName == "CHK")
            {
                masterView.FocusedRowHandle = hi.RowHandle;
                masterView.FocusedColumn = hi.Column;
                // Convert.ToBoolean accepts both the bool written here and the 1 or 0 that
                // SetAllCheckValues writes.
                bool isChecked = Convert.ToBoolean(masterView.GetRowCellValue(hi.RowHandle, hi.Column));
                masterView.SetRowCellValue(hi.RowHandle, hi.Column, !isChecked);
            }

            // 컬럼 헤더 클릭: 한 번이면 전체 체크, 더블 클릭이면 전체 해제
            if (hi.InColumn && hi.Column.FieldName == "CHK")
            {
                if (e.Clicks == 1)
                {
                    SetAllCheckValues(masterView, hi.Column, 1);
                }
                else if (e.Clicks == 2)
                {
                    SetAllCheckValues(masterView, hi.Column, 0);
                }
            }
        }

        private void SetAllCheckValues(GridView view, GridColumn col, int value)
        {
            // Handles 0 to DataRowCount-1 are the data rows that pass the current filter, so
            // filtered-out rows keep their CHK value. BeginUpdate and EndUpdate batch the repaint,
            // and PostEditor commits any open cell editor.
            view.BeginUpdate();
            try
            {
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    view.SetRowCellValue(i, col, value);
                }
                view.PostEditor();
            }
            finally
            {
                view.EndUpdate();
            }
        }

        private void masterView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only value requests for D_DAY are served. diff is the reception date minus the
            // treatment date, or today when there is no treatment date.
            if (e.Column.FieldName != "D_DAY" || !e.IsGetData) return;
            var rcpDate = GetValidDate(masterView.GetListSourceRowCellValue(e.ListSourceRowIndex, "RCP_DTD"));
            var treatDate = GetValidDate(masterView.GetListSourceRowCellValue(e.ListSourceRowIndex, "T_TREAT_DTD"));

            if (rcpDate == null)
            {
                e.Value = ""; // 접수일이 없으면 빈 값
            }
            else
            {
                var compareDate = (treatDate ?? DateTime.Today).Date;
                int diff = (rcpDate.Value.Date - compareDate).Days;

                // Examples: reception 3 days before the compare date gives diff -3, shown as
                // "D+3". Reception 2 days after it gives "D-2", and the same day gives "D-DAY".
                e.Value = diff == 0 ? "D-DAY" : diff > 0 ? $"D-{diff}" : $"D+{System.Math.Abs(diff)}";

            }
        }

        private static DateTime? GetValidDate(object value)
        {
            // Returns null for null, DBNull, unparseable text or any year up to and including
            // 1900, so "1900-01-01" counts as no date. Otherwise only the date part is kept. Text
            // is parsed with the current culture.
            if (value == null || value == DBNull.Value) return null;
            // yyyy-MM-dd HH:mm:ss.fff 또는 비슷한 포맷이라면 TryParse로 변환
            if (!DateTime.TryParse(value.ToString(), out var dt)) return null;
            // 유효 범위 체크 (XtraGrid는 1900 이하를 비정상으로 판단)
            if (dt.Year <= 1900) return null;
            return dt.Date;
        }
        private void masterView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if(e.Column.FieldName == "CHK")
            {
                // Writes the pending CHK value into the row while the editor is still open, so
                // dtWorkSet reflects the check right away.
                masterView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
            }
        }

        private void splitContainerControl1_Resize(object sender, EventArgs e)
        {
            // The splitter is centred only once, on the first resize where the width exceeds 100.
            // Example: a width of 800 puts it at 400, and later resizes leave it where it is.
            if (!_splitterInitialized && this.splitContainerControl1.Width > 100)
            {
                this.splitContainerControl1.SplitterPosition = this.splitContainerControl1.Width / 2;
                _splitterInitialized = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container before the base control disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
