/*
 * Handles the toolbar, search, grid, dock panel and splitter events of the AS treatment screen.
 * The master grid lists rows of dtWorkSetRCP_TREAT. Focusing or double-clicking a row loads it
 * into PL_HEADER and PL_TREAT, and saving goes through PL_TREAT before the list is queried again.
 * Focus changes are ignored until _isFormLoaded is set and while isLoading is true. An unbound
 * D_DAY column is computed per row from RCP_DTD and T_TREAT_DTD.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Model;
using System;
using System.Data;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using static bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.Export;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraSpreadsheet.Export.Utils;
using DevExpress.XtraBars.Docking;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREAT : DevExpress.XtraEditors.XtraUserControl
    {
        #region 저장
        /// <summary>
        /// 저장관련
        /// </summary>
        private async void DATA_SAVE()
        {
            // The button stays disabled while the save is awaited, so a second click cannot start
            // another save. Because the method is async void, exceptions must be caught here, and
            // the finally block re-enables the button on success and failure alike.
            try
            {
                BTN_SAVE.Enabled = false;
                await PL_TREAT.DATA_SAVE();
                // The list is queried again only when the save finished without throwing; after an
                // error the grid keeps its current rows.
                DATA_REFLASH();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("데이터 저장중 오류가 생겼습니다!" + "\n" + ex.Message.ToString(), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                BTN_SAVE.Enabled = true;
            }
        }
        #endregion

        #region 데이터 갱신
        private async void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Only Enter triggers a query, which is awaited with an empty string argument; all
                // other keys pass through.
                await DATA_REFLASH_FORM("");
            }
        }


        /// <summary>
        /// 우측 디테일 조회
        /// </summary>
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            // The work table must have rows and the grid a focused row before anything loads.
            if (dtWorkSetRCP_TREAT.Rows.Count > 0)
            {
                if (masterView == null) return;
                if (masterView.FocusedRowHandle < 0) return;

                LOAD_HEADER(true);

                // The detail panel is opened after LOAD_HEADER returns, including when it returned
                // early after showing a warning.
                SetPanelVisible(DP_DETAIL, true);
            }

        }

        private void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The guards run cheapest first, and an empty or null work table stops loading on
            // every focus move.
            if (!_isFormLoaded) return;     // 폼 초기화 완료 전이면 무시
            if (isLoading) return;
            if (e.FocusedRowHandle < 0) return;
            if (dtWorkSetRCP_TREAT == null || dtWorkSetRCP_TREAT.Rows.Count == 0) return;

            // False suppresses the selection warnings, because focus also moves through keyboard
            // navigation and grid refreshes.
            LOAD_HEADER(false);
        }


        /// <summary>
        /// showWarning affects only the two selection warnings; an exception during loading always
        /// shows its message.
        /// </summary>
        private void LOAD_HEADER(bool showWarning = true)
        {
            if (masterView == null || masterView.FocusedRowHandle < 0)
            {
                if (showWarning)
                {
                    XtraMessageBox.Show("접수 데이터를 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            try
            {
                DataRow row = masterView.GetDataRow(masterView.FocusedRowHandle);
                // Reading fields of a Deleted DataRow throws DeletedRowInaccessibleException, and
                // a Detached row has no table, so both states are rejected before use.
                if (row == null
                    || (row.RowState == DataRowState.Detached)
                    || (row.RowState == DataRowState.Deleted))
                {
                    if (showWarning)
                    {
                        XtraMessageBox.Show("선택한 데이터를 불러올 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    return;
                }

                // Clone copies only the schema, and ImportRow copies the row with its values and
                // RowState. PL_TREAT therefore receives a row that does not belong to
                // dtWorkSetRCP_TREAT, while PL_HEADER gets the grid's own row.
                DataTable filtered = dtWorkSetRCP_TREAT.Clone();
                filtered.ImportRow(row);

                // 상세 로딩
                PL_HEADER.LoadData(this.userInfo, row);
                PL_TREAT.LoadTreatData(this.userInfo, dtAllCode, dtUser, filtered.Rows[0], false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("데이터 로드 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 우측 방 크기 조정
        /// <summary>
        /// 폼 크기 변경시 우측 폼 1:1 조정
        /// </summary>
        private void AS_MAINTREAT_Resize(object sender, System.EventArgs e)
        {
            // This runs on every resize of the control, so a width of 1200 puts the splitter at
            // 600.
            splitContainerControl1.SplitterPosition = splitContainerControl1.Width / 2;
        }
        #endregion

        #region 버튼 및 툴바 기능
        /// <summary>
        /// 초기화
        /// </summary>
        private void DATA_RESET()
        {
            // Formatting to yyyyMMdd and parsing back drops the time of day, so both bounds become
            // today at midnight.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            CBO_DEPT.EditValue = null;
            CBO_STATUS_CD_CON.EditValue = null;
            CBO_TSTATUS_CD_CON.EditValue = null;
            CK_TYPE_S_CD.EditValue = null;
            CK_CHARGE_NM.EditValue = null;
            // 텍스트 초기화
            TX_SEARCH.Clear();

            // 그리드 필터 초기화
            masterView.ClearColumnsFilter();
            // 그리드 정렬 초기화
            masterView.ClearSorting();

            // The query runs again so the grid matches the cleared conditions, filters and
            // sorting.
            DATA_REFLASH();

        }
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }
        private void TO_EXCEL()
        {
            try
            {
                string safeName = "AS 조치 접수";
                // Each character that is invalid in a file name becomes '-', and the yyMMdd HHmmss
                // timestamp is appended directly after the name without a separator.
                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    safeName = safeName.Replace(c, '-');
                }
                string exportPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{safeName}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                XlsxExportOptionsEx options = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,  // 화면 형태로
                    ShowGridLines = true,                               // 테두리 선 표시
                    SheetName = "AS 조치 접수 리스트"
                };

                // WYSIWYG export writes what the grid shows, including its current filter, sorting
                // and visible columns.
                GRID_LIST.ExportToXlsx(exportPath, options);

                if (XtraMessageBox.Show("엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?", "확인",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Opens the exported file only when the user answers Yes; otherwise it simply
                    // stays in Downloads.
                    Process.Start(exportPath);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 버튼 이벤트
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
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
        /// This overload is for events with plain EventArgs and always queries again.
        /// </summary>
        private void DATA_SUB_REFLASH(object sender, System.EventArgs e)
        {
            DATA_REFLASH();
        }
        /// <summary>
        /// The KeyEventArgs overload queries again only for Return.
        /// </summary>
        private void DATA_SUB_REFLASH(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                DATA_REFLASH();
            }
        }
        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }
        #endregion

        #region 우측 창 설정
        /// <summary>
        /// In AutoHide state the panel slides in or out depending on whether it is the dock
        /// manager's active panel. Otherwise Visible becomes Hidden, and any other state becomes
        /// Visible.
        /// </summary>
        private void ToggleAutoHidePanel(DevExpress.XtraBars.Docking.DockPanel panel)
        {
            if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                if (DOCK.ActivePanel == panel)
                    panel.HideSliding();
                else
                    panel.ShowSliding();
            }
            else
            {
                if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    panel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                else
                    panel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }

        private void SetPanelVisible(DevExpress.XtraBars.Docking.DockPanel panel, bool show)
        {
            // 자동숨김(Sliding) 상태에서는 슬라이딩으로 제어해야 제대로 보임
            if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                if (show) panel.ShowSliding();
                else panel.HideSliding();
                return;
            }

            // Outside AutoHide, setting Visibility directly is enough to show or hide the panel.
            panel.Visibility = show
                ? DevExpress.XtraBars.Docking.DockVisibility.Visible
                : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// 분할 컨테이너 창 크기 변동 시 크기 조정
        /// </summary>
        private void splitContainerControl1_Resize(object sender, EventArgs e)
        {
            // This runs once: the first resize with a width above 100 halves the splitter, and
            // setting _splitterInitialized blocks later runs.
            if (!_splitterInitialized && splitContainerControl1.Width > 100)
            {
                splitContainerControl1.SplitterPosition = splitContainerControl1.Width / 2;
                _splitterInitialized = true;
            }
        }

        /// <summary>
        /// Closing the detail panel refreshes the list so edits made there show up in the master
        /// grid.
        /// </summary>
        private void DP_DETAIL_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            // 재조회
            DATA_REFLASH();
        }

        private void DP_DETAIL_Collapsed(object sender, DockPanelEventArgs e)
        {

        }
        #endregion

        #region D-DAY 데이터 호출
        private void masterView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only get requests for D_DAY are answered; set requests and other unbound columns are
            // left untouched.
            if (e.Column.FieldName != "D_DAY" || !e.IsGetData)
                return;

            var rcpDtd = GetValidDate(masterView.GetListSourceRowCellValue(e.ListSourceRowIndex, "RCP_DTD"));
            var tTreatDtd = GetValidDate(masterView.GetListSourceRowCellValue(e.ListSourceRowIndex, "T_TREAT_DTD"));

            // 접수예정일 없으면 빈값
            if (rcpDtd == null)
            {
                e.Value = "";
                return;
            }

            // 기준일(오늘), tTreatDtd가 null이면 오늘로 대체
            DateTime baseDate = (tTreatDtd ?? DateTime.Today).Date;

            // The base date is T_TREAT_DTD when it is valid, otherwise today. Receipt five days
            // after the base gives "D-5", three days before it gives "D+3", and the same day gives
            // "D-DAY".
            int diff = (rcpDtd.Value.Date - baseDate).Days;

            if (diff == 0)
                e.Value = "D-DAY";
            else if (diff > 0)
                e.Value = $"D-{diff}";
            else
                e.Value = $"D+{Math.Abs(diff)}";
        }
        /// <summary>
        /// Null, DBNull, text that DateTime.TryParse rejects under the current culture, and years
        /// up to 1900 all become null. Any other value keeps only its date part, so time of day
        /// never changes the day difference.
        /// </summary>
        private static DateTime? GetValidDate(object value)
        {
            if (value == null || value == DBNull.Value)
                return null;

            if (!DateTime.TryParse(value.ToString(), out var dt))
                return null;

            // 0001-01-01 같은 기본값 제거
            if (dt.Year <= 1900)
                return null;

            return dt.Date; // 날짜만 비교
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit dispose, while
            // the base Dispose is called in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
