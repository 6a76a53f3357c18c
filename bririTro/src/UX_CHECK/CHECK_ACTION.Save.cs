/*
 * Saves the action edits of the focused check. DATA_SAVE collects changed action rows from
 * dtWorkSetSub by MODE, item rows from dtItem through ITEM_OP, and photo rows from dtFile through
 * PHOTO_OP, then validates all of them before anything is written. Actions and items go to the
 * server as one SQL batch in SAVE_ACTION_ASYNC; only after that does SAVE_PHOTO_ASYNC handle the
 * photos. Photos that refer to new actions by a temporary NEW_KEY_PREFIX key get the real IDID
 * from a map. That map is built by reading the highest IDID before the batch and the rows above it
 * after the batch. Any write triggers REFLASH_MASTER, and photo failures are reported after the
 * action data has already been saved.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Customization;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;



namespace bririTro.UX_CHECK
{
    public partial class CHECK_ACTION : DevExpress.XtraEditors.XtraUserControl
    {
        private async System.Threading.Tasks.Task DATA_SAVE()
        {
            CLOSE_DETAIL_EDITOR();

            // No focused check, or a table without a MODE column, means there is nothing to save.
            if (string.IsNullOrEmpty(focusedCheckNb) || !dtWorkSetSub.Columns.Contains("MODE"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 뷰 필터에 가려진 변경분도 전부 포함한다.
            var targets = dtWorkSetSub.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted)
                .Where(r => IS_TARGET_MODE(ConvertX.ToString(r["MODE"]))).ToList();

            // PHOTO_KEYs of actions marked Delete. PHOTO_OP and ITEM_OP use them to classify each
            // row, and an empty result from either means the row is unchanged.
            var deletedKeys = new HashSet<string>(targets.Where(r => ConvertX.ToString(r["MODE"]) == "Delete").Select(r => ConvertX.ToString(r["PHOTO_KEY"])));
            var photoRows = dtFile.Rows.Cast<DataRow>().Where(f => PHOTO_OP(f, deletedKeys) != "").ToList();
            var itemRows = dtItem.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted)
                .Where(r => ITEM_OP(r, deletedKeys) != "").ToList();

            // Nothing changed anywhere, so the save stops with a warning.
            if (targets.Count == 0 && photoRows.Count == 0 && itemRows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 조치내역 검사 (Delete는 삭제행이라 제외)
            foreach (var row in targets.Where(r => ConvertX.ToString(r["MODE"]) != "Delete"))
            {
                string msg = "";
                DevExpress.XtraGrid.Columns.GridColumn col = null;

                // Only the first failing check in the order date, content, person, status is
                // reported; a row missing both date and content reports only the date.
                if (row["ACTION_DT"] == DBNull.Value) { msg = "조치일자를 입력하세요."; col = D_ACTION_DT; }
                else if (ConvertX.ToStringTrim(row["ACTION_DC"]) == "") { msg = "조치내용을 입력하세요."; col = D_ACTION_DC; }
                else if (ConvertX.ToStringTrim(row["ACTION_RESNO"]) == "") { msg = "조치자를 선택하세요."; col = D_ACTION_RESNO; }
                else if (ConvertX.ToStringTrim(row["ACTION_STATUS_CD"]) == "") { msg = "조치상태를 선택하세요."; col = D_ACTION_STATUS_CD; }

                if (msg != "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("조치 순번 {0} : {1}", ConvertX.ToInt32(row["ACTION_SEQ"]), msg), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The DataTable index is converted to a view row handle, so the focus lands on
                    // the offending row even when the view is sorted.
                    detailView.FocusedRowHandle = detailView.GetRowHandle(dtWorkSetSub.Rows.IndexOf(row));
                    detailView.FocusedColumn = col;
                    return;
                }
            }

            // 자재 검사 (Delete는 삭제행이라 제외)
            foreach (var it in itemRows.Where(r => ITEM_OP(r, deletedKeys) != "Delete"))
            {
                DataRow act = FIND_ACTION(it["ACTION_KEY"]);
                string msg = "";
                DevExpress.XtraGrid.Columns.GridColumn col = null;

                // An item whose action FIND_ACTION cannot find, or whose action is being deleted,
                // has no valid action. Items under an action that IS_ITEM_EDITABLE refuses are
                // rejected next.
                if (act == null || ConvertX.ToString(act["MODE"]) == "Delete") { msg = "조치 차수를 선택하세요."; col = I_ACTION_KEY; }
                else if (!IS_ITEM_EDITABLE(act)) { msg = "승인·반려된 조치의 자재는 변경할 수 없습니다."; col = I_ACTION_KEY; }
                else if (it["ITEM_CD"].ToString().Trim() == "") { msg = "품목을 선택하세요."; col = I_ITEM_CD; }
                else if (ConvertX.ToDecimal(it["ITEM_QT"]) <= 0) { msg = "수량을 입력하세요."; col = I_ITEM_QT; }

                if (msg != "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("소요자재 : " + msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The tab is switched before focusing, so the item grid being focused is
                    // visible.
                    TAB.SelectedTabPage = TAB_ITEM;
                    itemView.FocusedRowHandle = itemView.GetRowHandle(dtItem.Rows.IndexOf(it));
                    itemView.FocusedColumn = col;
                    return;
                }
            }

            // Only Add and Replace photos need their local file. Checking this before any write
            // means a missing file stops the whole save with nothing written.
            var missing = photoRows.Where(f => PHOTO_OP(f, deletedKeys) == "Add" || PHOTO_OP(f, deletedKeys) == "Replace")
                .Where(f => !File.Exists(ConvertX.ToString(f["LOCAL_PATH"]))).Select(f => ConvertX.ToString(f["LOCAL_PATH"])).ToList();

            if (missing.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("원본 파일을 찾을 수 없습니다.\n" + string.Join("\n", missing), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string checkNb = focusedCheckNb;
            var addRows = targets.Where(r => ConvertX.ToString(r["MODE"]) == "Add").ToList();
            // A PHOTO_KEY with NEW_KEY_PREFIX refers to an action not yet in the database, so its
            // IDID must be found after the insert.
            bool needNewRef = photoRows.Any(f => ConvertX.ToString(f["PHOTO_KEY"]).StartsWith(NEW_KEY_PREFIX));
            Dictionary<string, string> newRefByKey = null;
            string photoError = "";
            // Becomes true only once a write has started. The early returns below leave it false,
            // so no reload happens after a failed action save.
            bool reload = false;

            Cursor = Cursors.WaitCursor;
            try
            {
                // When only photos changed, the action batch is skipped entirely.
                if (targets.Count > 0 || itemRows.Count > 0)
                {
                    long baseIdid = 0;
                    if (addRows.Count > 0 && needNewRef)
                    {
                        // Taken before the batch so that rows above it afterwards are the new
                        // ones; -1 means the query failed, and the error has already been shown.
                        baseIdid = GET_MAX_ACTION_IDID();
                        if (baseIdid < 0) return;
                    }

                    // On false, SAVE_ACTION_ASYNC has already shown the error; photos are skipped
                    // and nothing is reloaded.
                    if (!await SAVE_ACTION_ASYNC(checkNb, targets, itemRows, deletedKeys)) return;
                    reload = true;

                    if (addRows.Count > 0 && needNewRef)
                        newRefByKey = LOAD_NEW_ACTION_REF(checkNb, addRows, baseIdid);
                }

                if (photoRows.Count > 0)
                {
                    reload = true;
                    // A non-empty result lists the photos that were not processed and triggers the
                    // warning at the end.
                    photoError = await SAVE_PHOTO_ASYNC(checkNb, photoRows, deletedKeys, newRefByKey);
                }
            }
            catch (Exception ex)
            {
                // An exception thrown after actions were saved still leaves reload true, so the
                // master is refreshed; one thrown before that skips the reload.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { Cursor = Cursors.Default; }

            if (!reload) return;
            REFLASH_MASTER(checkNb);

            if (photoError != "")
                DevExpress.XtraEditors.XtraMessageBox.Show("조치내역은 저장되었으나 처리하지 못한 사진이 있습니다.\n해당 사진은 다시 등록하십시오.\n\n" + photoError, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Writes every statement into one batch in a fixed order: deletes, then updates, then
        /// inserts, then the result row. The batch runs with a single DBQueryExcuteAsync. Text
        /// values are escaped with SQL_ESCAPE; ids and decimals are written as plain numbers.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> SAVE_ACTION_ASYNC(string rawCheckNb, List<DataRow> targets, List<DataRow> itemRows, HashSet<string> deletedKeys)
        {
            var tblAction = userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION";
            var tblResult = userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT";
            var tblItem = userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION_ITEM";
            string checkNb = SQL_ESCAPE(ConvertX.ToString(rawCheckNb));
            string resno = SQL_ESCAPE(ConvertX.ToString(MyResno));
            var sb = new System.Text.StringBuilder();

            // 삭제
            foreach (var it in itemRows.Where(r => ITEM_OP(r, deletedKeys) == "Delete"))
            {
                sb.AppendLine($"DELETE FROM {tblItem} ");
                sb.AppendLine($"WHERE IDID = {ConvertX.ToInt64(it["IDID"])} ");
            }
            foreach (var row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Delete"))
            {
                // An action's items are deleted by CHECK_NB and ACTION_SEQ before the action
                // itself, so no item is left on a removed sequence.
                sb.AppendLine($"DELETE FROM {tblItem} ");
                sb.AppendLine($"WHERE CHECK_NB = N'{checkNb}' ");
                sb.AppendLine($"AND ACTION_SEQ = {ConvertX.ToInt32(row["ACTION_SEQ"])} ");
                sb.AppendLine($"DELETE FROM {tblAction} ");
                sb.AppendLine($"WHERE IDID = {ConvertX.ToInt64(row["IDID"])} ");
            }

            // 수정
            foreach (var it in itemRows.Where(r => ITEM_OP(r, deletedKeys) == "Edit"))
            {
                sb.AppendLine($"UPDATE {tblItem} ");
                sb.AppendLine($"SET ITEM_CD = N'{SQL_ESCAPE(ConvertX.ToStringTrim(it["ITEM_CD"]))}' ");
                sb.AppendLine($", ITEM_QT = {ConvertX.ToDecimal(it["ITEM_QT"])} ");
                sb.AppendLine($", PRICE = {ConvertX.ToDecimal(it["PRICE"])} ");
                sb.AppendLine($", AM = {ConvertX.ToDecimal(it["AM"])} ");
                sb.AppendLine($", REMARK_DC = N'{SQL_ESCAPE(ConvertX.ToString(it["REMARK_DC"]))}' ");
                sb.AppendLine($", UPDT_RESNO = N'{resno}' ");
                sb.AppendLine($", UPDT_DT = GETDATE() ");
                sb.AppendLine($"WHERE IDID = {ConvertX.ToInt64(it["IDID"])} ");
            }
            foreach (var row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Edit"))
            {
                sb.AppendLine($"UPDATE {tblAction} ");
                sb.AppendLine($"SET ACTION_DT = N'{SQL_ESCAPE(ConvertX.ToDatetimeString8(row["ACTION_DT"]))}' ");
                sb.AppendLine($", ACTION_DC = N'{SQL_ESCAPE(ConvertX.replaceNewline(row["ACTION_DC"]))}' ");
                sb.AppendLine($", ACTION_RESNO = N'{SQL_ESCAPE(ConvertX.ToStringTrim(row["ACTION_RESNO"]))}' ");
                sb.AppendLine($", ACTION_STATUS_CD = N'{SQL_ESCAPE(ConvertX.ToStringTrim(row["ACTION_STATUS_CD"]))}' ");
                // NULLIF stores a blank confirmer as NULL rather than an empty string.
                sb.AppendLine($", CONFIRM_RESNO = NULLIF(N'{SQL_ESCAPE(ConvertX.ToStringTrim(row["CONFIRM_RESNO"]))}', N'') ");
                sb.AppendLine($", CONFIRM_DT = {SQL_DATETIME(row["CONFIRM_DT"])} ");
                sb.AppendLine($", REMARK_DC = N'{SQL_ESCAPE(ConvertX.ToString(row["REMARK_DC"]))}' ");
                sb.AppendLine($", UPDT_RESNO = N'{resno}' ");
                sb.AppendLine($", UPDT_DT = GETDATE() ");
                sb.AppendLine($"WHERE IDID = {ConvertX.ToInt64(row["IDID"])} ");
            }

            // 등록
            var addItems = itemRows.Where(r => ITEM_OP(r, deletedKeys) == "Add").ToList();
            // Numbers each new action so the batch declares distinct variables, @ACTION_SEQ_1,
            // @ACTION_SEQ_2 and so on.
            int no = 0;
            foreach (var row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Add"))
            {
                string seqVar = $"@ACTION_SEQ_{++no}";
                // A new action's PHOTO_KEY is what its items carry in ACTION_KEY, so they are
                // inserted right after it using the same sequence variable.
                string key = row["PHOTO_KEY"].ToString();
                sb.AppendLine($"DECLARE {seqVar} INT ");
                // Evaluated inside the batch, after that batch's deletes and earlier inserts. With
                // actions 1 to 3, two additions get 4 and 5; if action 3 was deleted in the same
                // save, a single addition gets 3.
                sb.AppendLine($"SELECT {seqVar} = ISNULL(MAX(ACTION_SEQ), 0) + 1 FROM {tblAction} WHERE CHECK_NB = N'{checkNb}' ");
                sb.AppendLine($"INSERT INTO {tblAction} ");
                sb.AppendLine($"( CHECK_NB, ACTION_SEQ, ACTION_DT, ACTION_DC, ACTION_RESNO, ACTION_STATUS_CD ");
                sb.AppendLine($", CONFIRM_RESNO, CONFIRM_DT, REMARK_DC, INSRT_RESNO, INSRT_DT ) ");
                sb.AppendLine($"VALUES ( N'{checkNb}' ");
                sb.AppendLine($", {seqVar} ");
                sb.AppendLine($", N'{SQL_ESCAPE(ConvertX.ToDatetimeString8(row["ACTION_DT"]))}' ");
                sb.AppendLine($", N'{SQL_ESCAPE(ConvertX.replaceNewline(row["ACTION_DC"]))}' ");
                sb.AppendLine($", N'{SQL_ESCAPE(ConvertX.ToStringTrim(row["ACTION_RESNO"]))}' ");
                sb.AppendLine($", N'{SQL_ESCAPE(ConvertX.ToStringTrim(row["ACTION_STATUS_CD"]))}' ");
                sb.AppendLine($", NULLIF(N'{SQL_ESCAPE(ConvertX.ToStringTrim(row["CONFIRM_RESNO"]))}', N'') ");
                sb.AppendLine($", {SQL_DATETIME(row["CONFIRM_DT"])} ");
                sb.AppendLine($", N'{SQL_ESCAPE(ConvertX.ToString(row["REMARK_DC"]))}' ");
                sb.AppendLine($", N'{resno}' ");
                sb.AppendLine($", GETDATE() ) ");

                foreach (var it in addItems.Where(r => r["ACTION_KEY"].ToString() == key))
                    APPEND_ITEM_INSERT(sb, tblItem, checkNb, seqVar, it, resno);
            }

            // Items added to existing actions use that action's stored ACTION_SEQ as a literal
            // number.
            foreach (var it in addItems.Where(r => !r["ACTION_KEY"].ToString().StartsWith(NEW_KEY_PREFIX)))
            {
                DataRow act = FIND_ACTION(it["ACTION_KEY"]);
                APPEND_ITEM_INSERT(sb, tblItem, checkNb, ConvertX.ToInt32(act["ACTION_SEQ"]).ToString(), it, resno);
            }

            if (targets.Count > 0) // 조치를 바꿨을 때만 결과 최신 조치상태 반영
            {
                sb.AppendLine($"UPDATE {tblResult} ");
                sb.AppendLine($"SET ACTION_YN = N'Y' ");
                // Takes the status of the highest ACTION_SEQ; if no actions remain, the subquery
                // yields NULL.
                sb.AppendLine($", ACTION_STATUS_CD = ( SELECT TOP 1 X.ACTION_STATUS_CD FROM {tblAction} X WHERE X.CHECK_NB = N'{checkNb}' ORDER BY X.ACTION_SEQ DESC ) ");
                sb.AppendLine($", UPDT_RESNO = N'{resno}' ");
                sb.AppendLine($", UPDT_DT = GETDATE() ");
                sb.AppendLine($"WHERE CHECK_NB = N'{checkNb}' ");
            }

            RTNSQL rtn = await proxyService.DBQueryExcuteAsync(AES_IMCS.GetSECObject(), sb.ToString());
            sb.Clear();
            // Only a positive RTN_CODE counts as success.
            if (rtn.RTN_CODE > 0) return true;

            DevExpress.XtraEditors.XtraMessageBox.Show($"{rtn.RTN_CODE}:{rtn.RTN_MESSAGE}\n{rtn.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// seqExpr is written unquoted, so it may be either a batch variable name or a literal
        /// sequence number.
        /// </summary>
        private void APPEND_ITEM_INSERT(System.Text.StringBuilder sb, string tblItem, string checkNb, string seqExpr, DataRow it, string resno)
        {
            sb.AppendLine($"INSERT INTO {tblItem} ");
            sb.AppendLine($"( CHECK_NB, ACTION_SEQ, ITEM_CD, ITEM_QT, PRICE, AM, REMARK_DC, INSRT_RESNO, INSRT_DT ) ");
            sb.AppendLine($"VALUES ( N'{checkNb}' ");
            sb.AppendLine($", {seqExpr} ");
            sb.AppendLine($", N'{SQL_ESCAPE(ConvertX.ToStringTrim(it["ITEM_CD"]))}' ");
            sb.AppendLine($", {ConvertX.ToDecimal(it["ITEM_QT"])} ");
            sb.AppendLine($", {ConvertX.ToDecimal(it["PRICE"])} ");
            sb.AppendLine($", {ConvertX.ToDecimal(it["AM"])} ");
            sb.AppendLine($", N'{SQL_ESCAPE(ConvertX.ToString(it["REMARK_DC"]))}' ");
            sb.AppendLine($", N'{resno}' ");
            sb.AppendLine($", GETDATE() ) ");
        }

        private static string SQL_ESCAPE(string value)
        {
            // Null becomes empty, and single quotes are doubled so the value can sit inside
            // N'...'; a'b becomes a''b.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns the highest IDID in the whole action table, or 0 when the table is empty. It
        /// shows the error and returns -1 when the query fails.
        /// </summary>
        private long GET_MAX_ACTION_IDID()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT ISNULL(MAX(A.IDID), 0) AS MAX_IDID ");
            sb.AppendLine($"FROM {userInfo.INFDB_NAME}..UTIL_CHECK_ACTION A (NOLOCK) ");
            RTNSQL rtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            sb.Clear();
            sb = null;
            if (rtn.RTN_CODE > 0 && rtn.RTN_DATATABLE != null && rtn.RTN_DATATABLE.Rows.Count > 0)
                return ConvertX.ToInt64(rtn.RTN_DATATABLE.Rows[0]["MAX_IDID"]);

            DevExpress.XtraEditors.XtraMessageBox.Show($"{rtn.RTN_CODE}:{rtn.RTN_MESSAGE}\n{rtn.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -1;
        }

        /// <summary>
        /// Pairs the i-th Add row with the i-th action of this check inserted by MyResno above
        /// baseIdid, in ascending IDID order. This depends on the batch inserting in addRows order
        /// and on IDIDs rising in that order.
        /// </summary>
        private Dictionary<string, string> LOAD_NEW_ACTION_REF(string rawCheckNb, List<DataRow> addRows, long baseIdid)
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT A.IDID ");
            sb.AppendLine($"FROM {userInfo.INFDB_NAME}..UTIL_CHECK_ACTION A (NOLOCK) ");
            sb.AppendLine($"WHERE A.CHECK_NB = N'{SQL_ESCAPE(ConvertX.ToString(rawCheckNb))}' ");
            sb.AppendLine($"AND A.INSRT_RESNO = N'{SQL_ESCAPE(ConvertX.ToString(MyResno))}' ");
            sb.AppendLine($"AND A.IDID > {baseIdid} ");
            sb.AppendLine("ORDER BY A.IDID ");
            RTNSQL rtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            sb.Clear();
            sb = null;
            if (rtn.RTN_CODE <= 0 || rtn.RTN_DATATABLE == null) return null;
            // Any count mismatch, such as 2 new actions but 3 rows found, gives null instead of a
            // wrong pairing.
            if (rtn.RTN_DATATABLE.Rows.Count != addRows.Count) return null;

            var d = new Dictionary<string, string>();
            for (int i = 0; i < addRows.Count; i++)
                d[ConvertX.ToString(addRows[i]["PHOTO_KEY"])] = ConvertX.ToInt64(rtn.RTN_DATATABLE.Rows[i]["IDID"]).ToString();
            return d;
        }
    }
}
