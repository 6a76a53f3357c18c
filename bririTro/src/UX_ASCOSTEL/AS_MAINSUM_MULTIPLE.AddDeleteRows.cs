/*
 * Builds and removes receipt rows in the in-memory table dtWorkSetList for a multi-entry screen,
 * and fills the type combo boxes from the cached code table dtAllCode. The add button first checks
 * the form's required values, makes sure the table has been loaded and resolves a master receipt
 * number, then copies the form into as many new "Add" rows as requested and refilters the list
 * view by that master. Deleting works on the rows selected in masterView. New rows leave the table
 * at once, while saved rows are only flagged "Delete". GET_MISSING_FIELDS is the one rule set,
 * shared by the form check and the row check: each caller passes in its own way of reading a
 * field's value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Localization;


namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl
    {
        #region 분류 콤보 조회
        /// <summary>
        /// 대분류 기준 M_CD 콤보박스 데이터 조회.
        /// 검색어로 시작하는 첫 CD를 현재 값으로 설정.
        /// </summary>
        /// <param name="paramL_CD">대분류 코드</param>
        /// <param name="paramSearch">검색어 (M_CD 콤보 edit text)</param>
        private void DATA_FIND_TYPE_M_COMBOONLY(string paramL_CD, string paramSearch)
        {
            // Keeps only SHIP_T rows under the given L_CD, and GroupBy on M_CD leaves each M_CD
            // once, in the order it first appears.
            var mCdValues = dtAllCode
                .AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("L_CD") == paramL_CD)
                .GroupBy(r => r.Field<string>("M_CD"))
                .Select(g => g.Key)
                .ToList();

            // A blank first item lets the user clear the combo. Every real code follows it, with
            // the code as both value and text.
            var items = new List<CBO_TYPE> { new CBO_TYPE { Value = "", Text = "" } };
            items.AddRange(mCdValues.Select(s => new CBO_TYPE { Value = s, Text = s }));

            CBO_TYPE_M_CD.Properties.DataSource = items;

            // With no search text the current EditValue is left as it is. The list is still
            // rebound, though.
            if (!string.IsNullOrEmpty(paramSearch))
            {
                // 검색어로 M_CD 값 결정
                var matched = mCdValues.FirstOrDefault(w => w.StartsWith(paramSearch, StringComparison.OrdinalIgnoreCase));
                CBO_TYPE_M_CD.EditValue = matched ?? "";
            }
        }

        /// <summary>
        /// 대분류/중분류 기준 S_CD 콤보박스 데이터 조회.
        /// 검색어로 시작하는 첫 CD를 현재 값으로 설정.
        /// </summary>
        /// <param name="paramL_CD">대분류 코드</param>
        /// <param name="paramM_CD">중분류 코드</param>
        /// <param name="paramSearch">검색어 (S_CD 콤보 edit text)</param>
        private void DATA_FIND_TYPE_S_COMBOONLY(string paramL_CD, string paramM_CD, string paramSearch)
        {
            // Same as the M_CD lookup, narrowed by both L_CD and M_CD. Each S_CD appears once, in
            // first-seen order.
            var sCdValues = dtAllCode
                .AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("L_CD") == paramL_CD && w.Field<string>("M_CD") == paramM_CD)
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(g => g.Key)
                .ToList();

            var items = new List<CBO_TYPE> { new CBO_TYPE { Value = "", Text = "" } };
            items.AddRange(sCdValues.Select(s => new CBO_TYPE { Value = s, Text = s }));

            CBO_TYPE_S_CD.Properties.DataSource = items;

            // Empty search text leaves EditValue unchanged. Otherwise the first case-insensitive
            // prefix match is chosen, or "" if nothing matches.
            if (!string.IsNullOrEmpty(paramSearch))
            {
                // 검색어로 S_CD 값 결정
                var matched = sCdValues.FirstOrDefault(w => w.StartsWith(paramSearch, StringComparison.OrdinalIgnoreCase));
                CBO_TYPE_S_CD.EditValue = matched ?? "";
            }
        }
        #endregion

        private void DATA_ADD()
        {
            // Adds no row itself. All the work is handed to CREATE_TEMP_MASTER.
            CREATE_TEMP_MASTER();
        }

        /// <summary>
        /// 필수 항목이 누락된 접수 건이 있으면 메시지 출력 후 false 반환.
        /// </summary>
        private bool PRE_SAVE_CHECK(IEnumerable<DataRow> rows)
        {
            var errors = new List<string>();

            // Rows are checked through the same GET_MISSING_FIELDS rules as the form, reading each
            // field from the row instead of from a control.
            foreach (var row in rows)
            {
                var missing = GET_MISSING_FIELDS(f => ConvertX.ToString(row[f]));
                if (missing.Count == 0) continue;

                string rcpNb = ConvertX.ToString(row["RCP_NB"]);
                // A row with no receipt number yet is labelled by its customer name, so new rows
                // can still be told apart in the message.
                string label = string.IsNullOrEmpty(rcpNb) ? "신규(" + ConvertX.ToString(row["CUST_NM"]) + ")" : rcpNb;
                errors.Add("[" + label + "] " + string.Join(", ", missing.Select(m => m.label)));
            }

            if (errors.Count == 0) return true;

            // Only the first ten problem rows are listed. With 13 errors the message shows ten
            // lines and then "... 외 3건".
            string detail = string.Join("\n", errors.Take(10));
            if (errors.Count > 10) detail += $"\n... 외 {errors.Count - 10}건";

            XtraMessageBox.Show(
                $"필수 항목이 누락된 접수 건이 {errors.Count}건 있습니다.\n\n{detail}",
                "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return false;
        }

        private void BTN_MULTIPLE_ADD_Click(object sender, EventArgs e)
        {
            // A zero, negative or unreadable count stops here, before any check or row creation.
            int addCount = ConvertX.ToInt32(SE_COUNT.EditValue);
            if (addCount <= 0)
            {
                XtraMessageBox.Show("추가할 건수를 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The form must pass the required-field rules first, because every new row is a copy
            // of the form's current values.
            if (!PRE_SAVE_CHECK()) return;

            // A table with no columns has not been loaded yet, so NewRow would have no fields to
            // fill.
            if (dtWorkSetList == null || dtWorkSetList.Columns.Count == 0)
            {
                XtraMessageBox.Show("데이터를 먼저 조회해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A null result means the user cancelled. An empty string is not treated as a cancel.
            string masterRcpNb = RESOLVE_MASTER_RCP_NB();
            if (masterRcpNb == null) return; // 사용자 취소

            // addCount건 반복 생성
            for (int i = 0; i < addCount; i++)
            {
                // Each pass adds one identical row with a blank RCP_NB under the same master. A
                // count of 3 gives three copies.
                ADD_ROW_FROM_FORM(masterRcpNb);
            }

            // 분리된 뷰 갱신
            FILTER_LIST_BY_MASTER(masterRcpNb);
        }

        /// <summary>
        /// Creates a row under a master by copying the shared fields from that master's first row
        /// in table order. Customer name, phones and address detail are left blank. REMARK_DC and
        /// RCP_HHMM are not copied.
        /// </summary>
        private void ADD_DETAIL_ROW(string masterRcpNb)
        {
            DataRow row = dtWorkSetList.NewRow();
            row["MODE"] = "Add";
            row["RCP_NB"] = "";
            row["RCP_NB_MASTER"] = masterRcpNb;

            // 같은 마스터의 첫 행 필드 복사
            var firstRow = dtWorkSetList.AsEnumerable()
                .Where(r => r.Field<string>("RCP_NB_MASTER") == masterRcpNb)
                .ToList();
            // With no existing row for this master, only the date, its yyyyMMdd text and the
            // status "접수" are set.
            if (firstRow.Count > 0)
            {
                DataRow fr = firstRow[0];
                row["RCP_DTD"] = fr["RCP_DTD"];
                row["RCP_DT"] = fr["RCP_DT"];
                row["STATUS_CD"] = fr["STATUS_CD"];
                row["CHARGE_DEPT_CD"] = fr["CHARGE_DEPT_CD"];
                row["CHARGE_DEPT_NM"] = fr["CHARGE_DEPT_NM"];
                row["CHARGE_RESNO"] = fr["CHARGE_RESNO"];
                row["CHARGE_RESNO_NM"] = fr["CHARGE_RESNO_NM"];
                row["YUMUSANG_CD"] = fr["YUMUSANG_CD"];
                row["ZIP_CD"] = fr["ZIP_CD"];
                row["ADDRESS_DC"] = fr["ADDRESS_DC"];
                row["TYPE_L_CD"] = fr["TYPE_L_CD"];
                row["TYPE_M_CD"] = fr["TYPE_M_CD"];
                row["TYPE_S_CD"] = fr["TYPE_S_CD"];
                row["OPER_YUMUSANG"] = fr["OPER_YUMUSANG"];
                row["METHOD_L_CD"] = fr["METHOD_L_CD"];
                row["METHOD_M_CD"] = fr["METHOD_M_CD"];
                row["METHOD_S_CD"] = fr["METHOD_S_CD"];
                row["ITEMGRP_CD"] = fr["ITEMGRP_CD"];
                row["ITEM_NM"] = fr["ITEM_NM"];
                row["ITEM_DC"] = fr["ITEM_DC"];
                row["ITEM_CD"] = fr["ITEM_CD"];
                row["PUR_DT_DC"] = fr["PUR_DT_DC"];
                row["PUR_LOC_DC"] = fr["PUR_LOC_DC"];
                row["MUSANG_DC"] = fr["MUSANG_DC"];
                row["SYMPTOM_L_CD"] = fr["SYMPTOM_L_CD"];
                row["SYMPTOM_M_CD"] = fr["SYMPTOM_M_CD"];
                row["SYMPTOM_S_CD"] = fr["SYMPTOM_S_CD"];
                row["DETAIL_DC"] = fr["DETAIL_DC"];
                // 고객별 항목은 비움
                row["CUST_NM"] = "";
                row["CUST_PHONE1"] = "";
                row["CUST_PHONE2"] = "";
                row["ADDRESS_DETAIL_DC"] = "";
            }
            else
            {
                // 같은 마스터의 행 없음 → 기본값
                row["RCP_DTD"] = DateTime.Today;
                row["RCP_DT"] = DateTime.Today.ToString("yyyyMMdd");
                row["STATUS_CD"] = "접수";
            }

            dtWorkSetList.Rows.Add(row);
        }

        /// <summary>
        /// Copies every form control into one new row marked "Add". Names for the department and
        /// the person in charge are looked up here, so the grid can show them without a further
        /// query.
        /// </summary>
        private void ADD_ROW_FROM_FORM(string masterRcpNb)
        {
            DataRow row = dtWorkSetList.NewRow();
            row["MODE"] = "Add";
            row["RCP_NB"] = "";
            row["RCP_NB_MASTER"] = masterRcpNb;

            // 저장 단위 항목
            DateTime dt = DTP_RCP_DT.EditValue is DateTime ? (DateTime)DTP_RCP_DT.EditValue : DateTime.Today;
            row["RCP_DTD"] = dt;
            row["RCP_DT"] = dt.ToString("yyyyMMdd");
            // The time is stored as "HH:mm", for example "14:05". When the editor holds no
            // DateTime the time is stored as "".
            row["RCP_HHMM"] = TX_RCP_HHMM.EditValue is DateTime ? ((DateTime)TX_RCP_HHMM.EditValue).ToString("HH:mm") : "";
            row["STATUS_CD"] = ConvertX.ToString(CBO_STATUS_CD.EditValue);

            string deptCd = ConvertX.ToString(CBO_CHARGE_DEPT_CD.EditValue);
            string resno = ConvertX.ToString(CBO_CHARGE_RESNO.EditValue);
            DataRow deptRow = dtDept.AsEnumerable().FirstOrDefault(r => r.Field<string>("DEPT_CD") == deptCd);
            DataRow userRow = dtUserDept.AsEnumerable().FirstOrDefault(r => r.Field<string>("RESNO") == resno);
            row["CHARGE_DEPT_CD"] = deptCd;
            row["CHARGE_RESNO"] = resno;
            // When the code is not found in dtDept or dtUserDept, the code itself is stored as the
            // display name.
            row["CHARGE_DEPT_NM"] = deptRow != null ? $"{deptRow["DEPT_NM"]}" : deptCd;
            row["CHARGE_RESNO_NM"] = userRow != null ? $"{userRow["USER_NM"]}" : resno;
            row["CHAGE_RESNO_CONTACT_DC"] = (TX_CHAGE_RESNO_CONTACT_DC.Text ?? "").Trim();

            row["YUMUSANG_CD"] = ConvertX.ToString(CBO_YUMUSANG_CD.EditValue);

            // 고객 정보
            row["CUST_NM"] = (TX_CUST_NM.Text ?? "").Trim();
            // Both phone numbers go through NORMALIZE_PHONE, while the other text fields are only
            // trimmed.
            row["CUST_PHONE1"] = NORMALIZE_PHONE(TX_CUST_PHONE1.Text);
            row["CUST_PHONE2"] = NORMALIZE_PHONE(TX_CUST_PHONE2.Text);
            row["ZIP_CD"] = (TX_ZIP_CD.Text ?? "").Trim();
            row["ADDRESS_DC"] = (TX_ADDRESS_DC.Text ?? "").Trim();
            row["ADDRESS_DETAIL_DC"] = (TX_ADDRESS_DETAIL_DC.Text ?? "").Trim();

            row["TYPE_L_CD"] = ConvertX.ToString(CBO_TYPE_L_CD.EditValue);
            row["TYPE_M_CD"] = ConvertX.ToString(CBO_TYPE_M_CD.EditValue);
            row["TYPE_S_CD"] = ConvertX.ToString(CBO_TYPE_S_CD.EditValue);
            row["OPER_YUMUSANG"] = ConvertX.ToString(CBO_OPER_YUMUSANG.EditValue);
            row["METHOD_L_CD"] = ConvertX.ToString(CBO_METHOD_L_CD.EditValue);
            row["METHOD_M_CD"] = ConvertX.ToString(CBO_METHOD_M_CD.EditValue);
            row["METHOD_S_CD"] = ConvertX.ToString(CBO_METHOD_S_CD.EditValue);

            // 상세 항목
            row["ITEMGRP_CD"] = ConvertX.ToString(CBO_ITEMGRP_CD.EditValue);
            row["ITEM_NM"] = (TX_ITEM_NM.Text ?? "").Trim();
            row["ITEM_DC"] = (TX_ITEM_DC.Text ?? "").Trim();
            row["ITEM_CD"] = (TX_ITEM_CD.Text ?? "").Trim();
            row["PUR_DT_DC"] = (TX_PUR_DT_DC.Text ?? "").Trim();
            row["PUR_LOC_DC"] = (TX_PUR_LOC_DC.Text ?? "").Trim();
            row["MUSANG_DC"] = (TX_MUSANG_DC.Text ?? "").Trim();
            row["SYMPTOM_L_CD"] = ConvertX.ToString(CBO_ITEMGRP_CD.EditValue);
            row["SYMPTOM_M_CD"] = ConvertX.ToString(CBO_SYMPTOM_M_CD.EditValue);
            row["SYMPTOM_S_CD"] = ConvertX.ToString(CBO_SYMPTOM_S_CD.EditValue);
            row["DETAIL_DC"] = (TX_DETAIL_DC.Text ?? "").Trim();
            row["REMARK_DC"] = (TX_REMARK_DC.Text ?? "").Trim();

            // Adding the row to the table is what makes it show up in the bound grid views.
            dtWorkSetList.Rows.Add(row);
        }

        private void DATA_DELETE()
        {
            // Negative handles are not data rows, so they are dropped before any check.
            var selectedRows = masterView.GetSelectedRows()
                .Where(h => h >= 0)
                .ToList();

            if (selectedRows.Count == 0)
            {
                XtraMessageBox.Show("삭제할 행을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 마감 항목 사전 차단: T_CLOSE_YN, T_CX2_CLOSE_YN 중 1개라도 1이면 삭제 불가
            var closedRows = selectedRows
                .Where(h => ConvertX.ToInt32(masterView.GetRowCellValue(h, "T_CLOSE_YN")) == 1
                         || ConvertX.ToInt32(masterView.GetRowCellValue(h, "T_CX2_CLOSE_YN")) == 1)
                .ToList();

            if (closedRows.Count > 0)
            {
                XtraMessageBox.Show(
                    $"마감된 항목이 포함되어 있어 삭제할 수 없습니다.\n({closedRows.Count}건)",
                    "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (XtraMessageBox.Show($"{selectedRows.Count}건을 삭제하시겠습니까?",
                "삭제 확인",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // 뒤에서 앞으로 삭제 (인덱스 변경 방지)
            foreach (var rowHandle in selectedRows.OrderByDescending(h => h))
            {
                // The DataRow is taken from the selected row handle, so the selected row itself is
                // acted on.
                DataRow dataRow = masterView.GetDataRow(rowHandle);

                if (dataRow == null) continue;

                // A row added in this session has never been saved, so Delete() takes it out of
                // the table. A saved row stays in the table with MODE "Delete", so that saving can
                // act on it.
                if (ConvertX.ToString(dataRow["MODE"]) == "Add")
                {
                    // 신규 행 → 완전 제거
                    dataRow.Delete();
                }
                else
                {
                    // 기존 등록 → 삭제 플래그
                    dataRow["MODE"] = "Delete";
                }
            }

            // 분리된 뷰 갱신
            if (selectView.FocusedRowHandle >= 0)
            {
                string masterRcpNb = ConvertX.ToString(selectView.GetRowCellValue(selectView.FocusedRowHandle, "RCP_NB_MASTER"));
                FILTER_LIST_BY_MASTER(masterRcpNb);
            }
        }

        private void BTN_DELETE_Click(object sender, EventArgs e) => DATA_DELETE();

        private void BTN_SAVE_Click(object sender, EventArgs e) => DATA_SAVE();

        /// <summary>
        /// Applies REQUIRED_RULES to every field. SHIP_RULES are added when ITEMGRP_CD is one of
        /// SHIP_ITEMGRPS, and OPER_RULE is added when TYPE_M_CD is "운영사업자" and OPER_YUMUSANG is
        /// blank. Item1 of each rule is the field name passed to getValue.
        /// </summary>
        private List<(string field, string label, string message)> GET_MISSING_FIELDS(Func<string, string> getValue)
        {
            List<(string field, string label, string message)> missing = REQUIRED_RULES
                .Where(r => string.IsNullOrWhiteSpace(getValue(r.Item1)))
                .ToList();

            // The conditional rules are added after the basic ones, so the order of the returned
            // list follows the order of the checks.
            if (SHIP_ITEMGRPS.Contains(getValue("ITEMGRP_CD")))
            {
                missing.AddRange(SHIP_RULES.Where(r => string.IsNullOrWhiteSpace(getValue(r.Item1))));
            }

            if (getValue("TYPE_M_CD") == "운영사업자" && string.IsNullOrWhiteSpace(getValue("OPER_YUMUSANG")))
            {
                missing.Add(OPER_RULE);
            }

            return missing;
        }

        private bool PRE_SAVE_CHECK()
        {
            // Maps field names to the form controls that hold them. GET_MISSING_FIELDS reads its
            // values through this map.
            var controlMap = new Dictionary<string, BaseEdit>
            {
                ["CUST_NM"] = TX_CUST_NM,
                ["CUST_PHONE1"] = TX_CUST_PHONE1,
                ["ZIP_CD"] = TX_ZIP_CD,
                ["ADDRESS_DC"] = TX_ADDRESS_DC,
                ["ADDRESS_DETAIL_DC"] = TX_ADDRESS_DETAIL_DC,
                ["ITEM_CD"] = TX_ITEM_CD,
                ["ITEMGRP_CD"] = CBO_ITEMGRP_CD,
                ["SYMPTOM_M_CD"] = CBO_SYMPTOM_M_CD,
                ["SYMPTOM_S_CD"] = CBO_SYMPTOM_S_CD,
                ["METHOD_L_CD"] = CBO_METHOD_L_CD,
                ["METHOD_M_CD"] = CBO_METHOD_M_CD,
                ["METHOD_S_CD"] = CBO_METHOD_S_CD,
                ["YUMUSANG_CD"] = CBO_YUMUSANG_CD,
                ["STATUS_CD"] = CBO_STATUS_CD,
                ["TYPE_L_CD"] = CBO_TYPE_L_CD,
                ["TYPE_M_CD"] = CBO_TYPE_M_CD,
                ["TYPE_S_CD"] = CBO_TYPE_S_CD,
                ["OPER_YUMUSANG"] = CBO_OPER_YUMUSANG,
                ["DETAIL_DC"] = TX_DETAIL_DC,
                ["CHARGE_DEPT_CD"] = CBO_CHARGE_DEPT_CD,
                ["CHARGE_RESNO"] = CBO_CHARGE_RESNO,
            };

            // A field missing from controlMap reads as "", so any rule on such a field counts as
            // missing.
            var missing = GET_MISSING_FIELDS(field =>
                controlMap.TryGetValue(field, out var ctrl) ? ConvertX.ToString(ctrl.EditValue) : "");

            if (missing.Count == 0) return true;

            // Only the first missing field is reported. Its control gets focus when it is in the
            // map.
            var first = missing[0];
            XtraMessageBox.Show(first.message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (controlMap.TryGetValue(first.field, out var firstCtrl))
                firstCtrl.Focus();
            return false;
        }
    }
}
