/*
 * Backs an action-approval screen: it reads the action materials and before/after photos for one
 * check number, and lets the user approve, reject or roll back the checked actions of the focused
 * check. Approve, reject and cancel each filter the checked rows by their status, ask for
 * confirmation, and add one status-guarded UPDATE per row to a shared StringBuilder.
 * EXECUTE_CONFIRM then adds an UPDATE that copies the latest action's status onto the check
 * result, runs the whole batch in one call and refreshes the master. Photos live in dtFile behind
 * the filtered view dvPhoto, and thumbnails are downloaded on demand. thumbFailed and thumbLoading
 * stop repeat downloads, and replacing the table disposes the old images. EXPORT_GRID copies a
 * grid's layout into a temporary grid and writes it as an xlsx file to the Downloads folder.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

using RestSharp;

using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using Google.Apis.Drive.v3;

namespace bririTro.UX_CHECK
{
    /// <summary>
    /// 조치 승인
    /// </summary>
    public partial class CHECK_ACTION_APPROVE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 조치 자재
        /// </summary>
        private void LOAD_ITEMS(string checkNb)
        {
            // Lists the materials of every action under one check number. The LEFT JOIN keeps
            // materials that have no item master row, and ISNULL turns their missing name,
            // description and unit into empty strings.
            StringBuilder sb_sql = new StringBuilder();
            sb_sql.AppendLine("SELECT I.IDID ");
            sb_sql.AppendLine(", I.CHECK_NB ");
            sb_sql.AppendLine(", I.ACTION_SEQ ");
            sb_sql.AppendLine(", I.ITEM_CD ");
            sb_sql.AppendLine(", ISNULL(B.ITEM_NM, N'') AS ITEM_NM ");
            sb_sql.AppendLine(", ISNULL(B.ITEM_DC, N'') AS ITEM_DC ");
            sb_sql.AppendLine(", ISNULL(B.UNIT_DC, N'') AS UNIT_DC ");
            sb_sql.AppendLine(", I.ITEM_QT ");
            sb_sql.AppendLine(", I.PRICE ");
            sb_sql.AppendLine(", I.AM ");
            sb_sql.AppendLine(", ISNULL(I.REMARK_DC, N'') AS REMARK_DC ");
            sb_sql.AppendLine(", I.INSRT_DT ");
            sb_sql.AppendLine(", I.UPDT_DT ");
            // The database name comes from userInfo and is joined with "..", so the table is
            // resolved in that database's default schema. NOLOCK reads without waiting on other
            // writers.
            sb_sql.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION_ITEM I (NOLOCK) ");
            sb_sql.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..AS_BASE_ITEM B (NOLOCK) ON B.ITEM_CD = I.ITEM_CD ");
            // SQL_TEXT doubles any quote in the check number so the value stays inside the N'...'
            // literal.
            sb_sql.AppendLine("WHERE I.CHECK_NB = N'" + SQL_TEXT(ConvertX.ToString(checkNb)) + "' ");
            // IDID breaks ties, so materials inside one action keep a stable order.
            sb_sql.AppendLine("ORDER BY I.ACTION_SEQ, I.IDID ");

            // This select runs synchronously, unlike the awaited batch execute in EXECUTE_CONFIRM.
            RTNSQL rtn_sql = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb_sql.ToString());
            // A positive RTN_CODE counts as success. Zero or a negative value shows the code,
            // message and detail instead.
            if (rtn_sql.RTN_CODE > 0)
            {
                // The returned table replaces dtItem and is bound straight to the material grid.
                dtItem = rtn_sql.RTN_DATATABLE;
                GRIDMATERIAL.DataSource = dtItem;
            }
            else
            {
                // On failure the existing dtItem is emptied instead of replaced.
                dtItem.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn_sql.RTN_CODE, rtn_sql.RTN_MESSAGE, rtn_sql.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            sb_sql.Clear();
            sb_sql = null;
        }

        /// <summary>
        /// 승인 - 체크된 조치완료 건만 승인으로 돌리고 건 요약을 다시 맞춘다
        /// </summary>
        private async Task ACTION_APPROVE()
        {
            // CHECKED_ROWS first commits any open editor, so a box ticked just before the click is
            // counted.
            List<DataRow> rows = CHECKED_ROWS();
            if (rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("승인할 조치를 체크하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only checked rows whose in-memory status equals ST_DONE are sent. For example, 5
            // checked rows with 3 done give 3 targets, and the prompt adds that 2 are excluded.
            List<DataRow> targets = rows.Where(r => ConvertX.ToString(r["ACTION_STATUS_CD"]) == ST_DONE).ToList();
            if (targets.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("조치완료 상태인 조치만 승인할 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string msg = string.Format("조치 {0}건을 승인하시겠습니까?", targets.Count);
            if (rows.Count > targets.Count) msg += string.Format("\n\n조치완료 상태가 아닌 {0}건은 제외됩니다.", rows.Count - targets.Count);

            // Any answer other than Yes returns before any SQL is built.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(msg, "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            StringBuilder sb_sql = new StringBuilder();
            foreach (var row in targets)
            {
                // The first argument is the status guard for the WHERE clause. CONFIRM_DC is
                // trimmed and its newlines are converted, and NULLIF stores an empty opinion as
                // NULL.
                APPEND_ACTION_SQL(sb_sql, row,
                    "N'DONE'",                        // ACTION_STATUS_CD (조건)
                    ST_CFM,                           // 승인
                    "N'" + SQL_TEXT(ConvertX.ToString(MyResno)) + "'",   // CONFIRM_RESNO
                    "GETDATE()",                      // CONFIRM_DT
                    "NULLIF(N'" + SQL_TEXT(ConvertX.replaceNewline(ConvertX.ToStringTrim(row["CONFIRM_DC"]))) + "', N'')"); // CONFIRM_DC 그대로(빈값이면 NULL)
            }
            // All per-row updates and the check-result sync run as a single call.
            await EXECUTE_CONFIRM(sb_sql);
        }

        /// <summary>
        /// 반려 - 체크된 조치완료 건을 반려로 돌린다. 확인의견이 비면 사유를 한 번에 받아 채운다
        /// </summary>
        private async Task ACTION_REJECT()
        {
            List<DataRow> rows = CHECKED_ROWS();
            if (rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("반려할 조치를 체크하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<DataRow> targets = rows.Where(r => ConvertX.ToString(r["ACTION_STATUS_CD"]) == ST_DONE).ToList();
            if (targets.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("조치완료 상태인 조치만 반려할 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 확인의견이 빈 건에 넣어 줄 사유는 한 번만 받는다
            string commonReason = "";
            // Counts the targets whose trimmed confirm opinion is empty; only these need the
            // shared reason.
            int emptyCnt = targets.Count(r => ConvertX.ToStringTrim(r["CONFIRM_DC"]) == "");
            if (emptyCnt > 0)
            {
                string input = DevExpress.XtraEditors.XtraInputBox.Show(string.Format("확인의견이 비어 있는 {0}건에 적용할 반려 사유를 입력하세요.", emptyCnt), "반려", "");
                // A null result means the input box was cancelled, so nothing is changed.
                if (input == null) return;
                commonReason = input.Trim();
                // A blank reason aborts, so every rejected action ends with a non-empty
                // CONFIRM_DC.
                if (commonReason == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("반려 사유를 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the shared reason is cut to 100 characters; a 130-character entry keeps its
                // first 100. Opinions already on the rows are not shortened.
                if (commonReason.Length > 100) commonReason = commonReason.Substring(0, 100);
            }

            string msg = string.Format("조치 {0}건을 반려하시겠습니까?", targets.Count);
            if (rows.Count > targets.Count) msg += string.Format("\n\n조치완료 상태가 아닌 {0}건은 제외됩니다.", rows.Count - targets.Count);

            if (DevExpress.XtraEditors.XtraMessageBox.Show(msg, "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            StringBuilder sb_sql = new StringBuilder();
            foreach (var row in targets)
            {
                // A row's own opinion wins, and the shared reason only fills rows whose opinion is
                // blank.
                string reason = ConvertX.ToStringTrim(row["CONFIRM_DC"]);
                if (reason == "") reason = commonReason;

                // Unlike approve, CONFIRM_DC here is always a quoted literal and never NULL.
                APPEND_ACTION_SQL(sb_sql, row,
                    "N'DONE'",                        // ACTION_STATUS_CD (조건)
                    ST_RJT,                           // 반려
                    "N'" + SQL_TEXT(ConvertX.ToString(MyResno)) + "'",   // CONFIRM_RESNO
                    "GETDATE()",                      // CONFIRM_DT
                    "N'" + SQL_TEXT(ConvertX.replaceNewline(reason)) + "'"); // CONFIRM_DC 반려 사유
            }
            await EXECUTE_CONFIRM(sb_sql);
        }

        /// <summary>
        /// 처리 취소 - 체크된 승인·반려 건을 조치완료로 되돌린다(확인자·일시·사유는 비운다)
        /// </summary>
        private async Task ACTION_CANCEL()
        {
            List<DataRow> rows = CHECKED_ROWS();
            if (rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("처리를 취소할 조치를 체크하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only approved (ST_CFM) or rejected (ST_RJT) rows can be rolled back.
            List<DataRow> targets = rows.Where(r =>
            {
                string cd = ConvertX.ToString(r["ACTION_STATUS_CD"]);
                return cd == ST_CFM || cd == ST_RJT;
            }).ToList();
            if (targets.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("승인 또는 반려된 조치만 취소할 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string msg = string.Format("조치 {0}건의 승인·반려를 취소하고 조치완료 상태로 되돌리시겠습니까?", targets.Count);
            if (rows.Count > targets.Count) msg += string.Format("\n\n승인·반려 상태가 아닌 {0}건은 제외됩니다.", rows.Count - targets.Count);

            if (DevExpress.XtraEditors.XtraMessageBox.Show(msg, "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            StringBuilder sb_sql = new StringBuilder();
            foreach (var row in targets)
            {
                // The guard lists two literals, so the SQL IN clause accepts either stored status.
                // The three confirm columns receive the raw text NULL.
                APPEND_ACTION_SQL(sb_sql, row,
                    "N'CFM', N'RJT'", // ACTION_STATUS_CD (조건)
                    ST_DONE,          // 조치완료
                    "NULL", "NULL", "NULL"); // 확인자·일시·사유 비움
            }
            await EXECUTE_CONFIRM(sb_sql);
        }

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값 - 작은따옴표를 이스케이프
        /// </summary>
        private static string SQL_TEXT(string s)
        {
            // A null input becomes an empty string, and each single quote is doubled, so O'Neil
            // becomes O''Neil.
            return (s ?? "").Replace("'", "''");
        }

        /// <summary>
        /// 조치 기록 update 문 추가 - fromStatus 상태에 있는 건만 toStatus로 바꾼다
        /// </summary>
        private void APPEND_ACTION_SQL(StringBuilder sb, DataRow row, string fromStatus, string toStatus, string confirmResno, string confirmDt, string confirmDc)
        {
            // Only toStatus is quoted here. confirmResno, confirmDt and confirmDc are raw SQL
            // expressions pasted verbatim, and fromStatus is a comma-separated list of literals
            // the caller has already quoted.
            sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION ");
            sb.AppendLine("SET ACTION_STATUS_CD = N'" + toStatus + "' ");
            sb.AppendLine(", CONFIRM_RESNO = " + confirmResno + " ");
            sb.AppendLine(", CONFIRM_DT = " + confirmDt + " ");
            sb.AppendLine(", CONFIRM_DC = " + confirmDc + " ");
            // The updater is always the current user, whatever the new status.
            sb.AppendLine(", UPDT_RESNO = N'" + SQL_TEXT(ConvertX.ToString(MyResno)) + "' ");
            sb.AppendLine(", UPDT_DT = GETDATE() ");
            // IDID is converted to Int64 and written as a bare number, with no quotes.
            sb.AppendLine(string.Format("WHERE IDID = {0} ", ConvertX.ToInt64(row["IDID"])));
            // If the stored status is not in the guard list, the UPDATE matches zero rows and
            // raises no error, so that row is left unchanged.
            sb.AppendLine("AND ACTION_STATUS_CD IN (" + fromStatus + ") ");
        }

        /// <summary>
        /// 조치 update 문(sb에 쌓인 것) + 점검 레코드의 조치 상태 맞추기(최신 조치에서)를 실행하고 조치 목록에 반영
        /// </summary>
        private async Task EXECUTE_CONFIRM(StringBuilder sb)
        {
            // The result sync uses focusedCheckNb rather than each row's own check number. It
            // relies on the checked rows belonging to the focused check.
            string checkNb = SQL_TEXT(ConvertX.ToString(focusedCheckNb));
            string tblAction = userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION";

            // 점검의 조치 상태는 최신 조치의 상태로 맞춘다
            sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT ");
            // Takes the status of the highest ACTION_SEQ for the check. For example, seq 1 CFM and
            // seq 2 RJT leave the result as RJT. With no action rows the subquery yields NULL.
            sb.AppendLine("SET ACTION_STATUS_CD = ( SELECT TOP 1 X.ACTION_STATUS_CD FROM " + tblAction + " X WHERE X.CHECK_NB = N'" + checkNb + "' ORDER BY X.ACTION_SEQ DESC ) ");
            sb.AppendLine(", UPDT_RESNO = N'" + SQL_TEXT(ConvertX.ToString(MyResno)) + "' ");
            sb.AppendLine(", UPDT_DT = GETDATE() ");
            sb.AppendLine("WHERE CHECK_NB = N'" + checkNb + "' ");

            // The wait cursor covers the awaited execute, and the finally block restores it even
            // if the call throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                RTNSQL rtn_sql = await proxyService.DBQueryExcuteAsync(AES_IMCS.GetSECObject(), sb.ToString());
                if (rtn_sql.RTN_CODE > 0)
                {
                    // Only on success is the master reloaded for the focused check, which picks up
                    // the new statuses.
                    REFLASH_MASTER(focusedCheckNb);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn_sql.RTN_CODE, rtn_sql.RTN_MESSAGE, rtn_sql.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
                // The caller's builder is emptied in finally whether the call succeeded or not.
                sb.Clear();
            }
        }

        /// <summary>
        /// 상세 그리드의 편집기를 닫아 마지막 입력값까지 바인딩에 반영
        /// </summary>
        private void CLOSE_DETAIL_EDITOR()
        {
            // CloseEditor posts the active editor's value to the view, and UpdateCurrentRow then
            // ends the row edit so the DataRow holds it. The order matters.
            detailView.CloseEditor();
            detailView.UpdateCurrentRow();
        }

        /// <summary>
        /// 체크된 조치 - 편집 중이던 체크값을 반영한 뒤 체크된 행을 돌려준다
        /// </summary>
        private List<DataRow> CHECKED_ROWS()
        {
            CLOSE_DETAIL_EDITOR();
            // Returns an empty list when no check is focused, no detail table exists, or the table
            // has no CHK column. Callers then show their "nothing checked" warning.
            if (string.IsNullOrEmpty(focusedCheckNb) || dtWorkSetSub == null || !dtWorkSetSub.Columns.Contains("CHK")) return new List<DataRow>();

            // Deleted rows are skipped because reading fields from a deleted DataRow throws. CHK
            // is read through ConvertX.ToBoolean.
            return dtWorkSetSub.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted)
                .Where(r => ConvertX.ToBoolean(r["CHK"]))
                .ToList();
        }

        /// <summary>
        /// 화면을 끊어 읽기 전에 체크한 값이 남아 있는지 - 있으면 무시할지 묻는다
        /// </summary>
        private bool CONFIRM_DISCARD()
        {
            CLOSE_DETAIL_EDITOR();
            // GetChanges returns null only when no row is added, modified or deleted. A ticked CHK
            // is a modification, so it triggers the question, and true means go ahead.
            if (dtWorkSetSub == null || dtWorkSetSub.GetChanges() == null) return true;

            return DevExpress.XtraEditors.XtraMessageBox.Show("체크하거나 입력한 내용이 처리되지 않았습니다.\n무시하고 진행하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 처리 상태가 조치완료 / 승인 / 반려인 조치만 체크할 수 있다
        /// </summary>
        private static bool CAN_CHECK(DataRow row)
        {
            // Any status other than done, approved or rejected, including empty, cannot be
            // checked.
            string cd = ConvertX.ToString(row["ACTION_STATUS_CD"]);
            return cd == ST_DONE || cd == ST_CFM || cd == ST_RJT;
        }

        /// <summary>
        /// 화면에 보이는 첫 데이터 행 핸들 - 행 핸들이 0부터 계속된다는 가정을 두지 않는다
        /// </summary>
        private int FIRST_DATA_ROW()
        {
            // Walks the visible row indices and maps each to a handle. Group rows are not data
            // rows and are skipped. InvalidRowHandle is returned when no data row is visible.
            for (int r = 0; r < masterView.RowCount; r++)
            {
                int h = masterView.GetVisibleRowHandle(r);
                if (masterView.IsDataRow(h)) return h;
            }
            return GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// 상위로 올라가다 XtraTabPage를 만나면 그 Text를 반환
        /// 못 찾으면 타입명
        /// </summary>
        private string GET_TAB_TITLE()
        {
            // Climbs the control parents, and the first XtraTabPage with non-blank text wins.
            // Otherwise the class name, such as CHECK_ACTION_APPROVE, is used.
            Control parent = this.Parent;
            while (parent != null)
            {
                if (parent is XtraTabPage tabPage && !string.IsNullOrWhiteSpace(tabPage.Text))
                    return tabPage.Text;
                parent = parent.Parent;
            }
            return this.GetType().Name;
        }

        /// <summary>
        /// 현재 화면의 그리드를 클로닝해서 xlsx로 저장한 뒤 엽니다 - 저장 위치는 KnownFolders.GetPath(KnownFolder.Downloads)의 다운로드 폴더
        /// 그리드의 Columns/GroupSummary를 복사해 그룹 요약 행까지 그대로 포함 - Caption은 화면에 보이는 텍스트 그대로
        /// </summary>
        private void EXPORT_GRID(GridView src)
        {
            // An empty view only shows a warning, and no file is created.
            if (src.RowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string title = GET_TAB_TITLE();

            // The file name is the tab title plus a yyMMdd HHmmss stamp. Characters not allowed in
            // file names are replaced with '-'.
            string szFileName = string.Format("{0} {1:yyMMdd HHmmss}", title, DateTime.Now);
            foreach (var c in Path.GetInvalidFileNameChars()) szFileName = szFileName.Replace(c, '-');

            string sheetName = title;
            // Excel does not allow these characters in sheet names and limits names to 31
            // characters, so they are replaced and longer titles are cut.
            foreach (var c in new char[] { '\\', '/', '?', '*', '[', ']', ':' }) sheetName = sheetName.Replace(c, '-');
            if (sheetName.Length > 31) sheetName = sheetName.Substring(0, 31);

            string szFilePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), szFileName + ".xlsx");

            // The export runs on a separate grid, so the on-screen view's columns, grouping and
            // filter stay untouched.
            GridControl gridClone = new GridControl();
            GridView viewClone = new GridView(gridClone);
            try
            {
                // The clone is never placed on a form, so it gets its own BindingContext.
                // ForceInitialize creates the default columns, which the next lines clear and
                // rebuild.
                gridClone.BindingContext = new BindingContext();
                gridClone.MainView = viewClone;
                gridClone.ViewCollection.Add(viewClone);
                gridClone.DataSource = src.GridControl.DataSource;
                gridClone.ForceInitialize();

                viewClone.Columns.Clear();
                viewClone.OptionsView.ColumnAutoWidth = false;
                viewClone.OptionsView.ShowGroupPanel = false;
                viewClone.GroupFormat = src.GroupFormat;

                foreach (GridColumn c in src.Columns)
                {
                    // Check boxes, the mode marker and the photo count are never exported.
                    if (c.FieldName == "MODE" || c.FieldName == "CHK" || c.FieldName == "PHOTO_CNT") continue;
                    if (!c.Visible && c.GroupIndex < 0) continue; // 숨겨진 컬럼은 제외 - 그룹 컬럼이 숨겨진 채 그룹에만 물려 있는 경우는 그룹 표시가 깨지지 않도록 예외

                    GridColumn dst = viewClone.Columns.AddField(c.FieldName);
                    dst.Caption = c.Caption;
                    dst.Width = c.Width;
                    dst.DisplayFormat.Assign(c.DisplayFormat);
                    dst.AppearanceCell.Assign(c.AppearanceCell);
                    dst.AppearanceHeader.Assign(c.AppearanceHeader);
                    if (c.ColumnEdit != null)
                    {
                        // The editor is cloned into the clone's own repository, so exported cells
                        // are formatted the same way as on screen.
                        var t = (DevExpress.XtraEditors.Repository.RepositoryItem)c.ColumnEdit.Clone();
                        gridClone.RepositoryItems.Add(t);
                        dst.ColumnEdit = t;
                    }
                    dst.Visible = c.Visible;
                    // VisibleIndex is set only for visible columns. A hidden group column keeps
                    // only its GroupIndex.
                    if (c.Visible) dst.VisibleIndex = c.VisibleIndex;
                    dst.GroupIndex = c.GroupIndex;
                }

                // Group summaries are rebuilt from type, field and format. Null means they are not
                // tied to a particular column.
                foreach (GridSummaryItem g in src.GroupSummary)
                    viewClone.GroupSummary.Add(g.SummaryType, g.FieldName, null, g.DisplayFormat);

                // The same filter limits the export to the rows shown on screen, and expanding all
                // groups keeps rows of collapsed groups in the file.
                viewClone.ActiveFilterString = src.ActiveFilterString;
                viewClone.ExpandAllGroups();

                // WYSIWYG export keeps the grid's visual layout, including group rows and their
                // summaries.
                var opt = new DevExpress.XtraPrinting.XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG };
                opt.ShowGridLines = true;
                opt.SheetName = sheetName;

                viewClone.ExportToXlsx(szFilePath, opt);

                // Opens the saved file with the application registered for .xlsx.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(szFilePath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Both temporary controls are disposed even when the export or the open fails.
                viewClone.Dispose();
                gridClone.Dispose();
            }
        }

        /// <summary>
        /// 사진대지 테이블 형식
        /// IDID 첨부 IDID / PHOTO_KEY 조치 IDID / REF_TYPE_CD 전·후 / REF_SEQ 사진 순번
        /// FILE_NM 원본 파일명 / THUMB_PATH / FILE_ID / THUMB 썸네일
        /// </summary>
        private DataTable CREATE_FILE_TABLE()
        {
            // PHOTO_KEY is text because it holds REF_NB. THUMB stays DBNull until a thumbnail is
            // loaded.
            DataTable tbl = new DataTable();
            tbl.Columns.Add("IDID", typeof(long));
            tbl.Columns.Add("PHOTO_KEY", typeof(string));
            tbl.Columns.Add("REF_TYPE_CD", typeof(string));
            tbl.Columns.Add("REF_SEQ", typeof(int));
            tbl.Columns.Add("FILE_NM", typeof(string));
            tbl.Columns.Add("THUMB_PATH", typeof(string));
            tbl.Columns.Add("FILE_ID", typeof(string));
            tbl.Columns.Add("THUMB", typeof(Image));
            return tbl;
        }

        /// <summary>
        /// 사진대지 테이블을 통째로 교체 - 이전 테이블의 이미지는 여기서 해제
        /// </summary>
        private void REPLACE_FILE_TABLE(DataTable dt)
        {
            // The old table is kept aside and disposed only after the grid is bound to the new
            // view, so the grid never shows disposed images. The filter 1 = 0 hides all rows until
            // SET_PHOTO_CONTEXT sets the real one.
            DataTable dispose = dtFile;
            dtFile = dt;
            dvPhoto = new DataView(dtFile) { RowFilter = "1 = 0", Sort = "REF_SEQ" };
            GRIDPHOTO.DataSource = dvPhoto;
            // Failed IDs belong to the old table, so a fresh table may retry every photo.
            thumbFailed.Clear();

            if (dispose != null && !ReferenceEquals(dispose, dt)) DISPOSE_FILE_TABLE(dispose);
        }

        private static void DISPOSE_FILE_TABLE(DataTable dt)
        {
            if (dt == null) return;
            // Each thumbnail image is disposed. A DBNull cell fails the 'as' cast and is skipped.
            foreach (DataRow x in dt.Rows) (x["THUMB"] as Image)?.Dispose();
            dt.Dispose();
        }

        /// <summary>
        /// 점검의 사진 목록 - 조치에 속한 첨부만(조치 첨부는 REF_NB = 조치IDID)
        /// </summary>
        private DataTable LOAD_FILES(string checkNb)
        {
            // Empty input or a failed query returns an empty table, never null, so the result can
            // always go to REPLACE_FILE_TABLE.
            DataTable tbl = CREATE_FILE_TABLE();
            if (string.IsNullOrEmpty(checkNb)) return tbl;

            StringBuilder sb_sql = new StringBuilder();
            sb_sql.AppendLine("SELECT F.IDID ");
            sb_sql.AppendLine(", F.REF_TYPE_CD ");
            sb_sql.AppendLine(", F.REF_NB ");
            sb_sql.AppendLine(", F.REF_SEQ ");
            sb_sql.AppendLine(", F.FILE_NM ");
            sb_sql.AppendLine(", ISNULL(F.THUMB_PATH, N'') AS THUMB_PATH ");
            sb_sql.AppendLine(", ISNULL(F.FILE_ID, N'') AS FILE_ID ");
            sb_sql.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_FILE F (NOLOCK) ");
            // Action photos store the action's IDID as text in REF_NB, so IDID is converted to
            // NVARCHAR(40) for the join.
            sb_sql.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION A (NOLOCK) ON F.REF_NB = CONVERT(NVARCHAR(40), A.IDID) ");
            // Only before and after action photos are read. Other attachment types under the same
            // check are left out.
            sb_sql.AppendLine("WHERE F.REF_TYPE_CD IN (N'ACTION_BF', N'ACTION_AF') ");
            sb_sql.AppendLine("AND A.CHECK_NB = N'" + SQL_TEXT(ConvertX.ToString(checkNb)) + "' ");
            sb_sql.AppendLine("ORDER BY F.REF_NB, F.REF_TYPE_CD, F.REF_SEQ ");

            RTNSQL rtn_sql = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb_sql.ToString());
            sb_sql.Clear();
            sb_sql = null;

            if (rtn_sql.RTN_CODE <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn_sql.RTN_CODE, rtn_sql.RTN_MESSAGE, rtn_sql.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return tbl;
            }
            // A successful call with no table also yields the empty table.
            if (rtn_sql.RTN_DATATABLE == null) return tbl;

            foreach (DataRow r in rtn_sql.RTN_DATATABLE.Rows)
            {
                DataRow row = tbl.NewRow();
                row["IDID"] = ConvertX.ToInt64(r["IDID"]);
                // REF_NB becomes PHOTO_KEY, the value matched against the PHOTO_KEY column of the
                // focused action row.
                row["PHOTO_KEY"] = r["REF_NB"].ToString();
                row["REF_TYPE_CD"] = r["REF_TYPE_CD"].ToString();
                row["REF_SEQ"] = ConvertX.ToInt32(r["REF_SEQ"]);
                row["FILE_NM"] = r["FILE_NM"].ToString();
                row["THUMB_PATH"] = r["THUMB_PATH"].ToString();
                row["FILE_ID"] = r["FILE_ID"].ToString();
                tbl.Rows.Add(row);
            }

            return tbl;
        }

        /// <summary>
        /// 현재 조치 - 상세 그리드의 포커스 행
        /// </summary>
        private DataRow CURRENT_ACTION()
        {
            // Without a PHOTO_KEY column the detail rows cannot be matched to photos, so no action
            // counts as current.
            if (dtWorkSetSub == null || !dtWorkSetSub.Columns.Contains("PHOTO_KEY")) return null;
            return detailView.GetFocusedDataRow();
        }

        /// <summary>
        /// 전/후 구분
        /// </summary>
        private string PHOTO_TYPE()
        {
            // Any value other than REF_AF, including null, counts as the before side.
            return ConvertX.ToString(RG_PHOTO_TYPE.EditValue) == REF_AF ? REF_AF : REF_BF;
        }

        /// <summary>
        /// 사진 그룹 제목 + 보기 - 조치 행 선택·전/후 전환 시
        /// </summary>
        private void SET_PHOTO_CONTEXT()
        {
            // Does nothing until REPLACE_FILE_TABLE has created dvPhoto.
            if (dvPhoto == null) return;

            DataRow row = CURRENT_ACTION();
            if (row == null)
            {
                dvPhoto.RowFilter = "1 = 0";
                grpPhoto.Text = "사진";
            }
            else
            {
                string key = row["PHOTO_KEY"].ToString();
                string type = PHOTO_TYPE();
                // Shows only the focused action's photos for the selected side. For example, key
                // 123 with the after side hides that action's before photos.
                dvPhoto.RowFilter = "PHOTO_KEY = '" + key + "' AND REF_TYPE_CD = '" + type + "'";
                // The before and after counts are taken from the whole dtFile, not from the
                // filtered view, so both stay visible while only one side is shown.
                grpPhoto.Text = string.Format("사진 - {0}차 조치  (전 {1} / 후 {2})",
                    ConvertX.ToInt32(row["ACTION_SEQ"]),
                    COUNT_PHOTO(key, REF_BF), COUNT_PHOTO(key, REF_AF));

                // The returned task is discarded. LOAD_THUMBS_ASYNC catches the drive and download
                // errors itself, and the filter above is already applied.
                _ = LOAD_THUMBS_ASYNC(key, type);
            }

            // The view button follows the photo grid's focus after the filter change and is
            // disabled when the filtered view is empty.
            BTN_PHOTO_VIEW.Enabled = photoView.GetFocusedDataRow() != null;
        }

        private int COUNT_PHOTO(string key, string type)
        {
            if (dtFile == null) return 0;
            // Counts across every row of dtFile, ignoring the view filter.
            return dtFile.Rows.Cast<DataRow>().Count(f => f["PHOTO_KEY"].ToString() == key && f["REF_TYPE_CD"].ToString() == type);
        }

        /// <summary>
        /// 보고 있는 사진들의 썸네일을 드라이브에서 내려받는다(처음 한 번)
        /// 내려받는 동안 사진 테이블이 교체되면 그만두고, 실패한 사진은 다시 받지 않는다
        /// </summary>
        private async Task LOAD_THUMBS_ASYNC(string key, string type)
        {
            // The current table is captured so a replacement made during an await can be detected
            // by reference.
            DataTable table = dtFile;
            // Picks rows for this action and side that have no thumbnail, have not failed before
            // and are not already downloading. Two quick calls for the same view therefore do not
            // fetch twice.
            List<DataRow> targets = dtFile.Rows.Cast<DataRow>()
                .Where(f => f["PHOTO_KEY"].ToString() == key && f["REF_TYPE_CD"].ToString() == type
                    && f["THUMB"] == DBNull.Value && !thumbFailed.Contains(ConvertX.ToInt64(f["IDID"])) && !thumbLoading.Contains(f))
                .ToList();
            if (targets.Count == 0) return;

            // Marks rows as in flight. The outer finally removes the marks even on an early
            // return.
            foreach (DataRow f in targets) thumbLoading.Add(f);
            try
            {
                try
                {
                    // If the drive connection fails, the method returns without marking any row as
                    // failed, so a later call retries.
                    await GET_DRIVE_ASYNC();
                }
                catch { return; }

                foreach (DataRow f in targets)
                {
                    // A replaced table means these rows belong to a table that is being disposed,
                    // so the loop stops.
                    if (!ReferenceEquals(table, dtFile)) return;
                    // Skips rows removed from the table or filled by another path in the meantime.
                    if (f.RowState == DataRowState.Detached || f["THUMB"] != DBNull.Value) continue;

                    long idid = ConvertX.ToInt64(f["IDID"]);
                    // The thumbnail file id is preferred, and the original file id is the
                    // fallback.
                    string fileId = f["THUMB_PATH"].ToString();
                    if (fileId == "") fileId = f["FILE_ID"].ToString();
                    try
                    {
                        if (fileId == "") throw new Exception("드라이브 파일 정보 없음");

                        byte[] data = await DRIVE_DOWNLOAD_ASYNC(fileId);
                        // Checked again after the download, because the table or row can change
                        // during the await.
                        if (!ReferenceEquals(table, dtFile)) return;
                        if (f.RowState == DataRowState.Detached || f["THUMB"] != DBNull.Value) continue;

                        // The decoded source image is disposed after MAKE_THUMB, and the row keeps
                        // only the thumbnail, which DISPOSE_FILE_TABLE frees later. Any error,
                        // including a missing file id, adds the IDID to thumbFailed, so that photo
                        // is not retried until the table is replaced.
                        using (Image img = LOAD_IMAGE(data)) f["THUMB"] = MAKE_THUMB(img);
                    }
                    catch { thumbFailed.Add(idid); } // 원본 손상 등
                }
            }
            finally
            {
                foreach (DataRow f in targets) thumbLoading.Remove(f);
            }
        }
    }
}
