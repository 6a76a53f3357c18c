/*
 * Builds the rows for a bulk-receipt screen and drives its cascading code combos.
 * CREATE_TEMP_MASTER adds a placeholder header row and returns its id. OpenExcelFile makes sure
 * the list table has columns and resolves a master id, then lets the user pick a workbook for
 * LoadExcelToGrid. LoadExcelToGrid maps each data row of the first sheet onto a new dtWorkSetList
 * row tied to that master. DOCU_DOWNLOAD copies a bundled template for users to fill in. The
 * EditValueChanged handlers and DATA_FIND_* helpers rebuild the symptom, method and type combo
 * lists from dtAllCode, and every handler does nothing while _isFormLoading is set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.Repository;
using Google.Apis.Util.Store;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Drive.v3;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using File = System.IO.File;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl
    {
        // 신규 마스터/폼 초기화
        private string CREATE_TEMP_MASTER() {
            // The id is "NEW_" followed by a 17-digit local timestamp down to milliseconds, so it
            // is the same key in RCP_NB_MASTER and RCP_NB until a real number replaces it.
            string tempMasterId = string.Format("NEW_{0:yyyyMMddHHmmssfff}", DateTime.Now);

            DataRow drNew = dtWorkSetHeader.NewRow();

            // Every column starts as DBNull, so any column not set below stays empty rather than
            // keeping a default.
            foreach (DataColumn dc in dtWorkSetHeader.Columns) drNew[dc] = DBNull.Value;

            drNew["COPY_NEW"] = "추가";
            drNew["RCP_NB_MASTER"] = tempMasterId;
            drNew["RCP_NB"] = tempMasterId;
            drNew["MODE"] = "Add";


            if (dtWorkSetHeader.Columns.Contains("CUST_NM")) drNew["CUST_NM"] = "(신규)";
            // These optional columns are written only if the header schema has them, and they copy
            // whatever the status and department combos currently hold.
            if (dtWorkSetHeader.Columns.Contains("STATUS_CD")) drNew["STATUS_CD"] = ConvertX.ToString(CBO_STATUS_CD.EditValue);
            if (dtWorkSetHeader.Columns.Contains("CHARGE_DEPT_NM")) drNew["CHARGE_DEPT_NM"] = ConvertX.ToString(CBO_CHARGE_DEPT_CD.EditValue);

            dtWorkSetHeader.Rows.Add(drNew);

            // The new row's handle is found by scanning selectView for the temporary id; if the
            // row is not in the view (for example filtered out), focus is left unchanged.
            int targetRow = -1;

            for (int i = 0; i < selectView.RowCount; i++) {

                if (ConvertX.ToString(selectView.GetRowCellValue(i, "RCP_NB_MASTER")) == tempMasterId) {

                    targetRow = i;
                    break;
                }
            }

            if (targetRow >= 0) {
                selectView.FocusedRowHandle = targetRow;
                selectView.MakeRowVisible(targetRow);
            }

            return tempMasterId;

        }

        // 엑셀 파일 → 그리드
        private void LoadExcelToGrid(string filePath, string masterRcpNb) {
            // Both checks exit with a warning and add nothing to dtWorkSetList.
            if (!File.Exists(filePath)) {
                XtraMessageBox.Show("파일을 찾을 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The extension is lower-cased first, so ".XLSX" passes as well as ".xlsx".
            string ext = Path.GetExtension(filePath).ToLower();
            if (ext != ".xlsx" && ext != ".xls" && ext != ".xlsm") {
                XtraMessageBox.Show("엑셀 파일만 가능합니다. (.xlsx, .xls, .xlsm)", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try {
                // A throwaway SpreadsheetControl is used only to parse the file; the using block
                // disposes it on every return path, including the early ones.
                using (SpreadsheetControl spreadsheetControl1 = new SpreadsheetControl()) {
                    spreadsheetControl1.LoadDocument(filePath);
                    IWorkbook workbook = spreadsheetControl1.Document;
                    if (workbook.Worksheets.Count == 0) {
                        XtraMessageBox.Show("엑셀 파일에 시트가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Only the first worksheet is read; any other sheets are ignored.
                    Worksheet ws = workbook.Worksheets[0];
                    CellRange usedRange = ws.GetUsedRange();
                    // At least two used rows are required: one header row plus one data row.
                    if (usedRange == null || usedRange.RowCount < 2) {
                        XtraMessageBox.Show("엑셀 파일에 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The header row is the top of the used range, not necessarily sheet row 1, so
                    // blank rows above the table are tolerated.
                    int headerRowIndex = usedRange.TopRowIndex;

                    // 엑셀 헤더명 → 컬럼인덱스 매핑
                    Dictionary<string, int> headerMap = new Dictionary<string, int>();

                    // Header text is trimmed and blank headers are skipped; if two columns share a
                    // header, the later column wins because the indexer overwrites.
                    for (int col = usedRange.LeftColumnIndex; col <= usedRange.RightColumnIndex; col++) {
                        string headerText = ConvertX.ToString(ws.Cells[headerRowIndex, col].Value).Trim();

                        if (!string.IsNullOrEmpty(headerText))
                            headerMap[headerText] = col;
                    }

                    int addedCount = 0;

                    // Data rows are read from just below the header to the bottom of the used
                    // range; a header missing from the sheet simply yields "" for that field.
                    for (int excelRow = headerRowIndex + 1; excelRow <= usedRange.BottomRowIndex; excelRow++) {
                        string custNm = GetExcelCell(ws, excelRow, headerMap, "고객명");
                        string custPhone1 = GetExcelCell(ws, excelRow, headerMap, "대표번호");

                        // A row with neither a customer name nor a main number is treated as blank
                        // and skipped without counting.
                        if (string.IsNullOrWhiteSpace(custNm) && string.IsNullOrWhiteSpace(custPhone1))
                            continue;

                        DataRow dr = dtWorkSetList.NewRow();

                        dr["MODE"] = "Add";
                        dr["RCP_NB"] = "";
                        dr["RCP_NB_MASTER"] = masterRcpNb;

                        // Receipt date, time and status come from the import moment and a fixed
                        // value, not from the sheet.
                        dr["RCP_DTD"] = DateTime.Today;
                        dr["RCP_DT"] = DateTime.Today.ToString("yyyyMMdd");
                        dr["RCP_HHMM"] = DateTime.Now.ToString("HH:mm");
                        dr["STATUS_CD"] = "접수";

                        var excelDeptNm = GetExcelCell(ws, excelRow, headerMap, "담당부서");
                        var excelUserNm = GetExcelCell(ws, excelRow, headerMap, "담당자명");

                        // Department and user codes are looked up by exact display name and take
                        // the first match; an unknown or blank name gives "" while the name text
                        // is still stored below.
                        dr["CHARGE_DEPT_CD"] = dtDept.AsEnumerable().FirstOrDefault(r2 => r2.Field<string>("DEPT_NM") == excelDeptNm)?.Field<string>("DEPT_CD") ?? "";
                        dr["CHARGE_RESNO"] = dtUserDept.AsEnumerable().FirstOrDefault(r2 => r2.Field<string>("USER_NM") == excelUserNm)?.Field<string>("RESNO") ?? "";
                        // The contact number comes from the TEL_HP of the same first matching user
                        // row.
                        dr["CHAGE_RESNO_CONTACT_DC"] = dtUserDept.AsEnumerable().FirstOrDefault(r2 => r2.Field<string>("USER_NM") == excelUserNm)?.Field<string>("TEL_HP") ?? "";

                        dr["CHARGE_DEPT_NM"] = excelDeptNm;
                        dr["CHARGE_RESNO_NM"] = excelUserNm;

                        dr["YUMUSANG_CD"] = GetExcelCell(ws, excelRow, headerMap, "유무상구분");

                        dr["CUST_NM"] = custNm;
                        dr["CUST_PHONE1"] = NORMALIZE_PHONE(custPhone1);
                        dr["CUST_PHONE2"] = NORMALIZE_PHONE(GetExcelCell(ws, excelRow, headerMap, "연락처"));

                        dr["ZIP_CD"] = GetExcelCell(ws, excelRow, headerMap, "우편번호");
                        dr["ADDRESS_DC"] = GetExcelCell(ws, excelRow, headerMap, "주소");
                        // The two detail cells are joined with a space, e.g. "Apt 3" and "Room 2"
                        // become "Apt 3 Room 2".
                        dr["ADDRESS_DETAIL_DC"] = CombineAddressDetail(GetExcelCell(ws, excelRow, headerMap, "주소 상세-1"), GetExcelCell(ws, excelRow, headerMap, "주소 상세-2"));

                        dr["TYPE_L_CD"] = GetExcelCell(ws, excelRow, headerMap, "납품처(대)");
                        dr["TYPE_M_CD"] = GetExcelCell(ws, excelRow, headerMap, "납품처(중)");
                        dr["TYPE_S_CD"] = GetExcelCell(ws, excelRow, headerMap, "납품처(소)");

                        dr["OPER_YUMUSANG"] = GetExcelCell(ws, excelRow, headerMap, "운영사업자 유무상");
                        dr["METHOD_L_CD"] = GetExcelCell(ws, excelRow, headerMap, "접수방법(대)");
                        dr["METHOD_M_CD"] = GetExcelCell(ws, excelRow, headerMap, "접수방법(중)");
                        dr["METHOD_S_CD"] = GetExcelCell(ws, excelRow, headerMap, "접수방법(소)");

                        dr["ITEMGRP_CD"] = GetExcelCell(ws, excelRow, headerMap, "제품군");
                        dr["ITEM_CD"] = GetExcelCell(ws, excelRow, headerMap, "모델코드");
                        dr["ITEM_NM"] = GetExcelCell(ws, excelRow, headerMap, "모델명");
                        dr["ITEM_DC"] = GetExcelCell(ws, excelRow, headerMap, "규격");

                        // Kept as text; a date-formatted cell arrives as a yyyy-MM-dd string from
                        // GetExcelCell.
                        dr["PUR_DT_DC"] = GetExcelCell(ws, excelRow, headerMap, "구매일");       // 텍스트

                        // 증상 (대 = 제품군 자동, 중/소 = 그대로)
                        dr["SYMPTOM_L_CD"] = GetExcelCell(ws, excelRow, headerMap, "제품군");
                        // The large symptom code above reuses the item-group column, so it always
                        // equals ITEMGRP_CD for the row.
                        dr["SYMPTOM_M_CD"] = GetExcelCell(ws, excelRow, headerMap, "증상(중)");
                        dr["SYMPTOM_S_CD"] = GetExcelCell(ws, excelRow, headerMap, "증상(소)");

                        dr["DETAIL_DC"] = CombineDetail(GetExcelCell(ws, excelRow, headerMap, "접수내역-1"), GetExcelCell(ws, excelRow, headerMap, "접수내역-2"));

                        dr["REMARK_DC"] = GetExcelCell(ws, excelRow, headerMap, "특이사항");

                        dtWorkSetList.Rows.Add(dr);
                        addedCount++;
                    }

                    // Rows added so far stay in dtWorkSetList even if a later row throws, since
                    // the catch below does not remove them.
                    if (addedCount == 0) {
                        XtraMessageBox.Show("불러올 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Runs only when at least one row was added, passing the same master id the
                    // rows were stamped with.
                    FILTER_LIST_BY_MASTER(masterRcpNb);

                    XtraMessageBox.Show(string.Format("엑셀에서 {0}건을 불러왔습니다.", addedCount), "알림",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex) {
                // Any failure from loading, reading cells or adding rows ends here with the
                // exception message shown.
                XtraMessageBox.Show("엑셀 파일을 불러오는 중 오류가 발생했습니다.\n" + ex.Message, "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 엑셀 셀 읽기 헬퍼
        private string GetExcelCell(Worksheet sheet, int row, Dictionary<string, int> headerMap, string header) {
            int colIdx;
            // A header not present in the sheet is not an error; the field is just empty.
            if (!headerMap.TryGetValue(header, out colIdx)) return "";

            var cellVal = sheet.Cells[row, colIdx].Value;
            if (cellVal.IsEmpty) return "";

            // Date cells are formatted as yyyy-MM-dd; every other value uses its ToString form,
            // trimmed.
            if (cellVal.IsDateTime)
                return cellVal.DateTimeValue.ToString("yyyy-MM-dd");

            return cellVal.ToString().Trim();
        }

        // 둘 다 있으면 "주소상세-1 + ' ' + 주소상세-2" 로 합침
        private string CombineAddressDetail(string d1, string d2) {
            // Null and whitespace-only parts both count as empty, so the result never has a stray
            // leading or trailing space.
            d1 = (d1 ?? "").Trim();
            d2 = (d2 ?? "").Trim();

            if (string.IsNullOrEmpty(d1)) return d2;
            if (string.IsNullOrEmpty(d2)) return d1;

            return d1 + " " + d2;
        }

        /// <summary>
        /// Same rules as CombineAddressDetail but joined by a comma with no space: "A" and "B" give
        /// "A,B", "" and "B" give "B".
        /// </summary>
        private string CombineDetail(string d1, string d2) {
            d1 = (d1 ?? "").Trim();
            d2 = (d2 ?? "").Trim();

            if (string.IsNullOrEmpty(d1)) return d2;
            if (string.IsNullOrEmpty(d2)) return d1;

            return d1 + "," + d2;
        }


        #region 엑셀 파일 열기

        /// <summary>
        /// The schema must exist before rows can be created, so DATA_REFLASH is called when
        /// dtWorkSetList is null or has no columns, and the import stops if columns are still
        /// missing.
        /// </summary>
        private void OpenExcelFile() {
            if (dtWorkSetList == null || dtWorkSetList.Columns.Count == 0) {
                DATA_REFLASH();

                if (dtWorkSetList.Columns.Count == 0) {
                    XtraMessageBox.Show("데이터 스키마를 초기화할 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The master id is resolved before the dialog opens; a null result cancels the import
            // without showing the file picker.
            string masterRcpNb = RESOLVE_MASTER_RCP_NB();
            if (masterRcpNb == null) return;

            using (OpenFileDialog ofd = new OpenFileDialog()) {
                ofd.Title = "엑셀 양식 선택";
                ofd.Filter = "엑셀 파일 (*.xlsx, *.xls, *.xlsm)|*.xlsx;*.xls;*.xlsm";
                ofd.Multiselect = false;

                // Cancelling the dialog leaves the grid untouched.
                if (ofd.ShowDialog() == DialogResult.OK)
                    LoadExcelToGrid(ofd.FileName, masterRcpNb);
            }
        }

        #endregion 엑셀 파일 열기

        #region 양식 다운로드 / 업로드
        private void DOCU_DOWNLOAD() {
            // The template is read from the ReportForm folder under the application's startup
            // directory.
            string sourcePath = Path.Combine(Application.StartupPath, "ReportForm", "CALLETO_MULTIPLE.xlsx");

            if (!File.Exists(sourcePath)) {
                XtraMessageBox.Show("양식 파일을 찾을 수 없습니다.\n" + sourcePath, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try {
                var saveFileDialog = new SaveFileDialog { Filter = "Excel Files|*.xlsx", FileName = "다량 접수건 엑셀 폼.xlsx" };

                if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                    // Overwrite is true, so an existing file at the chosen path is replaced.
                    File.Copy(sourcePath, saveFileDialog.FileName, true);

                    if (XtraMessageBox.Show("다운로드가 완료되었습니다. 파일을 여시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        // The copied file is handed to Process.Start only if the user answers Yes.
                        Process.Start(saveFileDialog.FileName);
                    }
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show("다운로드 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DOCU_UPLOAD() {
            // Uploading is the same flow as opening an Excel file, including schema and master
            // checks.
            OpenExcelFile();
        }

        #endregion 양식 다운로드 / 업로드

        #region 코드컬럼 이벤트 핸들러

        private void CBO_ITEMGRP_CD_EditValueChanged(object sender, EventArgs e) {
            // Every handler below returns while the form is loading, so programmatic value setting
            // during load does not rebuild lists or clear selections.
            if (_isFormLoading)
                return;
            var itemGrp = ConvertX.ToString(CBO_ITEMGRP_CD.EditValue);
            if (string.IsNullOrEmpty(itemGrp)) {
                // Control visibility when no item group is selected
                GROUP_SHIP.Visibility = LayoutVisibility.Never;
                CBO_OPER_YUMUSANGitem.Visibility = LayoutVisibility.Never;
            }
            else {
                // The ITEMGRPT code row whose S_CD equals the item group supplies the L_CD used
                // for both the method and type large combos.
                var drGrpT = dtAllCode.AsEnumerable().Where(w =>
                    w.Field<string>("G_CD") == "ITEMGRPT" && w.Field<string>("S_CD") == itemGrp).FirstOrDefault();
                if (drGrpT != null) {
                    CBO_METHOD_L_CD.EditValue = drGrpT.Field<string>("L_CD");
                    CBO_TYPE_L_CD.EditValue = drGrpT.Field<string>("L_CD");

                    // The symptom mid list is rebuilt for the new item group and both symptom
                    // selections are cleared, so no stale pair from the old group stays selected.
                    DATA_FIND_SYMP_M_COMBOONLY(itemGrp, "");
                    CBO_SYMPTOM_M_CD.EditValue = null;
                    CBO_SYMPTOM_S_CD.EditValue = null;
                }

                // 제품군에 따른 컨트롤 visibility 설정
                bool isChargerType = new[] { "급속충전기", "중속충전기", "완속충전기", "버스충전기", "서버PC" }.Contains(itemGrp);

                // The shipping group and operator paid/free combo are shown only for the five
                // charger and server-PC item groups listed above; any other group hides them.
                GROUP_SHIP.Visibility = isChargerType ? LayoutVisibility.Always : LayoutVisibility.Never;
                CBO_OPER_YUMUSANGitem.Visibility = isChargerType ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        private void CBO_SYMPTOM_M_CD_EditValueChanged(object sender, EventArgs e) {
            if (_isFormLoading)
                return;

            // An empty mid value only clears the small selection; the small list's data source is
            // left as it was.
            if (string.IsNullOrEmpty($"{CBO_SYMPTOM_M_CD.EditValue}")) {
                CBO_SYMPTOM_S_CD.ItemIndex = -1;
            }
            else {
                DATA_FIND_SYMP_S_COMBOONLY(
                    ConvertX.ToString(CBO_ITEMGRP_CD.EditValue),
                    ConvertX.ToString(CBO_SYMPTOM_M_CD.EditValue), ""
                );
            }
        }

        private void CBO_METHOD_L_CD_EditValueChanged(object sender, EventArgs e) {
            if (_isFormLoading)
                return;

            // Only null stops the refresh; an empty-string value still rebuilds the mid list,
            // which then holds just the blank entry.
            if (CBO_METHOD_L_CD.EditValue == null) return;

            DATA_FIND_METHOD_M_COMBOONLY(ConvertX.ToString(CBO_METHOD_L_CD.EditValue), "");
        }

        private void CBO_METHOD_M_CD_EditValueChanged(object sender, EventArgs e) {
            if (_isFormLoading)
                return;

            // The small list is rebuilt only when both large and mid have text.
            if (!string.IsNullOrEmpty($"{CBO_METHOD_L_CD.EditValue}") &&
                !string.IsNullOrEmpty($"{CBO_METHOD_M_CD.EditValue}")) {
                DATA_FIND_METHOD_S_COMBOONLY(
                    ConvertX.ToString(CBO_METHOD_L_CD.EditValue),
                    ConvertX.ToString(CBO_METHOD_M_CD.EditValue), ""
                );
            }

            // Runs even after a rebuild, so changing the mid value always leaves the small combo
            // unselected.
            CBO_METHOD_S_CD.ItemIndex = -1;     // 소분류 초기화
        }

        private void CBO_TYPE_L_CD_EditValueChanged(object sender, EventArgs e) {
            if (_isFormLoading)
                return;

            if (CBO_TYPE_L_CD.EditValue == null) return;

            DATA_FIND_TYPE_M_COMBOONLY(ConvertX.ToString(CBO_TYPE_L_CD.EditValue), "");
        }

        private void CBO_TYPE_M_CD_EditValueChanged(object sender, EventArgs e) {
            if (_isFormLoading)
                return;

            // Unlike the method handler, this checks for null only, so empty strings still trigger
            // a rebuild.
            if (CBO_TYPE_L_CD.EditValue != null && CBO_TYPE_M_CD.EditValue != null) {
                DATA_FIND_TYPE_S_COMBOONLY(
                    ConvertX.ToString(CBO_TYPE_L_CD.EditValue),
                    ConvertX.ToString(CBO_TYPE_M_CD.EditValue), ""
                );
            }

            // Cleared after any rebuild, so the small type selection never survives a mid change.
            CBO_TYPE_S_CD.EditValue = null;
        }

        private void DATA_FIND_SYMP_M_COMBOONLY(string paramL_CD, string paramSearch) {
            // Only SYMP rows for this large code with KEY_CD "Y" are used; sorting by DISP_SQ
            // before GroupBy keeps each distinct M_CD in the order of its first, lowest-sequence
            // row.
            var filtered = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SYMP"
                            && w.Field<string>("L_CD") == paramL_CD
                            && w.Field<string>("KEY_CD") == "Y")
                .OrderBy(o => o.Field<int>("DISP_SQ"))
                .GroupBy(r => r.Field<string>("M_CD"))
                .Select(g => g.Key);

            // A leading blank entry lets the user choose no value.
            var lstFilter = new List<CBO_TYPE> {
        new CBO_TYPE { Value = "", Text = "" }
    };
            lstFilter.AddRange(filtered.Select(s => new CBO_TYPE { Value = s, Text = s }));

            CBO_SYMPTOM_M_CD.Properties.DataSource = lstFilter;

            // Each call in this file passes "" here, so EditValue is left untouched and only the
            // list changes.
            if (!string.IsNullOrEmpty(paramSearch)) {
                // The first code starting with the search text is chosen; with no match the value
                // becomes "".
                var matched = filtered.FirstOrDefault(w => w.StartsWith(paramSearch));
                CBO_SYMPTOM_M_CD.EditValue = matched ?? "";
            }
        }

        private void DATA_FIND_SYMP_S_COMBOONLY(string paramL_CD, string paramM_CD, string paramSearch) {
            var filtered = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SYMP"
                            && w.Field<string>("L_CD") == paramL_CD
                            && w.Field<string>("M_CD") == paramM_CD
                            && w.Field<string>("KEY_CD") == "Y")
                .OrderBy(o => o.Field<int>("DISP_SQ"))
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(g => g.Key);

            var lstFilter = new List<CBO_TYPE> {
        new CBO_TYPE { Value = "", Text = "" }
    };
            lstFilter.AddRange(filtered.Select(s => new CBO_TYPE { Value = s, Text = s }));

            CBO_SYMPTOM_S_CD.Properties.DataSource = lstFilter;

            if (!string.IsNullOrEmpty(paramSearch)) {
                var matched = filtered.FirstOrDefault(w => w.StartsWith(paramSearch));
                CBO_SYMPTOM_S_CD.EditValue = matched ?? "";
            }
        }

        private void DATA_FIND_METHOD_M_COMBOONLY(string paramL_CD, string paramSearch) {
            // Method lists use RCPMETHOD_T rows with no KEY_CD filter and no DISP_SQ sort, so
            // codes appear in dtAllCode row order, deduplicated by GroupBy.
            var grouped = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "RCPMETHOD_T" &&
                            w.Field<string>("L_CD") == paramL_CD)
                .GroupBy(r => r.Field<string>("M_CD"))
                .Select(g => g.Key);

            var lstFilter = new List<CBO_TYPE> {
        new CBO_TYPE { Value = "", Text = "" }
    };
            lstFilter.AddRange(grouped.Select(s => new CBO_TYPE { Value = s, Text = s }));

            CBO_METHOD_M_CD.Properties.DataSource = lstFilter;

            if (!string.IsNullOrEmpty(paramSearch)) {
                var matched = grouped.FirstOrDefault(w => w.StartsWith(paramSearch));
                CBO_METHOD_M_CD.EditValue = matched ?? "";
            }
        }

        private void DATA_FIND_METHOD_S_COMBOONLY(string paramL_CD, string paramM_CD, string paramSearch) {
            // Like the mid list, small codes are distinct S_CD values for this large and mid pair,
            // in dtAllCode row order after the blank entry.
            var grouped = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "RCPMETHOD_T" &&
                            w.Field<string>("L_CD") == paramL_CD &&
                            w.Field<string>("M_CD") == paramM_CD)
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(g => g.Key);

            var lstFilter = new List<CBO_TYPE> {
        new CBO_TYPE { Value = "", Text = "" }
    };
            lstFilter.AddRange(grouped.Select(s => new CBO_TYPE { Value = s, Text = s }));

            CBO_METHOD_S_CD.Properties.DataSource = lstFilter;

            if (!string.IsNullOrEmpty(paramSearch)) {
                var matched = grouped.FirstOrDefault(w => w.StartsWith(paramSearch));
                CBO_METHOD_S_CD.EditValue = matched ?? "";
            }
        }

        #endregion 코드컬럼 이벤트 핸들러


    }
}
