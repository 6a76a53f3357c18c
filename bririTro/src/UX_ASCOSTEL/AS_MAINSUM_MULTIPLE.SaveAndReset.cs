/*
 * Provides the save, reset and layout handlers of a multi-row service-receipt screen. DATA_SAVE
 * gathers the rows marked Add, Edit or Delete in dtWorkSetList. It normalizes and checks them,
 * draws new receipt numbers, and builds a single SQL batch of DELETE, INSERT and UPDATE statements
 * on AS_RCP. It sends that batch in one proxy call and reloads the data only when the call
 * succeeds. The other methods clear the entry form or the search filters, save or restore the dock
 * layout through one XML file, and write form edits back into the row selected for editing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraLayout;
using System.Linq.Expressions;

using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.SpreadsheetSource.Xlsx;
using DataTable = System.Data.DataTable;
using System.Text;
using static DevExpress.Xpo.DB.DataStoreLongrunnersWatch;

namespace bririTro.UX_ASCOSTEL
{
    //접수 조회 및 현황
    public partial class AS_MAINSUM_MULTIPLE : XtraUserControl
    {
        #region 저장
        private void DATA_SAVE()
        {
            // Nothing to save when the work table was never loaded or holds no rows.
            if (dtWorkSetList == null || dtWorkSetList.Rows.Count == 0)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Only rows whose MODE is exactly Add, Edit or Delete take part; rows with any other
            // MODE are left out of the batch.
            var addRows = dtWorkSetList.AsEnumerable()
                .Where(r => ConvertX.ToString(r["MODE"]) == "Add").ToList();
            var editRows = dtWorkSetList.AsEnumerable()
                .Where(r => ConvertX.ToString(r["MODE"]) == "Edit").ToList();
            var deleteRows = dtWorkSetList.AsEnumerable()
                .Where(r => ConvertX.ToString(r["MODE"]) == "Delete").ToList();

            if (!addRows.Any() && !editRows.Any() && !deleteRows.Any())
            {
                XtraMessageBox.Show("변경된 내용이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // ✅ 전화번호 하이픈 정규화 (저장 직전 한 번만)
            foreach (var row in addRows.Concat(editRows))
                foreach (var col in PHONE_FIELDS)
                    row[col] = NORMALIZE_PHONE(ConvertX.ToString(row[col]));

            // ✅ 사전 검증
            if (!PRE_SAVE_CHECK(addRows.Concat(editRows))) return;

            // Every statement is appended to this one builder, so all changes reach the database
            // through the single call further down.
            StringBuilder sb = new StringBuilder();

            // DELETE
            if (deleteRows.Any())
            {
                // A row already removed from the table has RowState Deleted, and its current
                // values can no longer be read, so its RCP_NB is taken from the Original version.
                // Rows with an empty number are dropped.
                var masterNbList = deleteRows
                    .Select(r => r.RowState == DataRowState.Deleted
                        ? ConvertX.ToString(r["RCP_NB", DataRowVersion.Original])
                        : ConvertX.ToString(r["RCP_NB"]))
                    .Where(nb => !string.IsNullOrEmpty(nb))
                    .ToList();
                // If every deleted row lacks a receipt number, no DELETE statement is written.
                if (masterNbList.Any())
                {
                    // Each number is quoted and its single quotes are doubled, e.g. A1 and O'K
                    // become 'A1','O''K'.
                    string masterNbIn = string.Join(",", masterNbList.Select(nb => $"'{nb.Replace("'", "''")}'"));
                    sb.AppendLine($"DELETE FROM {userInfo.INFDB_NAME}.dbo.AS_RCP ");
                    sb.AppendLine($"WHERE RCP_NB IN ({masterNbIn}); ");
                }
            }

            // ✅ 새 master rcp_nb 일괄 채번
            var newRcpMap = new Dictionary<DataRow, string>();
            // Each added row gets its own number from CommonNumbering("AR"). All numbers are drawn
            // before any statement is built, so the group step below can reuse them.
            foreach (var row in addRows)
                newRcpMap[row] = proxyService.CommonNumbering("AR");

            // ✅ 그룹 일괄 채번
            var groups = addRows.GroupBy(r => ConvertX.ToString(r["RCP_NB_MASTER"])).ToList();
            // Maps each group key to the master number stored in the rows. A key starting with
            // NEW_ takes the new number of its group's first row. For example, two added rows with
            // key NEW_1 that drew X and Y are both stored with master X. Any other key maps to
            // itself.
            var groupNbMap = new Dictionary<string, string>();
            foreach (var grp in groups)
            {
                // Empty keys get no entry; the check below stops the save when such a group
                // exists.
                if (string.IsNullOrEmpty(grp.Key)) { continue; }
                groupNbMap[grp.Key] = grp.Key.StartsWith("NEW_")
                    ? newRcpMap[grp.First()]   // 행별 고유한 RCP_NB 사용
                    : grp.Key;
            }

            // 그룹 미지정 항목 사전 체크
            var noGroup = groups.FirstOrDefault(g => string.IsNullOrEmpty(g.Key));
            // Stops the save when any added row has no group. No SQL has been sent at this point.
            if (noGroup != null)
            {
                XtraMessageBox.Show(
                    $"그룹(RCP_NB_MASTER)이 지정되지 않은 접수 건이 {noGroup.Count()}건 있습니다.\n다시 조회 후 진행해주세요.",
                    "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            // INSERT
            foreach (var row in addRows)
            {
                string newRcpNb = newRcpMap[row];
                // This lookup always finds a key, because an empty group key has already stopped
                // the method.
                string groupNb = groupNbMap[ConvertX.ToString(row["RCP_NB_MASTER"])];

                // The column list must keep the same order as the VALUES lines below; each value
                // line matches one column.
                sb.AppendLine($"INSERT INTO {userInfo.INFDB_NAME}.dbo.AS_RCP (");
                sb.AppendLine("  RCP_NB, RCP_NB_MASTER, RCP_DT, RCP_HHMM");
                sb.AppendLine(", CUST_NM, CUST_PHONE1, CUST_PHONE2");
                sb.AppendLine(", ZIP_CD, ADDRESS_DC, ADDRESS_DETAIL_DC");
                sb.AppendLine(", ITEMGRP_CD, ITEM_CD, PUR_DT_DC, PUR_LOC_DC, MUSANG_DC");
                sb.AppendLine(", SYMPTOM_L_CD, SYMPTOM_M_CD, SYMPTOM_S_CD");
                sb.AppendLine(", DETAIL_DC, REMARK_DC");
                sb.AppendLine(", METHOD_L_CD, METHOD_M_CD, METHOD_S_CD");
                sb.AppendLine(", YUMUSANG_CD");
                sb.AppendLine(", TYPE_L_CD, TYPE_M_CD, TYPE_S_CD");
                sb.AppendLine(", OPER_YUMUSANG");
                sb.AppendLine(", STATUS_CD");
                sb.AppendLine(", CHARGE_DEPT_CD, CHARGE_RESNO, CHAGE_RESNO_CONTACT_DC");
                sb.AppendLine(", INSRT_RESNO, INSRT_DT");
                sb.AppendLine(") VALUES (");
                // The first two values are the newly drawn receipt number and the resolved group
                // number.
                sb.AppendLine($"  '{newRcpNb}', '{groupNb.Replace("'", "''")}'");
                // An empty receipt date falls back to the current moment. Either way it is written
                // as an eight-digit year-month-day string.
                sb.AppendLine($", '{(row["RCP_DTD"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(row["RCP_DTD"])):yyyyMMdd}'");
                // Each cell is turned into text by interpolation, so a DBNull cell is written as
                // an empty string. Single quotes in the text are doubled.
                sb.AppendLine($", '{ $"{row["RCP_HHMM"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["CUST_NM"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["CUST_PHONE1"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["CUST_PHONE2"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["ZIP_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["ADDRESS_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["ADDRESS_DETAIL_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["ITEMGRP_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["ITEM_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["PUR_DT_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["PUR_LOC_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["MUSANG_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["SYMPTOM_L_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["SYMPTOM_M_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["SYMPTOM_S_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["DETAIL_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["REMARK_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["METHOD_L_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["METHOD_M_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["METHOD_S_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["YUMUSANG_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["TYPE_L_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["TYPE_M_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["TYPE_S_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["OPER_YUMUSANG"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["STATUS_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["CHARGE_DEPT_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["CHARGE_RESNO"]}".Replace("'", "''")}'");
                sb.AppendLine($", '{ $"{row["CHAGE_RESNO_CONTACT_DC"]}".Replace("'", "''")}'");
                // The inserting user comes from userInfo, and the insert time comes from the
                // database server's clock.
                sb.AppendLine($", '{userInfo.RESNO}', GETDATE()");
                sb.AppendLine("); ");
            }

            // UPDATE
            foreach (var row in editRows)
            {
                // The UPDATE leaves RCP_NB, RCP_NB_MASTER, RCP_DT and RCP_HHMM unchanged and
                // rewrites every other edited column of the row.
                sb.AppendLine($"UPDATE {userInfo.INFDB_NAME}.dbo.AS_RCP SET ");
                sb.AppendLine($"  CUST_NM            = '{$"{row["CUST_NM"]}".Replace("'", "''")}'");
                sb.AppendLine($", CUST_PHONE1        = '{$"{row["CUST_PHONE1"]}".Replace("'", "''")}'");
                sb.AppendLine($", CUST_PHONE2        = '{$"{row["CUST_PHONE2"]}".Replace("'", "''")}'");
                sb.AppendLine($", ZIP_CD             = '{$"{row["ZIP_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", ADDRESS_DC         = '{$"{row["ADDRESS_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", ADDRESS_DETAIL_DC  = '{$"{row["ADDRESS_DETAIL_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", ITEMGRP_CD         = '{$"{row["ITEMGRP_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", ITEM_CD            = '{$"{row["ITEM_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", PUR_DT_DC          = '{$"{row["PUR_DT_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", PUR_LOC_DC         = '{$"{row["PUR_LOC_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", MUSANG_DC          = '{$"{row["MUSANG_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", SYMPTOM_L_CD       = '{$"{row["SYMPTOM_L_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", SYMPTOM_M_CD       = '{$"{row["SYMPTOM_M_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", SYMPTOM_S_CD       = '{$"{row["SYMPTOM_S_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", DETAIL_DC          = '{$"{row["DETAIL_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", REMARK_DC          = '{$"{row["REMARK_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", METHOD_L_CD        = '{$"{row["METHOD_L_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", METHOD_M_CD        = '{$"{row["METHOD_M_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", METHOD_S_CD        = '{$"{row["METHOD_S_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", YUMUSANG_CD        = '{$"{row["YUMUSANG_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", TYPE_L_CD          = '{$"{row["TYPE_L_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", TYPE_M_CD          = '{$"{row["TYPE_M_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", TYPE_S_CD          = '{$"{row["TYPE_S_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", OPER_YUMUSANG      = '{$"{row["OPER_YUMUSANG"]}".Replace("'", "''")}'");
                sb.AppendLine($", STATUS_CD          = '{$"{row["STATUS_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", CHARGE_DEPT_CD     = '{$"{row["CHARGE_DEPT_CD"]}".Replace("'", "''")}'");
                sb.AppendLine($", CHARGE_RESNO       = '{$"{row["CHARGE_RESNO"]}".Replace("'", "''")}'");
                sb.AppendLine($", CHAGE_RESNO_CONTACT_DC = '{$"{row["CHAGE_RESNO_CONTACT_DC"]}".Replace("'", "''")}'");
                sb.AppendLine($", UPDT_RESNO         = '{userInfo.RESNO}'");
                sb.AppendLine($", UPDT_DT            = GETDATE()");
                // Each row is matched by its current RCP_NB, so every edited row updates only its
                // own receipt.
                sb.AppendLine($"WHERE RCP_NB = '{row.Field<string>("RCP_NB").Replace("'", "''")}'; ");
            }

            // The batch runs in the order it was built: deletes first, then inserts, then updates.
            var result = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
            // An RTN_CODE of zero or less counts as failure. The code, message and detail are
            // shown, and the rows keep their MODE values.
            if (result.RTN_CODE <= 0)
            {
                XtraMessageBox.Show($"저장 중 오류가 발생했습니다.\n{result.RTN_CODE}:{result.RTN_MESSAGE}\n{result.RTN_DETAIL}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            XtraMessageBox.Show("저장이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The data is reloaded only after a successful save, so the grid then shows what the
            // database holds.
            DATA_REFLASH();
        }
        #endregion

        #region 폼 초기화
        /// <summary>
        /// Empties every input of the entry form and sets date and time back to now. Clearing
        /// _editRow and turning edit mode off means the next edit has no target row.
        /// </summary>
        private void FORM_CLEAR()
        {
            TX_CUST_NM.Text = ""; TX_CUST_PHONE1.Text = ""; TX_CUST_PHONE2.Text = "";
            TX_ZIP_CD.Text = ""; TX_ADDRESS_DC.Text = ""; TX_ADDRESS_DETAIL_DC.Text = "";
            TX_ITEM_NM.Text = ""; TX_ITEM_CD.Text = ""; TX_ITEM_DC.Text = "";
            TX_PUR_DT_DC.Text = ""; TX_PUR_LOC_DC.Text = ""; TX_MUSANG_DC.Text = "";
            TX_DETAIL_DC.Text = "";
            CBO_ITEMGRP_CD.EditValue = null; CBO_SYMPTOM_M_CD.EditValue = null; CBO_SYMPTOM_S_CD.EditValue = null;
            CBO_METHOD_L_CD.EditValue = null; CBO_METHOD_M_CD.EditValue = null; CBO_METHOD_S_CD.EditValue = null;
            CBO_TYPE_L_CD.EditValue = null; CBO_TYPE_M_CD.EditValue = null; CBO_TYPE_S_CD.EditValue = null;
            CBO_OPER_YUMUSANG.EditValue = null; CBO_YUMUSANG_CD.EditValue = null; CBO_STATUS_CD.EditValue = null;
            CBO_CHARGE_DEPT_CD.EditValue = null; CBO_CHARGE_RESNO.EditValue = null;
            DTP_RCP_DT.EditValue = DateTime.Now; TX_RCP_HHMM.EditValue = DateTime.Now;
            // The creator field is filled with the current user's name instead of being cleared.
            TX_INSRT_USER_NM.Text = userInfo.USER_NM; TX_REMARK_DC.Text = ""; TX_CHAGE_RESNO_CONTACT_DC.Text = ""; _editRow = null; SET_EDIT_MODE(false);
        }
        #endregion

        #region 엑셀 불러오기 
        private void BTN_EXCEL_LOAD_Click(object sender, EventArgs e) => OpenExcelFile();
        #endregion

        #region 검색  조회
        private void BTN_SELECT_Click(object sender, EventArgs e) => DATA_REFLASH();
        #endregion

        #region 필터 클리어
        /// <summary>
        /// Resets the search filters, not the entry form; BTN_INFO_CLEAR clears the form.
        /// </summary>
        private void BTN_CLEAR_Click(object sender, EventArgs e) => DATA_RESET();
        #endregion

        #region 정보저장 폼 초기화
        private void BTN_INFO_CLEAR_Click(object sender, EventArgs e) => FORM_CLEAR();
        #endregion

        #region 클리어

        /// <summary>
        /// Puts the search conditions back to their starting state and queries again. Clearing grid
        /// filters and sorts keeps hidden rows from staying hidden after the reload.
        /// </summary>
        private void DATA_RESET()
        {
            // Formatting to yyyyMMdd and parsing it back removes the time part, so the range runs
            // from midnight five days ago to midnight today.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now.AddDays(-5)), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            CK_STATUS_CD.EditValue = null; CK_DEPT.EditValue = null; CK_TYPE_S_CD.EditValue = null; CK_CHARGE_NM.EditValue = null;
            TX_CUST_NM_CON.Clear(); TX_CUST_PHONE_CON.Clear(); TX_RCP_NB_CON.Clear(); TX_RCP_RESNO_CON.Clear();
            TX_SEARCH.Clear();
            selectView.ClearColumnsFilter(); selectView.ClearSorting();
            masterView.ClearColumnsFilter(); masterView.ClearSorting();
            DATA_REFLASH();
        }
        #endregion

        #region 폼 저장 - 취소

        private void BTN_FORM_SAVE_Click(object sender, EventArgs e)
        {
            try
            {
                // The current dock arrangement is written to the XML file named by
                // GetDockLayoutPath; any failure is reported instead of thrown.
                DOCK.SaveLayoutToXml(GetDockLayoutPath());
                XtraMessageBox.Show("레이아웃이 저장되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("레이아웃 저장 실패: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the saved layout file so no saved layout stays on disk, then applies the default
        /// layout held in memory.
        /// </summary>
        private void BTN_FORM_RESET_Click(object sender, EventArgs e)
        {
            try
            {
                var xmlPath = GetDockLayoutPath();
                if (File.Exists(xmlPath)) File.Delete(xmlPath);

                // The stream is rewound first, because an earlier restore leaves its position at
                // the end, and reading from there would load nothing.
                _defaultDockLayout.Position = 0;
                DOCK.RestoreLayoutFromStream(_defaultDockLayout);

                XtraMessageBox.Show("레이아웃이 초기화되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("레이아웃 초기화 실패: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the layout file path and creates the folder when it is missing, so saving never
        /// fails on an absent directory.
        /// </summary>
        private string GetDockLayoutPath()
        {
            string dir = Path.Combine(Application.StartupPath, "DockSettingSaves");
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            return Path.Combine(dir, "AS_MAINSUM_MULTIPLE.xml");
        }
        #endregion

        #region 엔터 이벤트
        /// <summary>
        /// Enter in the search box runs the same query as the search button.
        /// </summary>
        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) DATA_REFLASH(); }
        #endregion

        #region 추가
        private void BTN_ADD_MULTI_Click(object sender, EventArgs e)
        {
            CREATE_TEMP_MASTER();
        }
        #endregion

        #region 수정
        /// <summary>
        /// Writes the entry form into the row chosen for editing, then refreshes the grid, ends
        /// edit mode and filters the list to that row's group.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // A row that was removed from its table or detached can no longer be written to, so
            // the edit is refused.
            if (_editRow == null || _editRow.Table == null || _editRow.RowState == DataRowState.Detached)
            {
                XtraMessageBox.Show("수정할 행이 선택되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // ✅ 마감 체크
            if (ConvertX.ToInt32(_editRow["T_CLOSE_YN"]) == 1 ||
                ConvertX.ToInt32(_editRow["T_CX2_CLOSE_YN"]) == 1)
            {
                // Reached when either close flag equals 1; a closed receipt keeps its values.
                XtraMessageBox.Show("마감된 항목은 수정할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            SYNC_FORM_TO_ROW();
            masterView.RefreshData();

            // ✅ 수정 후 해당 그룹 리스트 갱신
            string masterNb = ConvertX.ToString(_editRow["RCP_NB_MASTER"]);
            // The group number was read just before this line, because clearing _editRow here
            // drops the only reference to the row.
            _editRow = null;
            SET_EDIT_MODE(false);
            XtraMessageBox.Show("폼 내용을 선택한 행에 반영했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Runs last, after edit mode is off, so the list shows the edited row's group.
            FILTER_LIST_BY_MASTER(masterNb);
        }
        #endregion
    }
}
