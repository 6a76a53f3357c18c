/*
 * Part of a user control that tracks corrective actions. It exports a grid view to an Excel file,
 * builds and loads the material table attached to action rows, and maintains a per-action table of
 * before and after photos whose thumbnails download in the background. Material rows and photo
 * rows each point to an action row in dtWorkSetSub through the same key text: ACTION_KEY on
 * materials and PHOTO_KEY on photos. Every row carries a MODE marker that decides what is saved
 * later. Whether a material or photo can change is judged from its action's MODE and status code.
 * The photo grid reads a DataView over dtFile, and that view is refiltered whenever the focused
 * action or the before/after choice changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Upload;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraEditors.Controls;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using Google.Apis.Download;

namespace bririTro.UX_CHECK
{
    public partial class CHECK_ACTION : XtraUserControl
    {
        #region EXPORT_GRID
        /// <summary>
        /// Copies src's columns, grouping, group summaries and filter into an off-screen GridView
        /// bound to the same data source, then exports that copy. The file therefore shows every
        /// group expanded, whatever is collapsed on screen.
        /// </summary>
        private void EXPORT_GRID(GridView src)
        {
            // Returns before any file name is built or any temporary control is created.
            if (src.RowCount == 0)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // 탭 제목으로 파일명 구성 (예: "조치내역 230526 153012.xlsx")
            string title = GET_TAB_TITLE();
            // The timestamp keeps repeated exports from overwriting each other; a title "A/B"
            // becomes "A-B yyMMdd HHmmss" once the invalid file-name characters are replaced.
            string safeTitle = $"{title} {DateTime.Now:yyMMdd HHmmss}";
            foreach (char c in Path.GetInvalidFileNameChars()) safeTitle = safeTitle.Replace(c, '-');

            // 시트명으로 쓰일 탭 제목 (엑셀 시트명 제한: 31자, 금지문자 제거)
            string sheetName = title;
            // Excel forbids a different character set in sheet names than Windows forbids in file
            // names, so the sheet name is cleaned separately, starting from the raw title.
            foreach (char c in new[] { '\\', '/', '?', '*', '[', ']', ':' }) sheetName = sheetName.Replace(c, '-');
            // A 40-character title keeps only its first 31 characters as the sheet name.
            if (sheetName.Length > 31) sheetName = sheetName.Substring(0, 31);

            // The file is written to the Downloads folder path returned by KnownFolders.GetPath.
            string filePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), safeTitle + ".xlsx");

            // 화면의 확장/축소 상태와 무관하게, 필터를 반영한 그리드 형태로 저장
            var tempControl = new GridControl();
            var tempView = new GridView(tempControl);

            try
            {
                // The temporary control is never placed on a form, so it gets its own
                // BindingContext before a data source is assigned.
                tempControl.BindingContext = new BindingContext();
                tempControl.MainView = tempView;
                tempControl.ViewCollection.Add(tempView);
                // The same data source object as the screen grid is bound, so the exported rows
                // are the screen's rows before the filter is applied.
                tempControl.DataSource = src.GridControl.DataSource;
                tempControl.ForceInitialize();

                // Columns that binding may have generated are removed so that only the columns
                // copied below are exported.
                tempView.Columns.Clear();
                tempView.OptionsView.ColumnAutoWidth = false;
                tempView.OptionsView.ShowGroupPanel = false;
                tempView.GroupFormat = src.GroupFormat;   // 그룹 행 표시 형식(화면 포맷식) 동일하게

                foreach (GridColumn col in src.Columns)
                {
                    // The row-state marker and the photo count column are kept out of the file.
                    if (col.FieldName == "MODE" || col.FieldName == "PHOTO_CNT") continue;
                    // Hidden columns are dropped unless they group the screen view; a hidden
                    // column with GroupIndex 0 is still copied so the export groups the same way.
                    if (!col.Visible && col.GroupIndex < 0) continue;  // 화면의 그룹 기준 열은 포함

                    GridColumn newCol = tempView.Columns.AddField(col.FieldName);
                    newCol.Caption = col.Caption;
                    newCol.Width = col.Width;
                    newCol.DisplayFormat.Assign(col.DisplayFormat);
                    newCol.AppearanceCell.Assign(col.AppearanceCell);
                    newCol.AppearanceHeader.Assign(col.AppearanceHeader);

                    if (col.ColumnEdit != null)
                    {
                        // The editor is cloned into the temporary control's own repository rather
                        // than shared with the screen grid, so cell display text matches the
                        // screen.
                        var newEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)col.ColumnEdit.Clone();
                        tempControl.RepositoryItems.Add(newEdit);
                        newCol.ColumnEdit = newEdit;
                    }

                    newCol.Visible = col.Visible;
                    if (col.Visible) newCol.VisibleIndex = col.VisibleIndex;
                    // Copying GroupIndex also makes hidden grouping columns group the export.
                    newCol.GroupIndex = col.GroupIndex;
                }

                // 그룹 요약 
                foreach (GridSummaryItem summary in src.GroupSummary)
                    tempView.GroupSummary.Add(summary.SummaryType, summary.FieldName, null, summary.DisplayFormat);

                // The screen's filter string reduces the exported rows, and expanding all groups
                // makes every remaining row appear in the file.
                tempView.ActiveFilterString = src.ActiveFilterString;
                tempView.ExpandAllGroups();

                // WYSIWYG export writes the view as laid out, including group rows and group
                // summaries.
                var exportOptions = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    SheetName = sheetName          // 시트명을 탭 제목으로
                };
                exportOptions.ShowGridLines = true;

                tempView.ExportToXlsx(filePath, exportOptions);
                // The shell opens the .xlsx file with whatever application is associated with that
                // extension.
                Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // A failure while exporting or while opening the file is only reported; if opening
                // failed, the file already exists on disk.
                XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Both temporary objects are disposed on success and on failure.
                tempView.Dispose();
                tempControl.Dispose();
            }
        }
        #endregion

        #region ===== 자재 화면 구성 =====
        /// <summary>
        /// Empty table with the same columns LOAD_ITEMS selects, so the grid gets the expected
        /// schema even when nothing is loaded.
        /// </summary>
        private DataTable CREATE_ITEM_TABLE()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("MODE", typeof(string));
            dt.Columns.Add("IDID", typeof(long));
            dt.Columns.Add("CHECK_NB", typeof(string));
            dt.Columns.Add("ACTION_SEQ", typeof(int));
            // Holds the owning action's PHOTO_KEY text; this is how a material row is tied to its
            // action.
            dt.Columns.Add("ACTION_KEY", typeof(string));      // 조치 선택 키(콤보박스)
            dt.Columns.Add("ITEM_CD", typeof(string));
            dt.Columns.Add("ITEM_NM", typeof(string));
            dt.Columns.Add("ITEM_DC", typeof(string));
            dt.Columns.Add("UNIT_DC", typeof(string));
            dt.Columns.Add("ITEM_QT", typeof(decimal));
            dt.Columns.Add("PRICE", typeof(decimal));
            dt.Columns.Add("AM", typeof(decimal));
            dt.Columns.Add("REMARK_DC", typeof(string));
            dt.Columns.Add("INSRT_DT", typeof(DateTime));
            dt.Columns.Add("UPDT_DT", typeof(DateTime));
            return dt;
        }

        private void SET_ITEM_TABLE(DataTable dt)
        {
            // Keeps the field and the grid source in step; the other material methods read dtItem,
            // not the grid.
            dtItem = dt;
            GRIDMATERIAL.DataSource = dtItem;
        }

        /// <summary>
        /// Builds one SELECT, runs it through proxyService and returns the server's table, or an
        /// empty schema table when there is no check number or the query fails.
        /// </summary>
        private DataTable LOAD_ITEMS(string checkNb)
        {
            if (string.IsNullOrEmpty(checkNb))
                return CREATE_ITEM_TABLE();

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            // An empty MODE marks an unchanged row; ITEM_ADD, ITEM_SELECT and ITEM_DELETE change
            // it to Add, Edit or Delete.
            sbSql.AppendLine("SELECT '' AS MODE ");
            sbSql.AppendLine(", I.IDID ");
            sbSql.AppendLine(", I.CHECK_NB ");
            sbSql.AppendLine(", I.ACTION_SEQ ");
            // The action's IDID is turned into text so it compares as a string with PHOTO_KEY in
            // FIND_ACTION and REMOVE_ITEMS.
            sbSql.AppendLine(", CONVERT(NVARCHAR(40), A.IDID) AS ACTION_KEY "); // PHOTO_KEY와 동일
            sbSql.AppendLine(", I.ITEM_CD ");
            // The LEFT JOIN leaves master columns null when an item code is missing from
            // AS_BASE_ITEM, so these columns fall back to empty strings.
            sbSql.AppendLine(", ISNULL(B.ITEM_NM, N'') AS ITEM_NM ");
            sbSql.AppendLine(", ISNULL(B.ITEM_DC, N'') AS ITEM_DC ");
            sbSql.AppendLine(", ISNULL(B.UNIT_DC, N'') AS UNIT_DC ");
            sbSql.AppendLine(", I.ITEM_QT ");
            sbSql.AppendLine(", I.PRICE ");
            sbSql.AppendLine(", I.AM ");
            sbSql.AppendLine(", ISNULL(I.REMARK_DC, N'') AS REMARK_DC ");
            sbSql.AppendLine(", I.INSRT_DT ");
            sbSql.AppendLine(", I.UPDT_DT ");
            sbSql.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION_ITEM I (NOLOCK) ");
            sbSql.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION A (NOLOCK) ON A.CHECK_NB = I.CHECK_NB AND A.ACTION_SEQ = I.ACTION_SEQ ");
            sbSql.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..AS_BASE_ITEM B (NOLOCK) ON B.ITEM_CD = I.ITEM_CD ");
            // Single quotes are doubled, so a check number A'1 becomes N'A''1' in the statement.
            sbSql.AppendLine("WHERE I.CHECK_NB = N'" + ConvertX.ToString(checkNb).Replace("'", "''") + "' ");
            // Rows come back grouped by action and, within an action, by insert order.
            sbSql.AppendLine("ORDER BY I.ACTION_SEQ, I.IDID ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSql = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbSql.ToString());

            sbSql.Clear();
            sbSql = null;

            // Success needs both a positive RTN_CODE and a table; otherwise code, message and
            // detail are shown and the caller gets an empty table.
            if (rtnSql.RTN_CODE > 0 && rtnSql.RTN_DATATABLE != null)
                return rtnSql.RTN_DATATABLE;

            XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtnSql.RTN_CODE, rtnSql.RTN_MESSAGE, rtnSql.RTN_DETAIL),
                "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return CREATE_ITEM_TABLE();
        }

        #endregion

        #region ===== 자재 유틸 =====

        // 자재 그리드 셀 편집기의 조치 목록
        // PHOTO_KEY를 키로 사용한다
        private void REFRESH_ACTION_KEYS()
        {
            // dtActionKey is the lookup list behind the material grid's action combo; it is
            // rebuilt from scratch on every call.
            if (dtActionKey == null) return;
            dtActionKey.Clear();

            if (dtWorkSetSub != null && dtWorkSetSub.Columns.Contains("PHOTO_KEY"))
            {
                // Deleted rows are skipped because their field values cannot be read; the
                // remaining actions are listed by ACTION_SEQ.
                foreach (DataRow act in dtWorkSetSub.AsEnumerable()
                    .Where(r => r.RowState != DataRowState.Deleted)
                    .OrderBy(r => ConvertX.ToInt32(r["ACTION_SEQ"])))
                {
                    // The key is the action's PHOTO_KEY and the display text is the sequence, e.g.
                    // ACTION_SEQ 2 shows as "2차 조치".
                    dtActionKey.Rows.Add(act["PHOTO_KEY"].ToString(), string.Format("{0}차 조치", ConvertX.ToInt32(act["ACTION_SEQ"])));
                }
            }

            // Refreshes the material grid so combo cells redraw with the new list.
            itemView.RefreshData();
        }

        // dtWorkSetSub 행을 ACTION_KEY(= PHOTO_KEY)로 찾는다
        private DataRow FIND_ACTION(object key)
        {
            // A null result makes IS_ITEM_EDITABLE return false, so materials count as locked when
            // the action table is not loaded.
            if (dtWorkSetSub == null || !dtWorkSetSub.Columns.Contains("PHOTO_KEY")) return null;

            // A null or empty key also yields null rather than matching an action whose key is
            // empty.
            string k = key == null ? "" : key.ToString();
            if (k == "") return null;

            // Only the first non-deleted action with an equal key string is returned.
            return dtWorkSetSub.AsEnumerable()
                .FirstOrDefault(r => r.RowState != DataRowState.Deleted && r["PHOTO_KEY"].ToString() == k);
        }

        private static bool IS_ITEM_EDITABLE(DataRow act)
        {
            // 자재는 조치/반려 행에 묶이므로 조치 행과 동일하게 판정한다
            return IS_PHOTO_EDITABLE(act);
        }

        // 조치가 삭제되면 그에 딸린 자재는 저장 대상에서 제외한다
        private static string ITEM_OP(DataRow it, HashSet<string> deletedKeys)
        {
            if (deletedKeys.Contains(it["ACTION_KEY"].ToString())) return "";

            // Otherwise the row's MODE is the operation only if IS_TARGET_MODE accepts it; any
            // other value gives "" (nothing to save).
            string mode = ConvertX.ToString(it["MODE"]);
            return IS_TARGET_MODE(mode) ? mode : "";
        }

        private void REMOVE_ITEMS(string key)   // 조치키로 찾는다(PHOTO_KEY 와 ACTION_KEY 는 동일)
        {
            if (dtItem == null || !dtItem.Columns.Contains("ACTION_KEY")) return;

            // Matches are copied to a list first because removing rows while enumerating Rows
            // would break the enumeration; removed rows leave the table rather than being marked
            // Delete.
            foreach (DataRow r in dtItem.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["ACTION_KEY"].ToString() == key).ToList())
            {
                dtItem.Rows.Remove(r);
            }
        }

        private void ITEM_ADD()
        {
            // Requires a focused check number and a loaded material table with a MODE column.
            if (string.IsNullOrEmpty(focusedCheckNb) || dtItem == null || !dtItem.Columns.Contains("MODE"))
            {
                XtraMessageBox.Show("부적합 항목을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            CLOSE_DETAIL_EDITOR();

            // The focused action is tried first.
            DataRow act = CURRENT_ACTION();
            if (!IS_ITEM_EDITABLE(act))
            {
                // 포커스된 조치가 없거나 확정/반려/삭제 상태이면 편집 가능한 조치 중 마지막 것에 추가한다
                act = dtWorkSetSub.AsEnumerable()
                    .Where(r => r.RowState != DataRowState.Deleted && IS_ITEM_EDITABLE(r))
                    .OrderByDescending(r => ConvertX.ToInt32(r["ACTION_SEQ"]))
                    .FirstOrDefault();
            }

            // Reached when no action is editable, including when none exist.
            if (act == null)
            {
                XtraMessageBox.Show("자재를 등록할 조치가 없습니다.\n조치내역을 먼저 추가하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataRow dr = dtItem.NewRow();
            dr["MODE"] = "Add";
            dr["CHECK_NB"] = focusedCheckNb;
            // Sequence and key both come from the chosen action, so the row shows under that
            // action and follows it in REMOVE_ITEMS and ITEM_OP.
            dr["ACTION_SEQ"] = ConvertX.ToInt32(act["ACTION_SEQ"]);
            dr["ACTION_KEY"] = act["PHOTO_KEY"].ToString();     // 화면 그룹(PHOTO_KEY)과 동일
            dr["ITEM_CD"] = "";
            dr["ITEM_NM"] = "";
            dr["ITEM_DC"] = "";
            dr["UNIT_DC"] = "";
            // New materials start at quantity 1 with zero price and amount.
            dr["ITEM_QT"] = System.Decimal.One;
            dr["PRICE"] = System.Decimal.Zero;
            dr["AM"] = System.Decimal.Zero;
            dr["REMARK_DC"] = "";
            dtItem.Rows.Add(dr);

            // The table index is mapped to a grid row handle so focus and selection land on the
            // new row even when the grid is sorted or grouped.
            int handle = itemView.GetRowHandle(dtItem.Rows.IndexOf(dr));
            itemView.ClearSelection();
            itemView.FocusedRowHandle = handle;
            itemView.FocusedColumn = I_ITEM_CD;
            itemView.SelectCell(handle, I_ITEM_CD);
            GRIDMATERIAL.Focus();

            // If the popup is cancelled, the row stays in Add mode with an empty item code.
            ITEM_SELECT(dr);   // 추가 직후 자재 선택 팝업을 연다
        }

        private void ITEM_DELETE()
        {
            CLOSE_DETAIL_EDITOR();

            // Group rows are excluded and duplicates are removed before deciding.
            List<DataRow> rows = itemView.GetSelectedRows()
                .Where(h => itemView.IsDataRow(h))
                .Select(h => itemView.GetDataRow(h))
                .Where(r => r != null)
                .Distinct()
                .ToList();

            // When nothing is selected, the focused row alone is used.
            if (rows.Count == 0)
            {
                DataRow focused = itemView.GetFocusedDataRow();
                if (focused != null) rows.Add(focused);
            }

            if (rows.Count == 0)
            {
                XtraMessageBox.Show("삭제할 자재 행을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int skipped = 0;
            foreach (DataRow r in rows)
            {
                // Rows never saved are removed outright, since there is nothing on the server to
                // delete.
                if (ConvertX.ToString(r["MODE"]) == "Add")
                {
                    dtItem.Rows.Remove(r);
                }
                else if (IS_ITEM_EDITABLE(FIND_ACTION(r["ACTION_KEY"])))
                {
                    // Saved rows are only marked, so the save step can delete them.
                    r["MODE"] = "Delete";
                }
                else
                {
                    skipped++;   // 승인·반려된 조치의 자재는 삭제하지 않는다
                }
            }

            // Rows that were skipped are reported once, with their count.
            if (skipped > 0)
                XtraMessageBox.Show(string.Format("승인·반려되었거나 삭제 표시한 조치의 자재 {0}건은 삭제하지 않았습니다.", skipped), "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void ITEM_SELECT(DataRow row)
        {
            // Rows marked Delete keep their item.
            if (row == null || ConvertX.ToString(row["MODE"]) == "Delete") return;
            if (!IS_ITEM_EDITABLE(FIND_ACTION(row["ACTION_KEY"]))) return;        // 조치가 잠겨 있으면 자재 선택 팝업도 열지 않는다

            // 자재 선택 팝업 (POP_ITEM - RTN_CD/RTN_NM/RTN_DC/RTN_DUMMY1 반환)
            UX_POP.PARAM_POP_COMMON param = new UX_POP.PARAM_POP_COMMON();
            // The popup writes the chosen item into param, which is read after it closes with OK.
            using (UX_ZALTADOR.POP_ITEM pop = new UX_ZALTADOR.POP_ITEM(userInfo, param, false))
            {
                if (pop.ShowDialog(this) != DialogResult.OK) return;

                // Any open cell editor is closed before the selected values are written into the
                // row.
                itemView.HideEditor();

                row["ITEM_CD"] = param.RTN_CD;
                row["ITEM_NM"] = param.RTN_NM;
                row["ITEM_DC"] = param.RTN_DC;
                row["UNIT_DC"] = param.RTN_DUMMY1;

                // An unchanged saved row becomes Edit; rows already in Add or Edit keep their
                // mode.
                if (ConvertX.ToString(row["MODE"]) == "")
                    row["MODE"] = "Edit";
            }
        }
        #endregion
        #region ===== 사진 =====
        // 조치별 전/후 사진
        // REF_TYPE_CD: ACTION_BF(조치 전) / ACTION_AF(조치 후)
        // PHOTO_KEY: 조치 행을 나타내는 키

        private System.Data.DataTable CREATE_FILE_TABLE()
        {
            // THUMB holds in-memory Image objects owned by this table, which is why
            // DISPOSE_FILE_TABLE and REMOVE_PHOTOS dispose them.
            DataTable dt = new DataTable();
            dt.Columns.Add("MODE", typeof(string));
            dt.Columns.Add("IDID", typeof(long));
            dt.Columns.Add("PHOTO_KEY", typeof(string));
            dt.Columns.Add("REF_TYPE_CD", typeof(string));
            dt.Columns.Add("REF_NB", typeof(string));
            dt.Columns.Add("REF_SEQ", typeof(int));
            dt.Columns.Add("FILE_NM", typeof(string));
            dt.Columns.Add("FILE_PATH", typeof(string));
            dt.Columns.Add("THUMB_PATH", typeof(string));
            dt.Columns.Add("FILE_SIZE", typeof(long));
            dt.Columns.Add("FOLDER_ID", typeof(string));
            dt.Columns.Add("FILE_ID", typeof(string));
            dt.Columns.Add("ORG_FILE_NM", typeof(string));
            dt.Columns.Add("ORG_FILE_SIZE", typeof(long));
            dt.Columns.Add("LOCAL_PATH", typeof(string));
            dt.Columns.Add("THUMB", typeof(System.Drawing.Image));
            dt.Columns.Add("DISP_NM", typeof(string));
            return dt;
        }

        // 사진 테이블을 교체하고 이전 테이블의 섬네일을 해제한다
        private void REPLACE_FILE_TABLE(DataTable dt)
        {
            // The old table is kept aside until the grid has been moved to the new one.
            DataTable old = dtFile;
            dtFile = dt;
            // The filter "1 = 0" shows no rows until SET_PHOTO_CONTEXT sets a real filter; rows
            // are sorted by REF_SEQ.
            dvPhoto = new DataView(dtFile) { RowFilter = "1 = 0", Sort = "REF_SEQ" };
            GRIDPHOTO.DataSource = dvPhoto;
            // Failure records are cleared so the new table's photos can try their thumbnails
            // again.
            thumbFailed.Clear();

            // The old table is disposed only when it is a different object, so passing the current
            // table again does not destroy live data.
            if (old != null && !ReferenceEquals(old, dt)) DISPOSE_FILE_TABLE(old);
        }

        private static void DISPOSE_FILE_TABLE(DataTable dt)
        {
            if (dt == null) return;

            // Thumbnail images are disposed before the table itself.
            foreach (DataRow r in dt.Rows)
            {
                (r["THUMB"] as System.Drawing.Image)?.Dispose();
            }

            dt.Dispose();
        }

        private static string PHOTO_OP(DataRow f, HashSet<string> deletedKeys)
        {
            // Example: with the action deleted, a saved photo (MODE "") becomes "Delete" and an
            // "Add" photo becomes ""; with the action kept, MODE is returned unchanged.
            string mode = f["MODE"].ToString();

            // 조치 행이 삭제 대상이면 연결된 사진도 삭제 대상이다
            // 아직 저장되지 않은 사진(Add)은 저장하지 않는다
            if (deletedKeys.Contains(f["PHOTO_KEY"].ToString()))
                return mode == "Add" ? "" : "Delete";

            return mode;
        }
        #endregion

        #region 사진

        // 포커스된 조치 행
        private System.Data.DataRow CURRENT_ACTION()
        {
            // Returns detailView's focused row, or null when nothing is focused or the action
            // table lacks PHOTO_KEY.
            if (dtWorkSetSub == null || !dtWorkSetSub.Columns.Contains("PHOTO_KEY")) return null;
            return detailView.GetFocusedDataRow();
        }

        // 사진의 종류(전/후)는 RadioGroup에서 읽는다
        private string PHOTO_TYPE()
        {
            // Any value other than REF_AF, including null, is treated as the before type.
            return ConvertX.ToString(RG_PHOTO_TYPE.EditValue) == REF_AF ? REF_AF : REF_BF;
        }

        // 삭제 표시(Delete)되었거나 승인(CFM)·반려(RJT)된 조치는 수정할 수 없다
        private static bool IS_PHOTO_EDITABLE(DataRow act)
        {
            // A missing action counts as locked, which disables the photo and material editing
            // paths.
            if (act == null) return false;

            string mode = ConvertX.ToString(act["MODE"]);
            string statusCd = ConvertX.ToString(act["ACTION_STATUS_CD"]);
            return mode != "Delete" && statusCd != "CFM" && statusCd != "RJT";
        }

        private void SET_PHOTO_CONTEXT()
        {
            // Does nothing before REPLACE_FILE_TABLE has created the view.
            if (dvPhoto == null) return;

            DataRow act = CURRENT_ACTION();
            if (act == null)
            {
                // With no focused action the grid shows nothing.
                dvPhoto.RowFilter = "1 = 0";
            }
            else
            {
                string key = act["PHOTO_KEY"].ToString();
                string type = PHOTO_TYPE();
                // Shows only photos of the focused action and the chosen type.
                dvPhoto.RowFilter = "PHOTO_KEY = '" + key + "' AND REF_TYPE_CD = '" + type + "'";
                // The download starts without being awaited so the UI stays responsive; the task
                // checks itself whether the table was swapped meanwhile.
                LOAD_THUMBS_ASYNC(key, type);
            }

            UPDATE_PHOTO_TITLE();
            UPDATE_PHOTO_BUTTONS();
        }

        private void PHOTO_CHANGED()
        {
            // Redraws the action grid, whose rows may show photo counts, then updates the title
            // and buttons.
            detailView.RefreshData();
            UPDATE_PHOTO_TITLE();
            UPDATE_PHOTO_BUTTONS();
        }

        private void UPDATE_PHOTO_TITLE()
        {
            DataRow act = CURRENT_ACTION();
            if (act == null)
            {
                grpPhoto.Text = "사진";
                return;
            }

            // actDeleted makes COUNT_PHOTO treat every saved photo as pending deletion.
            string key = act["PHOTO_KEY"].ToString();
            bool actDeleted = ConvertX.ToString(act["MODE"]) == "Delete";

            int befSaved, befAdd, befRep, befDel;
            int aftSaved, aftAdd, aftRep, aftDel;
            int choSaved, choAdd, choRep, choDel;
            COUNT_PHOTO(key, REF_BF, actDeleted, out befSaved, out befAdd, out befRep, out befDel);
            COUNT_PHOTO(key, REF_AF, actDeleted, out aftSaved, out aftAdd, out aftRep, out aftDel);
            // A null type counts both before and after rows, giving the pending totals for the
            // whole action.
            COUNT_PHOTO(key, null, actDeleted, out choSaved, out choAdd, out choRep, out choDel);

            // 전/후 저장 사진 수와 대기 중인 변경 건수를 표시한다
            string title = string.Format("사진 - {0}차 조치  (전 {1} / 후 {2})",
                ConvertX.ToInt32(act["ACTION_SEQ"]), befSaved, aftSaved);

            // Example: action 2 with 3 saved before photos, 1 saved after photo and one new photo
            // gives "사진 - 2차 조치  (전 3 / 후 1)  추가 1 / 교체 0 / 삭제 0 대기".
            if (choAdd > 0 || choRep > 0 || choDel > 0)
                title += string.Format("  추가 {0} / 교체 {1} / 삭제 {2} 대기", choAdd, choRep, choDel);

            grpPhoto.Text = title;
        }

        private void UPDATE_PHOTO_BUTTONS()
        {
            // A locked or missing action disables add, delete and replace.
            bool editable = IS_PHOTO_EDITABLE(CURRENT_ACTION());
            DataRow focused = photoView.GetFocusedDataRow();
            string focusedOp = focused == null ? "" : focused["MODE"].ToString();
            BTN_PHOTO_ADD.Enabled = editable;
            BTN_PHOTO_DEL.Enabled = editable && focused != null;
            // 삭제/교체 예약 상태이면 삭제 버튼의 글자를 취소로 바꾼다
            BTN_PHOTO_DEL.Text = focusedOp == "Delete" ? "삭제 취소" :
                focusedOp == "Replace" ? "교체 취소" : "삭제";
            // Replacing a photo already marked for deletion is not offered.
            BTN_PHOTO_REPLACE.Enabled = editable && focused != null && focusedOp != "Delete";
        }

        // 전/후 기준 사진 수: 저장된 사진, MODE별 개수
        // actDeleted 면 저장된 사진은 삭제 예정으로 센다(조치가 이미 예약된 경우)
        private void COUNT_PHOTO(string key, string type, bool actDeleted,
            out int saved, out int add, out int rep, out int del)
        {
            // Counters are zeroed first so callers get zeros when no table is loaded.
            saved = 0; add = 0; rep = 0; del = 0;
            if (dtFile == null) return;

            foreach (DataRow f in dtFile.Rows)
            {
                if (f["PHOTO_KEY"].ToString() != key) continue;
                if (type != null && f["REF_TYPE_CD"].ToString() != type) continue;

                string mode = f["MODE"].ToString();
                // Under a deleted action every non-Add photo counts as Delete.
                if (actDeleted && mode != "Add") mode = "Delete";

                switch (mode)
                {
                    // New photos of a deleted action are not counted, matching PHOTO_OP, which
                    // drops them from saving.
                    case "Add": if (!actDeleted) add++; break;
                    // Replaced and deleted photos still count as saved, because the stored file
                    // remains until saving. Example: rows "", Replace, Add give saved 2, rep 1,
                    // add 1.
                    case "Replace": rep++; saved++; break;
                    case "Delete": del++; saved++; break;
                    default: saved++; break;
                }
            }
        }

        // 사진 수 표시 문형: "3" 또는 "3 (+1 ~2 −1)"
        private static string PHOTO_COUNT_TEXT(int saved, int add, int rep, int del)
        {
            // Example: saved 3, add 1, rep 2, del 1 gives "3 (+1 ~2 −1)"; saved 0 with add 1 gives
            // "(+1)" after Trim.
            string txt = saved > 0 ? saved.ToString() : "";
            if (add > 0 || rep > 0 || del > 0)
            {
                List<string> parts = new List<string>();
                if (add > 0) parts.Add(string.Format("+{0}", add));
                if (rep > 0) parts.Add(string.Format("~{0}", rep));
                if (del > 0) parts.Add(string.Format("−{0}", del));
                txt += " (" + string.Join(" ", parts) + ")";
            }
            return txt.Trim();
        }

        // 조치가 폐기될 때 dtFile에서 해당 키의 사진 행을 지운다
        private void REMOVE_PHOTOS(string key)
        {
            // An empty key removes nothing.
            if (dtFile == null || key == "") return;

            // Matches are copied to a list before rows are removed.
            foreach (DataRow f in dtFile.Rows.Cast<DataRow>().Where(x => x["PHOTO_KEY"].ToString() == key).ToList())
            {
                // The image is taken from the row before the row leaves the table, then disposed
                // afterwards.
                System.Drawing.Image img = f["THUMB"] as System.Drawing.Image;
                dtFile.Rows.Remove(f);
                img?.Dispose();
            }
        }


        // 현재 조치의 표시 타입 사진 중 아직 섬네일을 못 받아온 것을 채운다
        private async Task LOAD_THUMBS_ASYNC(string key, string type)
        {
            // The current table is captured so later checks can detect whether REPLACE_FILE_TABLE
            // swapped dtFile during an await.
            DataTable table = dtFile;

            // Picks rows of this action and type that have no thumbnail, are already stored, have
            // not failed before and are not already loading.
            List<DataRow> targets = table.Rows.Cast<DataRow>()
                .Where(f => f["PHOTO_KEY"].ToString() == key
                     && f["REF_TYPE_CD"].ToString() == type
                     && f["THUMB"] == System.DBNull.Value
                     && f["MODE"].ToString() != "Add"
                     && !thumbFailed.Contains(ConvertX.ToInt64(f["IDID"]))
                     && !thumbLoading.Contains(f))
                .ToList();

            if (targets.Count == 0) return;

            // thumbLoading marks in-flight rows so overlapping calls from quick focus changes skip
            // them.
            foreach (DataRow f in targets) thumbLoading.Add(f);
            try
            {
                // If no drive connection is available, the method stops without recording
                // failures, so a later call tries again.
                try { await GET_DRIVE_ASYNC(); }
                catch { return; }

                foreach (DataRow f in targets)
                {
                    // Stops once the table was replaced, so no images are written into a table
                    // that may be disposed.
                    if (!ReferenceEquals(table, dtFile)) return;
                    // Skips rows removed or filled by another call in the meantime.
                    if (f.RowState == DataRowState.Detached || f["THUMB"] != System.DBNull.Value) continue;

                    long idid = ConvertX.ToInt64(f["IDID"]);
                    // THUMB_PATH is used when present; otherwise FILE_ID is downloaded.
                    string fileId = f["THUMB_PATH"].ToString();
                    if (fileId == "") fileId = f["FILE_ID"].ToString();

                    try
                    {
                        if (fileId == "") throw new Exception("드라이브 파일 정보 없음");

                        byte[] data = await DRIVE_DOWNLOAD_ASYNC(fileId);

                        // Same checks again after the download, since the await could have let the
                        // table or row change.
                        if (!ReferenceEquals(table, dtFile)) return;
                        if (f.RowState == DataRowState.Detached || f["THUMB"] != System.DBNull.Value) continue;

                        // The full image is disposed after MAKE_THUMB builds the thumbnail that
                        // the row keeps.
                        using (System.Drawing.Image img = LOAD_IMAGE(data))
                        {
                            f["THUMB"] = MAKE_THUMB(img);
                        }
                    }
                    catch
                    {
                        thumbFailed.Add(idid);   // 실패분 다시 시도하지 않음 (오프라인 등)
                    }
                }
            }
            finally
            {
                // Rows are released in finally, whether the loop finished, returned early or
                // threw.
                foreach (DataRow f in targets) thumbLoading.Remove(f);
            }
        }


        #endregion
    }
}
