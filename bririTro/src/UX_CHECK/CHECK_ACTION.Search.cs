/*
 * Runs the toolbar actions, queries and photo saving for a screen listing NG check results and
 * their follow-up actions. REFLASH_MASTER builds a filtered query, binds the result to masterView
 * and restores focus. LOAD_DETAIL then fills the action, file and item tables for the focused
 * CHECK_NB. SAVE_PHOTO_ASYNC applies photo deletes, replaces and adds to Google Drive first, then
 * sends all matching SQL as one batch, and undoes its Drive changes if that batch fails. The
 * methods share dtWorkSet, dtWorkSetSub, dtFile, dtItem, focusedCheckNb and the isBinding flag,
 * which is raised only while data sources and focus are being replaced.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Threading.Tasks;

namespace bririTro.UX_CHECK
{
    //===============================================================================
    // 프 로 그 램 명 : 점검 현황
    // 프로그램 ID   : CHECK_ACTION
    //==============================================================================

    public partial class CHECK_ACTION : DevExpress.XtraEditors.XtraUserControl
    {
        #region "Private Value Define"
        #region "- Public Value Define -"
        #endregion

        #region "- 화면 UI 컨트롤 레이아웃 정보 -" //화면 UI 컨트롤 레이아웃(그리드) 정보 기본으로 보이기
        //화면 디자인, 컨트롤 사이징 등 정보 조정을 위한 매니저 영역(필수 아님)
        #endregion

        #endregion

        #region "Method Override & Event - 사용자 ActionResult"
        private void DATA_RESET() //기본 검색조건과 그리드 설정으로 되돌림
        {
            // Conditions are restored first, then sort and filter are cleared on all three views;
            // SET_GROUPING runs last so grouping is put back after that cleanup.
            SET_DEFAULT_CONDITION();
            masterView.ClearSorting();
            masterView.ClearColumnsFilter();
            detailView.ClearSorting();
            detailView.ClearColumnsFilter();
            itemView.ClearSorting();
            itemView.ClearColumnsFilter();
            SET_GROUPING();
        }
        private void TO_EXCEL() //그리드 DATA를 EXCEL로 출력하기
        {
            // Exports whichever grid view last had focus, or masterView if none has been focused
            // yet.
            EXPORT_GRID(lastFocusedView ?? masterView);
        }
        private void TO_PRINT() //그리드 DATA를 PRINT(인쇄) 하기
        {
            GridView activeView = lastFocusedView ?? masterView;
            // An empty view gets a warning instead of an empty print preview.
            if (activeView.RowCount == 0)
            {
                XtraMessageBox.Show("인쇄할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            activeView.GridControl.ShowRibbonPrintPreview();
        }
        private void GRID_SAVE() //주조회시 그리드의 사용자 레이아웃(사용자가 변경한 정보들) 정보를 저장
        {
            // Each grid has its own layout manager, so all three are saved separately.
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
            layoutManagerItem.SaveLayout();
        }
        private void GRID_CLEAR() //그리드 칼럼의 정보를 기본상태로 되돌림(사용자가 숨긴항목등 정보를 다시 보이게함)
        {
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
            layoutManagerItem.ResetLayout();
            // Grouping is reapplied after the reset so the master grid keeps its grouped shape.
            SET_GROUPING();
        }
        #endregion

        #region "Logic Function"

        /// <summary>
        /// Returns an error text, or an empty string when everything succeeded. Each photo row is
        /// sorted by PHOTO_OP into Delete, Replace or Add and handled in that order. A failing row
        /// is logged to err and skipped, so the other rows still go through. newRefByKey maps
        /// temporary action keys to the numbers assigned when the actions were saved.
        /// </summary>
        private async Task<string> SAVE_PHOTO_ASYNC(string checkNb, List<DataRow> photoRows, HashSet<string> deletedKeys, Dictionary<string, string> newRefByKey)
        {
            StringBuilder err = new StringBuilder();
            Google.Apis.Drive.v3.DriveService service;
            // If Drive cannot be reached, the method returns before anything is changed.
            try { service = await GET_DRIVE_ASYNC(); }
            catch (Exception ex) { return "구글 드라이브에 연결하지 못했습니다.\n" + ex.Message; }
            // The table name is qualified with the user's database name using the ".." form, as in
            // the other queries.
            string tblFile = userInfo.INFDB_NAME + "..UTIL_CHECK_FILE";
            string resno = SQL_TEXT(ConvertX.ToString(MyResno));
            // These lists record every Drive change so it can be reversed if the database batch
            // fails.
            List<string> createdIds = new List<string>();
            List<string> trashedIds = new List<string>();

            // All DELETE, UPDATE and INSERT statements are collected here and executed once at the
            // end.
            StringBuilder sb = new StringBuilder();
            foreach (DataRow f in photoRows.Where(x => PHOTO_OP(x, deletedKeys) == "Delete"))
            {
                try
                {
                    string fileId = ConvertX.ToString(f["FILE_ID"]); string thumbId = ConvertX.ToString(f["THUMB_PATH"]);
                    // Files are moved to the trash rather than removed, which is what lets the
                    // rollback restore them.
                    await SetFileTrashedAsync(service, fileId, true); await SetFileTrashedAsync(service, thumbId, true);
                    trashedIds.Add(fileId); trashedIds.Add(thumbId);
                    // The DELETE is appended only after both trash calls succeed, because an
                    // exception skips it.
                    sb.AppendLine("DELETE FROM " + tblFile + " "); sb.AppendLine("WHERE IDID = " + ConvertX.ToInt64(f["IDID"]) + " ");
                }
                catch (Exception ex) { err.AppendLine("[삭제] " + f["ORG_FILE_NM"] + ": " + ex.Message); }
            }
            foreach (DataRow f in photoRows.Where(x => PHOTO_OP(x, deletedKeys) == "Replace"))
            {
                try
                {
                    string fileId = ConvertX.ToString(f["FILE_ID"]);
                    // A replace needs an existing Drive file to overwrite; a row without one is
                    // reported as an error.
                    if (fileId == "") { throw new Exception("드라이브 파일 정보가 없습니다."); }
                    string refNb = f["REF_NB"].ToString(); string refType = f["REF_TYPE_CD"].ToString(); string fileNm = f["FILE_NM"].ToString(); string folderId = f["FOLDER_ID"].ToString(); string thumbId = f["THUMB_PATH"].ToString();
                    byte[] thumbData = TO_JPEG((Image)f["THUMB"]);
                    // The file content is replaced in place, so FILE_ID stays the same. The new
                    // bytes come from LOCAL_PATH and the Drive name is rebuilt from the check
                    // number, reference and file name.
                    await DRIVE_REPLACE_ASYNC(service, fileId, File.ReadAllBytes(f["LOCAL_PATH"].ToString()), DRIVE_NAME(checkNb, refNb, refType, fileNm), GET_MIME(fileNm));
                    // An existing thumbnail is overwritten. Otherwise a new one is uploaded into
                    // the row's folder, or today's folder when that is blank, and its id is
                    // recorded for rollback.
                    if (thumbId != "") { await DRIVE_REPLACE_ASYNC(service, thumbId, thumbData, DRIVE_THUMB_NAME(checkNb, refNb, refType, fileNm), "image/jpeg"); }
                    else { if (folderId == "") folderId = await GET_TODAY_FOLDER_ASYNC(service); thumbId = await DRIVE_UPLOAD_ASYNC(service, thumbData, DRIVE_THUMB_NAME(checkNb, refNb, refType, fileNm), "image/jpeg", folderId); createdIds.Add(thumbId); }
                    // The UPDATE keys on IDID and rewrites the name, the path from
                    // REPLACE_PATH_NAME, the thumbnail id, the size and the updater.
                    sb.AppendLine("UPDATE " + tblFile + " "); sb.AppendLine("SET FILE_NM = N'" + SQL_TEXT(ConvertX.ToString(fileNm)) + "' ");
                    sb.AppendLine(", FILE_PATH = N'" + SQL_TEXT(ConvertX.ToString(REPLACE_PATH_NAME(f["FILE_PATH"].ToString(), fileNm))) + "' ");
                    sb.AppendLine(", THUMB_PATH = N'" + SQL_TEXT(ConvertX.ToString(thumbId)) + "' "); sb.AppendLine(", FILE_SIZE = " + ConvertX.ToInt64(f["FILE_SIZE"]) + " ");
                    sb.AppendLine(", UPDT_RESNO = N'" + resno + "' "); sb.AppendLine(", UPDT_DT = GETDATE() ");
                    sb.AppendLine("WHERE IDID = " + ConvertX.ToInt64(f["IDID"]) + " ");
                }
                catch (Exception ex) { err.AppendLine("[교체] " + f["ORG_FILE_NM"] + ": " + ex.Message); }
            }
            foreach (DataRow f in photoRows.Where(x => PHOTO_OP(x, deletedKeys) == "Add"))
            {
                string fileNm = f["FILE_NM"].ToString();
                string key = f["PHOTO_KEY"].ToString(), refType = f["REF_TYPE_CD"].ToString();
                try
                {
                    string refNb = key;
                    // Photos of actions that are not yet saved carry a key starting with
                    // NEW_KEY_PREFIX. Their real reference number must be found in newRefByKey, or
                    // the row fails.
                    if (key.StartsWith(NEW_KEY_PREFIX))
                    {
                        if (newRefByKey == null || !newRefByKey.TryGetValue(key, out refNb)) { throw new Exception("저장된 조치번호를 확인하지 못했습니다."); }
                    }
                    // New photos always go into today's Drive folder, and the original and
                    // thumbnail share it.
                    string folderId = await GET_TODAY_FOLDER_ASYNC(service);
                    string fileId = await DRIVE_UPLOAD_ASYNC(service, File.ReadAllBytes(f["LOCAL_PATH"].ToString()), DRIVE_NAME(checkNb, refNb, refType, fileNm), GET_MIME(fileNm), folderId); createdIds.Add(fileId);
                    string thumbId = await DRIVE_UPLOAD_ASYNC(service, TO_JPEG((Image)f["THUMB"]), DRIVE_THUMB_NAME(checkNb, refNb, refType, fileNm), "image/jpeg", folderId); createdIds.Add(thumbId);
                    string nb = SQL_TEXT(ConvertX.ToString(refNb));
                    string type = SQL_TEXT(ConvertX.ToString(refType));
                    sb.AppendLine("INSERT INTO " + tblFile + " ");
                    sb.AppendLine("( REF_TYPE_CD, REF_NB, REF_SEQ, FILE_NM, FILE_PATH, THUMB_PATH, FILE_SIZE ");
                    sb.AppendLine(", FOLDER_ID, FILE_ID, INSRT_RESNO, INSRT_DT ) ");
                    // INSERT…SELECT computes the next REF_SEQ for the same type and reference. An
                    // aggregate without GROUP BY still returns one row, so with no existing files
                    // ISNULL gives 1. With sequences 1 and 2 present it gives 3. Statements in the
                    // batch run in order, so several adds for one reference get consecutive
                    // numbers.
                    sb.AppendLine("SELECT N'" + type + "', N'" + nb + "', ISNULL(MAX(F.REF_SEQ), 0) + 1 ");
                    // FILE_PATH is stored as driveFolderDate, a slash, and the file name.
                    sb.AppendLine(", N'" + SQL_TEXT(ConvertX.ToString(fileNm)) + "', N'" + SQL_TEXT(ConvertX.ToString(driveFolderDate + "/" + fileNm)) + "', N'" + SQL_TEXT(ConvertX.ToString(thumbId)) + "' ");
                    sb.AppendLine(", " + ConvertX.ToInt64(f["FILE_SIZE"]) + " ");
                    sb.AppendLine(", N'" + SQL_TEXT(ConvertX.ToString(folderId)) + "', N'" + SQL_TEXT(ConvertX.ToString(fileId)) + "', N'" + resno + "', GETDATE() ");
                    sb.AppendLine("FROM " + tblFile + " F ");
                    sb.AppendLine("WHERE F.REF_TYPE_CD = N'" + type + "' AND F.REF_NB = N'" + nb + "' ");
                }
                catch (Exception ex) { err.AppendLine("[추가] " + fileNm + ": " + ex.Message); }
            }
            // The database is called only if at least one statement was built; if every row
            // failed, nothing is executed.
            if (sb.Length > 0)
            {
                RTNSQL ret = await proxyService.DBQueryExcuteAsync(AES_IMCS.GetSECObject(), sb.ToString());
                // RTN_CODE of zero or less counts as failure. Created files are trashed and
                // trashed files are restored. Errors during this rollback are ignored, and the
                // failure message is placed at the top of the returned text.
                if (ret.RTN_CODE <= 0)
                {
                    foreach (string id in createdIds) { try { await SetFileTrashedAsync(service, id, true); } catch { } }
                    foreach (string id in trashedIds) { try { await SetFileTrashedAsync(service, id, false); } catch { } }
                    err.Insert(0, "사진 정보 저장 실패 " + ret.RTN_CODE + ":" + ret.RTN_MESSAGE + "\n" + ret.RTN_DETAIL + "\n");
                }
            }
            sb.Clear(); return err.ToString().Trim();
        }
        /// <summary>
        /// Requeries the master grid. keepCheckNb selects the row to refocus; otherwise the first
        /// data row is used.
        /// </summary>
        private void REFLASH_MASTER(string keepCheckNb) //화면 재조회(점검 마스터)
        {
            string contractNb = ConvertX.ToString(CBO_CONTRACT.EditValue);
            string status = ConvertX.ToString(CBO_STATUS.EditValue);
            string search = ConvertX.ToStringTrim(TXT_SEARCH.Text);

            StringBuilder sb = new StringBuilder();
            // GROUP_NM is the grouping caption. CONTRACT_SQ is zero-padded to three digits, so 7
            // becomes "007", and item name, code, location, planned date and assignee name follow.
            sb.AppendLine("SELECT R.CONTRACT_NB + N'-' + RIGHT(N'000' + CAST(CAST(R.CONTRACT_SQ AS INT) AS NVARCHAR(10)), 3) ");
            sb.AppendLine("     + N'  ' + D.ITEM_NM + N' (' + D.ITEM_CD + N')' ");
            sb.AppendLine("     + N'  /  ' + D.ITEM_LOC_DC ");
            // An eight-character PLAN_DT gets dashes after its fourth and sixth characters.
            // Position 7 is stuffed first so that position 5 still refers to the original text.
            sb.AppendLine("     + N'  /  예정 ' + CASE WHEN LEN(D.PLAN_DT) = 8 THEN STUFF(STUFF(D.PLAN_DT, 7, 0, N'-'), 5, 0, N'-') ELSE D.PLAN_DT END ");
            sb.AppendLine("     + N'  /  담당 ' + ISNULL(U.USER_NM, N'') AS GROUP_NM ");
            sb.AppendLine(", R.CHECK_NB ");
            // A CHECK_DT that is not a valid date comes back as NULL instead of failing the
            // conversion.
            sb.AppendLine(", CASE WHEN ISDATE(R.CHECK_DT) = 1 THEN CONVERT(DATETIME, R.CHECK_DT) ELSE NULL END AS CHECK_DT ");
            sb.AppendLine(", R.CONTRACT_NB ");
            sb.AppendLine(", R.CONTRACT_SQ ");
            sb.AppendLine(", R.ITEMGRP_CD ");
            sb.AppendLine(", R.ITEMGRP_SQ ");
            sb.AppendLine(", ISNULL(S.CHECK_NM, N'') AS CHECK_NM ");
            sb.AppendLine(", ISNULL(S.SPEC_TYPE, N'') AS SPEC_TYPE ");
            sb.AppendLine(", ISNULL(S.SPEC_DC, N'') AS SPEC_DC ");
            sb.AppendLine(", S.VAL_LOWER ");
            sb.AppendLine(", S.VAL_UPPER ");
            sb.AppendLine(", ISNULL(S.UNIT_DC, N'') AS UNIT_DC ");
            sb.AppendLine(", R.CHECK_VAL ");
            sb.AppendLine(", R.CHECK_GOODBAD_YN ");
            sb.AppendLine(", ISNULL(R.CHECK_DC, N'') AS CHECK_DC ");
            sb.AppendLine(", R.ACTION_YN ");
            sb.AppendLine(", ISNULL(R.ACTION_STATUS_CD, N'') AS ACTION_STATUS_CD ");
            // ACT_CNT comes from a grouped subquery and is 0 for checks with no action rows;
            // DONE_CNT is 1 only for rows whose status is DONE.
            sb.AppendLine(", ISNULL(A.ACT_CNT, 0) AS ACT_CNT ");
            sb.AppendLine(", CASE WHEN R.ACTION_STATUS_CD = N'DONE' THEN 1 ELSE 0 END AS DONE_CNT ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT R (NOLOCK) ");
            sb.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D D (NOLOCK) ON D.CONTRACT_NB = R.CONTRACT_NB AND D.CONTRACT_SQ = R.CONTRACT_SQ ");
            sb.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_SPEC S (NOLOCK) ON S.ITEMGRP_CD = R.ITEMGRP_CD AND S.ITEMGRP_SQ = R.ITEMGRP_SQ ");
            sb.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..TB_DORLALIN_USER U (NOLOCK) ON U.RESNO = D.ASSIGNEE_RESNO ");
            sb.AppendLine("LEFT JOIN ( SELECT CHECK_NB, COUNT(*) AS ACT_CNT ");
            sb.AppendLine("            FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION (NOLOCK) ");
            sb.AppendLine("            GROUP BY CHECK_NB ) A ON A.CHECK_NB = R.CHECK_NB ");
            // Only NG results are listed, and the date range is compared as eight-character date
            // strings.
            sb.AppendLine("WHERE R.CHECK_GOODBAD_YN = N'NG' ");
            sb.AppendLine("AND R.CHECK_DT BETWEEN N'" + ConvertX.ToDatetimeString8(DT_FROM.EditValue) + "' AND N'" + ConvertX.ToDatetimeString8(DT_TO.EditValue) + "' ");

            // The listed authority codes see all departments. Other users only see rows whose
            // assignee is in their own department, so rows without a matching user are excluded
            // for them.
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70")
            { }
            else
            {
                sb.AppendLine("AND U.DEPT_CD = '" + SQL_TEXT(ConvertX.ToString(userInfoMore["DEPT_CD"])) + "' ");
            }

            if (contractNb != "") sb.AppendLine("AND R.CONTRACT_NB = N'" + SQL_TEXT(contractNb) + "' ");
            // The status value "NONE" selects rows whose action status is null or empty.
            if (status == "NONE") sb.AppendLine("AND ISNULL(R.ACTION_STATUS_CD, N'') = N'' ");
            else if (status != "") sb.AppendLine("AND R.ACTION_STATUS_CD = N'" + SQL_TEXT(status) + "' ");
            if (search != "")
            {
                // The search text goes through ConditionContain, is quote-escaped, and is matched
                // against item code, name and location.
                string pattern = SQL_TEXT(ConvertX.ConditionContain(TXT_SEARCH.Text));
                sb.AppendLine("AND ( D.ITEM_CD LIKE N'" + pattern + "' OR D.ITEM_NM LIKE N'" + pattern + "' OR D.ITEM_LOC_DC LIKE N'" + pattern + "' ) ");
            }
            sb.AppendLine("ORDER BY R.CONTRACT_NB, R.CONTRACT_SQ, R.ITEMGRP_SQ, R.CHECK_NB ");

            this.Cursor = Cursors.WaitCursor;
            try
            {
                RTNSQL ret = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
                // A positive RTN_CODE means success; any other value clears the screen and shows
                // the error.
                if (ret.RTN_CODE > 0)
                {
                    // isBinding is lowered in finally before LOAD_DETAIL is called explicitly, so
                    // the detail load runs once, after focus has settled.
                    isBinding = true;
                    try
                    {
                        dtWorkSet = ret.RTN_DATATABLE;
                        GRID.DataSource = dtWorkSet;
                        masterView.ExpandAllGroups();
                        // int.MinValue means "no row"; it is the same value LocateByValue returns
                        // when nothing matches.
                        int handle = int.MinValue;
                        if (!string.IsNullOrEmpty(keepCheckNb))
                        {
                            handle = masterView.LocateByValue("CHECK_NB", keepCheckNb);
                        }
                        // If the kept check number is missing, focus falls back to the first data
                        // row, skipping group rows.
                        if (handle == int.MinValue) handle = FIRST_DATA_ROW();

                        masterView.FocusedRowHandle = handle;
                        if (handle != int.MinValue) masterView.MakeRowVisible(handle);
                    }
                    finally
                    {
                        isBinding = false;
                    }
                    LOAD_DETAIL(); // 선택된 행 기준 하단 표 로드
                }
                else
                {
                    // On failure every dependent table and the focus key are emptied so no stale
                    // details remain on screen.
                    dtWorkSet.Clear();
                    dtWorkSetSub.Clear();
                    focusedCheckNb = "";
                    REPLACE_FILE_TABLE(CREATE_FILE_TABLE());
                    SET_ITEM_TABLE(CREATE_ITEM_TABLE());

                    REFRESH_ACTION_KEYS();
                    SET_PHOTO_CONTEXT();
                    XtraMessageBox.Show(ret.RTN_CODE + ":" + ret.RTN_MESSAGE + "\n" + ret.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                sb.Clear(); sb = null;
            }
        }
        /// <summary>
        /// Loads the detail tables for the focused master row; a group row or no focus clears them
        /// all.
        /// </summary>
        private void LOAD_DETAIL() //상세 정보 로드
        {
            int h = masterView.FocusedRowHandle;
            if (!masterView.IsDataRow(h))
            {
                focusedCheckNb = "";
                dtWorkSetSub.Clear();

                REPLACE_FILE_TABLE(CREATE_FILE_TABLE());
                SET_ITEM_TABLE(CREATE_ITEM_TABLE());

                REFRESH_ACTION_KEYS();
                SET_PHOTO_CONTEXT();
                return;
            }
            focusedCheckNb = ConvertX.ToStringTrim(masterView.GetRowCellValue(h, "CHECK_NB"));


            StringBuilder sb = new StringBuilder();
            // MODE starts empty to mark unchanged rows. PHOTO_KEY is IDID as text, the same form
            // as REF_NB on file rows.
            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", A.IDID ");
            sb.AppendLine(", A.CHECK_NB ");
            sb.AppendLine(", A.ACTION_SEQ ");
            sb.AppendLine(", CASE WHEN ISDATE(A.ACTION_DT) = 1 THEN CONVERT(DATETIME, A.ACTION_DT) ELSE NULL END AS ACTION_DT ");
            sb.AppendLine(", A.ACTION_DC ");
            sb.AppendLine(", A.ACTION_RESNO ");
            sb.AppendLine(", A.ACTION_STATUS_CD ");
            sb.AppendLine(", ISNULL(A.CONFIRM_RESNO, N'') AS CONFIRM_RESNO ");
            sb.AppendLine(", A.CONFIRM_DT ");
            sb.AppendLine(", ISNULL(A.REMARK_DC, N'') AS REMARK_DC ");
            sb.AppendLine(", A.INSRT_DT ");
            sb.AppendLine(", A.UPDT_DT ");
            sb.AppendLine(", CONVERT(NVARCHAR(40), A.IDID) AS PHOTO_KEY ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION A (NOLOCK) ");
            sb.AppendLine("WHERE A.CHECK_NB = N'" + SQL_TEXT(ConvertX.ToString(focusedCheckNb)) + "' ");
            sb.AppendLine("ORDER BY A.ACTION_SEQ ");
            RTNSQL ret = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (ret.RTN_CODE > 0)
            {
                // Files and items are queried before binding; LOAD_FILES shows its own error and
                // returns an empty table on failure.
                REPLACE_FILE_TABLE(LOAD_FILES(focusedCheckNb));
                DataTable dtNewItem = LOAD_ITEMS(focusedCheckNb);

                isBinding = true;
                try
                {
                    // The action table, its grid source and the item table are swapped together
                    // while isBinding is raised.
                    dtWorkSetSub = ret.RTN_DATATABLE;
                    GRIDDETAIL.DataSource = dtWorkSetSub;
                    SET_ITEM_TABLE(dtNewItem);
                    REFRESH_ACTION_KEYS();
                }
                finally { isBinding = false; }
                SET_PHOTO_CONTEXT();
            }
            else
            {
                dtWorkSetSub.Clear();
                REPLACE_FILE_TABLE(CREATE_FILE_TABLE());
                SET_ITEM_TABLE(CREATE_ITEM_TABLE());
                REFRESH_ACTION_KEYS();
                SET_PHOTO_CONTEXT();
                XtraMessageBox.Show(ret.RTN_CODE + ":" + ret.RTN_MESSAGE + "\n" + ret.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            sb.Clear(); sb = null;
        }
        /// <summary>
        /// Builds a fresh file table of the before- and after-action photos for all actions of a
        /// check; an empty checkNb returns it empty without querying.
        /// </summary>
        private DataTable LOAD_FILES(string checkNb)
        {
            DataTable dt = CREATE_FILE_TABLE();
            if (string.IsNullOrEmpty(checkNb)) return dt;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT F.IDID ");
            sb.AppendLine(", F.REF_TYPE_CD ");
            sb.AppendLine(", F.REF_NB ");
            sb.AppendLine(", F.REF_SEQ ");
            sb.AppendLine(", F.FILE_NM ");
            sb.AppendLine(", F.FILE_PATH ");
            sb.AppendLine(", ISNULL(F.THUMB_PATH, N'') AS THUMB_PATH ");
            sb.AppendLine(", F.FILE_SIZE ");
            sb.AppendLine(", ISNULL(F.FOLDER_ID, N'') AS FOLDER_ID ");
            sb.AppendLine(", ISNULL(F.FILE_ID, N'') AS FILE_ID ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_FILE F (NOLOCK) ");
            // Files link to actions by REF_NB matching IDID as text, limited to the ACTION_BF and
            // ACTION_AF types.
            sb.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION A (NOLOCK) ON F.REF_NB = CONVERT(NVARCHAR(40), A.IDID) ");
            sb.AppendLine("WHERE F.REF_TYPE_CD IN (N'ACTION_BF', N'ACTION_AF') ");
            sb.AppendLine("AND A.CHECK_NB = N'" + SQL_TEXT(ConvertX.ToString(checkNb)) + "' ");
            sb.AppendLine("ORDER BY F.REF_NB, F.REF_TYPE_CD, F.REF_SEQ ");
            RTNSQL ret = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            sb.Clear(); sb = null;
            if (ret.RTN_CODE <= 0)
            {
                XtraMessageBox.Show(ret.RTN_CODE + ":" + ret.RTN_MESSAGE + "\n" + ret.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return dt;
            }
            if (ret.RTN_DATATABLE == null) return dt;

            foreach (DataRow r in ret.RTN_DATATABLE.Rows)
            {
                DataRow n = dt.NewRow();
                // ORG_FILE_NM and ORG_FILE_SIZE keep the loaded values. LOCAL_PATH is empty
                // because nothing has been picked locally, and an empty MODE marks the row
                // unchanged.
                n["MODE"] = ""; n["IDID"] = ConvertX.ToInt64(r["IDID"]);
                n["PHOTO_KEY"] = r["REF_NB"].ToString(); n["REF_TYPE_CD"] = r["REF_TYPE_CD"].ToString();
                n["REF_NB"] = r["REF_NB"].ToString(); n["REF_SEQ"] = ConvertX.ToInt32(r["REF_SEQ"]);
                n["FILE_NM"] = r["FILE_NM"].ToString(); n["FILE_PATH"] = r["FILE_PATH"].ToString();
                n["THUMB_PATH"] = r["THUMB_PATH"].ToString(); n["FILE_SIZE"] = ConvertX.ToInt64(r["FILE_SIZE"]);
                n["FOLDER_ID"] = r["FOLDER_ID"].ToString(); n["FILE_ID"] = r["FILE_ID"].ToString();
                n["ORG_FILE_NM"] = r["FILE_NM"].ToString(); n["ORG_FILE_SIZE"] = ConvertX.ToInt64(r["FILE_SIZE"]);
                n["LOCAL_PATH"] = ""; n["DISP_NM"] = r["FILE_NM"].ToString();
                dt.Rows.Add(n);
            }

            return dt;
        }
        private void ACTION_CONFIRM() //조치 담당자 확인 처리
        {
            // Open editors are closed first so that pending cell edits are committed before the
            // row is read.
            CLOSE_DETAIL_EDITOR();
            DataRow f = detailView.GetFocusedDataRow();
            // Rows marked for deletion cannot be confirmed.
            if (f == null || ConvertX.ToString(f["MODE"]) == "Delete")
            {
                XtraMessageBox.Show("확인할 조치 행을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            if (ConvertX.ToString(f["ACTION_STATUS_CD"]) != "DONE")
            {
                XtraMessageBox.Show("조치완료 상태인 행만 확인할 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            // Confirmation stamps the current user and time. MODE becomes Edit only if it was
            // empty, so an unsaved Add stays an Add.
            f["CONFIRM_RESNO"] = MyResno; f["CONFIRM_DT"] = DateTime.Now;
            if (ConvertX.ToString(f["MODE"]) == "") f["MODE"] = "Edit";
        }
        private void CLOSE_DETAIL_EDITOR()
        {
            detailView.CloseEditor(); detailView.UpdateCurrentRow();
            itemView.CloseEditor(); itemView.UpdateCurrentRow();
        }
        private static bool IS_TARGET_MODE(string mode)
        {
            return mode == "Add" || mode == "Edit" || mode == "Delete";
        }
        /// <summary>
        /// True if any file row has a MODE, or any live item or action row is marked Add, Edit or
        /// Delete. Rows in the Deleted state are skipped because their fields cannot be read.
        /// </summary>
        private bool HAS_CHANGES()
        {
            if (dtFile != null && dtFile.Rows.Cast<DataRow>().Any(f => ConvertX.ToString(f["MODE"]) != "")) return true;
            if (dtItem != null && dtItem.Columns.Contains("MODE") &&
                dtItem.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted).Any(r => IS_TARGET_MODE(ConvertX.ToString(r["MODE"])))) return true;
            if (dtWorkSetSub == null || !dtWorkSetSub.Columns.Contains("MODE")) return false;
            return dtWorkSetSub.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted).Any(r => IS_TARGET_MODE(ConvertX.ToString(r["MODE"])));
        }
        private string SQL_DATETIME(object val)
        {
            // Null and DBNull become the SQL literal NULL; other values are formatted as a quoted
            // date-time string.
            if (val == null || val == DBNull.Value) return "NULL";
            return "N'" + Convert.ToDateTime(val).ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }
        private static string SQL_TEXT(string val)
        {
            // Doubles single quotes so that it's becomes it''s inside an N'…' literal; null
            // becomes an empty string.
            return (val ?? "").Replace("'", "''");
        }
        private int FIRST_DATA_ROW()
        {
            // Walks rows in visible order and returns the first handle that is a data row rather
            // than a group row.
            for (int i = 0; i < masterView.RowCount; i++)
            {
                int hd = masterView.GetVisibleRowHandle(i);
                if (masterView.IsDataRow(hd)) return hd;
            }
            return int.MinValue;
        }

        private string GET_TAB_TITLE()
        {
            // UserControl이 어떤 컨테이너에 들어가 있든 상위 XtraTabPage 제목 추출
            for (Control c = this.Parent; c != null; c = c.Parent)
            {
                // Returns the first enclosing XtraTabPage with non-blank text; the class name is
                // the fallback.
                if (c is DevExpress.XtraTab.XtraTabPage page && !string.IsNullOrWhiteSpace(page.Text))
                    return page.Text;
            }
            return this.GetType().Name;
        }
        #endregion
    }
}
