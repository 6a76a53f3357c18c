/*
 * Handles the receipt editor's grid behaviour and lookup popups. It copies form controls into the
 * row being edited, runs a custom Ctrl+V path for the two multi-line text columns, blocks edits on
 * closed rows, cleans phone numbers, accepts Excel file drops and filters the detail grid by the
 * focused master receipt. It also opens address and item search popups whose results fill form
 * fields. Pasting relies on state shared between KeyDown and KeyUp: KeyDown saves the clipboard
 * text and its parsed rows, then puts a single space on the clipboard; KeyUp restores the
 * clipboard and writes one parsed row per grid row, starting at the focused row. Grid edits and
 * pastes mark a row's MODE as "Edit" when it is empty.
 */
namespace bririTro.UX_ASCOSTEL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using bririTro.UX_ZALTADOR;

public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl
{
    // ── 폼 컨트롤 ↔ _editRow 동기화 ──
    private void SYNC_FORM_TO_ROW()
    {
        // Skips a missing or detached row, so values are only written to a row that still belongs
        // to a table.
        if (_editRow == null || _editRow.Table == null || _editRow.RowState == DataRowState.Detached)
            return;

        // 컨트롤 값 추출
        string deptCd = ConvertX.ToString(CBO_CHARGE_DEPT_CD.EditValue);
        // Codes are read once and reused for both the code columns and the name lookups below.
        string resno  = ConvertX.ToString(CBO_CHARGE_RESNO.EditValue);

        // 표시 텍스트 조회
        DataRow deptRow = dtDept.AsEnumerable().FirstOrDefault(r => r.Field<string>("DEPT_CD") == deptCd);
        // Display names come from the lookup tables; when no row matches, the name column falls
        // back to the raw code, e.g. an unknown department code "D9" is stored as its own name.
        DataRow userRow = dtUserDept.AsEnumerable().FirstOrDefault(r => r.Field<string>("RESNO") == resno);

        // Falls back to today when the date editor holds no DateTime.
        DateTime dt = DTP_RCP_DT.EditValue is DateTime d ? d : DateTime.Today;
        _editRow["RCP_DTD"] = dt;
        // The same date is kept twice: as a DateTime in RCP_DTD and as eight-digit yyyyMMdd text
        // in RCP_DT.
        _editRow["RCP_DT"]  = dt.ToString("yyyyMMdd");
        // The time editor's value is stored as HH:mm text, or as an empty string when it holds no
        // DateTime.
        _editRow["RCP_HHMM"] = TX_RCP_HHMM.EditValue is DateTime t ? t.ToString("HH:mm") : "";
        _editRow["STATUS_CD"] = ConvertX.ToString(CBO_STATUS_CD.EditValue);
        _editRow["CHARGE_DEPT_CD"] = deptCd;
        _editRow["CHARGE_RESNO"]   = resno;
        _editRow["CHARGE_DEPT_NM"] = deptRow != null ? $"{deptRow["DEPT_NM"]}" : deptCd;
        _editRow["CHARGE_RESNO_NM"] = userRow != null ? $"{userRow["USER_NM"]}" : resno;
        _editRow["CHAGE_RESNO_CONTACT_DC"] = TX_CHAGE_RESNO_CONTACT_DC.Text.Trim();
        _editRow["YUMUSANG_CD"]    = ConvertX.ToString(CBO_YUMUSANG_CD.EditValue);

        _editRow["CUST_NM"]    = TX_CUST_NM.Text.Trim();
        // Phone numbers go through NORMALIZE_PHONE, the same cleanup applied to grid edits of the
        // phone columns.
        _editRow["CUST_PHONE1"] = NORMALIZE_PHONE(TX_CUST_PHONE1.Text);
        _editRow["CUST_PHONE2"] = NORMALIZE_PHONE(TX_CUST_PHONE2.Text);
        _editRow["ZIP_CD"]         = TX_ZIP_CD.Text.Trim();
        _editRow["ADDRESS_DC"]     = TX_ADDRESS_DC.Text.Trim();
        _editRow["ADDRESS_DETAIL_DC"]  = TX_ADDRESS_DETAIL_DC.Text.Trim();
        _editRow["TYPE_L_CD"]         = ConvertX.ToString(CBO_TYPE_L_CD.EditValue);
        _editRow["TYPE_M_CD"]         = ConvertX.ToString(CBO_TYPE_M_CD.EditValue);
        _editRow["TYPE_S_CD"]         = ConvertX.ToString(CBO_TYPE_S_CD.EditValue);
        _editRow["OPER_YUMUSANG"]  = ConvertX.ToString(CBO_OPER_YUMUSANG.EditValue);
        _editRow["METHOD_L_CD"]      = ConvertX.ToString(CBO_METHOD_L_CD.EditValue);
        _editRow["METHOD_M_CD"]     = ConvertX.ToString(CBO_METHOD_M_CD.EditValue);
        _editRow["METHOD_S_CD"]     = ConvertX.ToString(CBO_METHOD_S_CD.EditValue);
        _editRow["ITEMGRP_CD"]      = ConvertX.ToString(CBO_ITEMGRP_CD.EditValue);
        _editRow["ITEM_NM"]        = TX_ITEM_NM.Text.Trim();
        _editRow["ITEM_DC"]        = TX_ITEM_DC.Text.Trim();
        _editRow["ITEM_CD"]        = TX_ITEM_CD.Text.Trim();
        _editRow["PUR_DT_DC"]      = TX_PUR_DT_DC.Text.Trim();
        _editRow["PUR_LOC_DC"]     = TX_PUR_LOC_DC.Text.Trim();
        _editRow["MUSANG_DC"]      = TX_MUSANG_DC.Text.Trim();
        _editRow["SYMPTOM_L_CD"]      = ConvertX.ToString(CBO_ITEMGRP_CD.EditValue);
        _editRow["SYMPTOM_M_CD"]     = ConvertX.ToString(CBO_SYMPTOM_M_CD.EditValue);
        _editRow["SYMPTOM_S_CD"]     = ConvertX.ToString(CBO_SYMPTOM_S_CD.EditValue);
        _editRow["DETAIL_DC"]      = TX_DETAIL_DC.Text.Trim();
        _editRow["REMARK_DC"]      = TX_REMARK_DC.Text.Trim();
        // Only an empty MODE is set to "Edit"; any existing mode is left as it is.
        if (ConvertX.ToString(_editRow["MODE"]) == "") _editRow["MODE"] = "Edit";
    }

    private void BTN_EXCEL_DOWNLOAD_Click(object sender, EventArgs e)
    {
        DOCU_DOWNLOAD();
    }

    private void masterView_KeyDown(object sender, KeyEventArgs e)
    {
        // Only Ctrl+V continues; every other key combination leaves the grid's default handling
        // alone.
        if (!e.Control || e.KeyCode != Keys.V) return;
        string fieldName = masterView.FocusedColumn?.FieldName;

        string[] multiLineFields = { "ADDRESS_DETAIL_DC", "DETAIL_DC" };
        // Only the two multi-line columns use the custom paste; other columns keep the grid's own
        // paste.
        if (!multiLineFields.Contains(fieldName)) return;

        // The flag tells KeyUp that the clipboard was swapped. The original text is saved and
        // parsed before a single space replaces it, so the grid's default paste inserts only that
        // space while the real rows wait for KeyUp.
        _customPasteActive = true;

        // 원본 클립보드를 임시 보관
        _originalClipText = Clipboard.GetText();

        // TSV 파싱하여 행 배열로 보관
        _parsedRows = ParseClipboardTsv(_originalClipText);

        // 클립보드에 공백을 넣어 TS를 기본 붙여넣기에서 무해하게 처리
        Clipboard.SetText(" ");
    }

    /// <summary>
    /// masterView KeyDown/KeyUp cells 영역 Ctrl+V 가로챔
    /// 주소세부/요구사항 필드에서 다행/콤마 TSV 붙여넣기 시 TS 개행 문제를 회피하기 위해
    /// KeyDown에서 클립보드를 공백으로 임시 대체 후 KeyUp시 원복하며 TS를 직접 파싱하여 붙여넣음
    /// </summary>
    private void masterView_KeyUp(object sender, KeyEventArgs e)
    {
        // V를 뗄 때 플래그 해제
        if (!(e.Control && e.KeyCode == Keys.V) || !_customPasteActive) return;
        // The flag is cleared first, so a second KeyUp for the same press does not run the paste
        // again.
        _customPasteActive = false;

        string fieldName = masterView.FocusedColumn?.FieldName;
        string[] multiLineFields = { "ADDRESS_DETAIL_DC", "DETAIL_DC" };

        // The parsed rows are written only when the focused column is still one of the two
        // multi-line columns.
        if (!multiLineFields.Contains(fieldName)) return;

        // 클립보드 원복 (다른 열 붙여넣기 시 방해받지 않도록)
        try { Clipboard.SetText(_originalClipText); } catch { /* ignore */ }

        // 파싱 실패하면 취소
        if (_parsedRows == null || _parsedRows.Count == 0) return;

        // A negative handle means no data row is focused, so nothing is pasted.
        int startRow = masterView.FocusedRowHandle;
        if (startRow < 0) return;

        // 행별 값 할당
        for (int li = 0; li < _parsedRows.Count; li++)
        {
            // Parsed row li goes to the li-th row below the focused row. Rows past the end are
            // dropped; for example, 5 parsed rows starting at handle 8 in a 10-row view fill
            // handles 8 and 9 only.
            int rowHandle = startRow + li;
            if (rowHandle >= masterView.RowCount) break;

            DataRow dr = masterView.GetDataRow(rowHandle);
            if (dr == null) continue;

            // Cells are merged per field by MergeClipboardCells, so a two-column copy becomes one
            // cell value.
            string val = MergeClipboardCells(fieldName, _parsedRows[li]);
            masterView.SetRowCellValue(rowHandle, fieldName, val);

            // MODE 기본
            if (string.Format("{0}", dr["MODE"]) == "")
                masterView.SetRowCellValue(rowHandle, "MODE", "Edit");
        }

        // The parsed rows are cleared so that a later paste cannot reuse them.
        _parsedRows = null; // 초기화
    }

    /// <summary>
    /// 클립보드 열 → 필드 값 병합 (첫째 열 / 둘째 열)
    /// </summary>
    private string MergeClipboardCells(string fieldName, string[] cols)
    {
        // For the two multi-line fields, the first two clipboard columns are trimmed and passed to
        // the matching combine helper. A missing column becomes an empty string, and columns after
        // the second are ignored. Any other field takes the first column only.
        switch (fieldName)
        {
            case "ADDRESS_DETAIL_DC":
                return CombineAddressDetail(
                    cols.Length > 0 ? cols[0].Trim() : "",
                    cols.Length > 1 ? cols[1].Trim() : "");
            case "DETAIL_DC":
                return CombineDetail(
                    cols.Length > 0 ? cols[0].Trim() : "",
                    cols.Length > 1 ? cols[1].Trim() : "");
            default:
                return cols.Length > 0 ? cols[0].Trim() : "";
        }
    }

    /// <summary>
    /// Excel 클립보드 TSV 파싱 (다행 + 따옴표 처리)
    /// Excel이 멀티라인 셀을 TSV 복사 시 "셀내용"으로 감싸고 셀내 개행은 \n으로 전달함
    /// </summary>
    private List<string[]> ParseClipboardTsv(string text)
    {
        // Parser state: rows holds finished rows, cells holds the current row's cells, sb holds
        // the current cell's text, and inQuote marks a quoted cell.
        var rows = new List<string[]>();
        var cells = new List<string>();
        var sb = new System.Text.StringBuilder();
        bool inQuote = false;

        for (int i = 0; i < text.Length; i++)
        {
            char ch = text[i];

            if (inQuote)
            {
                // Inside quotes, a doubled quote becomes one literal quote and a single quote
                // closes the cell. Tabs and line breaks inside the quotes stay part of the cell
                // text.
                if (ch == '"')
                {
                    if (i + 1 < text.Length && text[i + 1] == '"')
                    {
                        sb.Append('"');
                        i++;
                    }
                    else
                    {
                        inQuote = false;
                    }
                }
                else
                {
                    sb.Append(ch);
                }
            }
            else
            {
                // A quote opens a quoted cell only at the start of a cell; a quote anywhere else
                // is kept as plain text.
                if (ch == '"' && sb.Length == 0)
                {
                    inQuote = true;
                }
                else if (ch == '\t')
                {
                    cells.Add(sb.ToString());
                    sb.Clear();
                }
                else if (ch == '\r' || ch == '\n')
                {
                    // CRLF is consumed as one break. A row whose cells are all empty is dropped,
                    // so the trailing line break Excel adds does not create an empty row.
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    cells.Add(sb.ToString());
                    sb.Clear();
                    if (cells.Any(x => !string.IsNullOrEmpty(x)))
                        rows.Add(cells.ToArray());
                    cells = [];
                }
                else
                {
                    sb.Append(ch);
                }
            }
        }

        // Handles text with no final line break. For "a\tb", cells holds ["a"] and sb holds "b",
        // so the row ["a","b"] is added. For "x", cells is empty, so the second branch adds ["x"].
        if (cells.Count > 0 && cells.Any(x => !string.IsNullOrEmpty(x)))
        {
            cells.Add(sb.ToString());
            rows.Add(cells.ToArray());
        }
        else if (sb.Length > 0)
        {
            cells.Add(sb.ToString());
            if (cells.Any(x => !string.IsNullOrEmpty(x)))
                rows.Add(cells.ToArray());
        }

        return rows;
    }

    // ================================================================
    //  마감여부 CELL 수정불가 처리
    // ================================================================
    private void masterView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // MODE changes and non-data row handles are ignored, so setting MODE below does not re-run
        // these checks.
        if (e.Column.FieldName == "MODE" || e.RowHandle < 0) return;

        // 마감여부 또는 CX2마감 확인
        if (ConvertX.ToInt32(masterView.GetRowCellValue(e.RowHandle, "T_CLOSE_YN")) == 1
            || ConvertX.ToInt32(masterView.GetRowCellValue(e.RowHandle, "T_CX2_CLOSE_YN")) == 1)
        {
            // A row counts as closed when either close flag equals 1. The edit is reverted and a
            // warning is shown.
            masterView.CancelUpdateCurrentRow();
            XtraMessageBox.Show("마감된 항목은 수정할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // 전화번호 컬럼 저장/표시 시 하이픈 자동 정리
        if (PHONE_FIELDS.Contains(e.Column.FieldName))
        {
            DataRow drPhone = masterView.GetDataRow(e.RowHandle);
            if (drPhone != null)
            {
                // The value is written back through the DataRow only when normalizing changed it.
                string fixedPhone = NORMALIZE_PHONE(ConvertX.ToString(e.Value));
                if (fixedPhone != ConvertX.ToString(e.Value)) drPhone[e.Column.FieldName] = fixedPhone;
            }
        }

        // Changing the department clears the person and person name, because the person lookup is
        // filtered by department. The department name is refreshed, falling back to the code when
        // it is not found.
        if (e.Column.FieldName == "CHARGE_DEPT_CD")
        {
            masterView.SetRowCellValue(e.RowHandle, "CHARGE_RESNO", null);
            masterView.SetRowCellValue(e.RowHandle, "CHARGE_RESNO_NM", "");

            string deptCd2 = ConvertX.ToString(e.Value);
            DataRow drDept = dtDept.AsEnumerable().FirstOrDefault(r => r.Field<string>("DEPT_CD") == deptCd2);
            masterView.SetRowCellValue(e.RowHandle, "CHARGE_DEPT_NM",
                drDept != null ? $"{drDept["DEPT_NM"]}" : deptCd2);
        }

        // MODE → "Edit"
        string modeNow = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";
        // Editing a row marked "Delete" turns it back into "Edit".
        if (modeNow == "" || modeNow == "Delete")
            masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
    }

    // 관리부서에서 방문자 조회가 필요
    private void masterView_ShowingEditor(object sender, CancelEventArgs e)
    {
        if (masterView == null || masterView.FocusedColumn == null) return;
        // Before the person editor opens, its list is limited to people whose ParentCd equals the
        // row's department. Single quotes are doubled inside the filter literal, and with no
        // department the filter "1 = 0" shows no rows.
        if (masterView.FocusedColumn.FieldName == "CHARGE_RESNO")
        {
            string focusedDeptCD = ConvertX.ToString(masterView.GetRowCellValue(masterView.FocusedRowHandle, "CHARGE_DEPT_CD"));
            RI_CHARGE_RESNO_VIEW.ActiveFilterString = string.IsNullOrEmpty(focusedDeptCD)
                ? "1 = 0"
                : "[ParentCd] = '" + focusedDeptCD.Replace("'", "''") + "'";
        }
    }

    // ================================================================
    //  엑셀 드래그 드랍
    // ================================================================
    private void GRID_LIST_DragEnter(object sender, DragEventArgs e)
    {
        // A drag is accepted only when the first file has an .xlsx, .xls or .xlsm extension;
        // ToLower makes the check case-insensitive.
        if (!e.Data.GetDataPresent(DataFormats.FileDrop)) { e.Effect = DragDropEffects.None; return; }
        var files = (string[])e.Data.GetData(DataFormats.FileDrop);
        if (files.Length == 0) { e.Effect = DragDropEffects.None; return; }
        string ext = Path.GetExtension(files[0]).ToLower();
        e.Effect = (ext == ".xlsx" || ext == ".xls" || ext == ".xlsm") ? DragDropEffects.Copy : DragDropEffects.None;
    }

    private void GRID_LIST_DragDrop(object sender, DragEventArgs e)
    {
        if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
        var files = (string[])e.Data.GetData(DataFormats.FileDrop);
        if (files.Length == 0) return;

        // 상단 그리드에서 선택된 접수번호만 사용
        string rcp_nb_master = RESOLVE_MASTER_RCP_NB();
        // A drop needs a master receipt number from RESOLVE_MASTER_RCP_NB, and null cancels it.
        // Only the first dropped file is loaded.
        if (rcp_nb_master == null) return;

        LoadExcelToGrid(files[0], rcp_nb_master);
    }

    // ================================================================
    //  FocusedRowChanged  — 선택된 접수의 세부행만 표시
    // ================================================================
    private void selectView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        // 빈 그리드 선택 해제 (-1)
        if (e.FocusedRowHandle < 0)
        {
            // With no focused master row, the detail grid is bound to an empty clone: the same
            // columns with no rows.
            if (dtWorkSetList != null) GRID_LIST.DataSource = dtWorkSetList.Clone();
            return;
        }

        // Edit mode is left before the detail list is filtered to the newly focused master
        // receipt.
        SET_EDIT_MODE(false);

        string rcp_nb_master = ConvertX.ToString(selectView.GetRowCellValue(e.FocusedRowHandle, "RCP_NB_MASTER"));
        FILTER_LIST_BY_MASTER(rcp_nb_master);
    }

    // ================================================================
    //  이벤트 핸들러
    // ================================================================
    private void selectView_DoubleClick(object sender, EventArgs e)
    {
        if (selectView == null) return;
        if (dtWorkSetHeader == null || dtWorkSetHeader.Rows.Count <= 0) return;

        int focusedRow = selectView.FocusedRowHandle;
        // A double-click needs a focused data row; otherwise the user is told to pick a saved
        // receipt.
        if (focusedRow < 0 || selectView.DataRowCount == 0)
        {
            XtraMessageBox.Show("저장된 접수 건을 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // 포커스 컬럼 확인
        var col = selectView.FocusedColumn;
        if (col == null) return;
        string fieldName = col.FieldName;

        // [추가] 열 클릭
        if (fieldName == "COPY_NEW")
        {
            // Double-clicking the COPY_NEW column adds a detail row under the focused master and
            // refilters the detail grid to show it. The detail table must already have columns.
            if (dtWorkSetList == null || dtWorkSetList.Columns.Count == 0)
            {
                XtraMessageBox.Show("데이터를 먼저 조회해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string copyMasterNb = ConvertX.ToString(
                selectView.GetRowCellValue(selectView.FocusedRowHandle, "RCP_NB_MASTER"));
            ADD_DETAIL_ROW(copyMasterNb);
            FILTER_LIST_BY_MASTER(copyMasterNb);
        }
    }

    private void masterView_DoubleClick(object sender, EventArgs e)
    {
        GridHitInfo hit = masterView.CalcHitInfo(masterView.GridControl.PointToClient(Control.MousePosition));
        // A double-click outside a data row clears the edit row and leaves edit mode; a
        // double-click on a row loads it into the form.
        if (!hit.InRow || hit.RowHandle < 0)
        {
            _editRow = null;
            SET_EDIT_MODE(false);
            return;
        }

        DataRow dr = masterView.GetDataRow(hit.RowHandle);
        if (dr != null) FORM_LOAD_FROM_ROW(dr);
    }

    private void GRID_SAVE()
    {
        // Saving and resetting always act on both the master and the detail grid layouts together.
        layoutManager.SaveLayout();
        layoutManagerDetail.SaveLayout();
    }

    private void GRID_CLEAR()
    {
        layoutManager.ResetLayout();
        layoutManagerDetail.ResetLayout();
    }

    private void TX_ADDRESS_DC_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter or Tab opens the address search once at least 2 characters are typed. A click
        // opens it only for 2 to 9 characters.
        if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) && TX_ADDRESS_DC.Text.Length >= 2)
        {
            SHOW_ADDRESS_ITEM_POP();
        }
    }

    private void TX_ADDRESS_DC_Click(object sender, EventArgs e)
    {
        if (TX_ADDRESS_DC.Text.Length >= 2 && TX_ADDRESS_DC.Text.Length < 10)
        {
            SHOW_ADDRESS_ITEM_POP();
        }
    }

    void SHOW_ADDRESS_ITEM_POP()
    {
        bririTro.UX_POP.PARAM_POP_COMMON rsltPop = new();
        // The trimmed address text is the search key, and the popup is placed just below the text
        // box.
        rsltPop.QUERY_DUMMY1 = TX_ADDRESS_DC.Text.Trim();
        ZIPADDRESSITEMPOP pop = new(userInfo, rsltPop);
        Point pt = this.PointToScreen(TX_ADDRESS_DC.Location);
        pt.Y += TX_ADDRESS_DC.Height;
        pop.Location = pt;
        pop.StartPosition = FormStartPosition.Manual;
        // OK fills the address, zip, item and item group fields from the first returned row. Abort
        // falls back to the general address search.
        var popRes = pop.ShowDialog();
        if (popRes == DialogResult.OK)
        {
            var dt = (DataTable)rsltPop.RTN_obj;
            if (dt != null && dt.Rows.Count > 0)
            {
                TX_ADDRESS_DC.Text = dt.Rows[0]["ADD_DC"].ToString();
                TX_ZIP_CD.Text = dt.Rows[0]["ZIP_CD"].ToString();
                TX_ITEM_NM.Text = dt.Rows[0]["ITEM_NM"].ToString();
                TX_ITEM_CD.Text = dt.Rows[0]["ITEM_CD"].ToString();
                TX_ITEM_DC.Text = dt.Rows[0]["ITEM_DC"].ToString();
                CBO_ITEMGRP_CD.EditValue = dt.Rows[0]["ITEMGRP_S_CD"].ToString();
            }
        }
        else if (popRes == DialogResult.Abort) //팝업 미존재시
        {
            DATA_FIND_ADDRESS_POP(TX_ADDRESS_DC.Text);
        }
    }

    void DATA_FIND_ADDRESS_POP(string paramSearch)
    {
        bririTro.UX_POP.PARAM_POP_COMMON rsltPop = new();
        ZIPADDRESSPOP pop = new(userInfo, rsltPop, paramSearch);
        Point pt = this.PointToScreen(TX_ADDRESS_DC.Location);
        pt.Y += TX_ADDRESS_DC.Height;
        pop.Location = pt;
        pop.StartPosition = FormStartPosition.Manual;
        if (DialogResult.OK == pop.ShowDialog())
        {
            TX_ZIP_CD.Text = pop.paramRtn.RTN_CD;
            TX_ADDRESS_DC.Text = pop.paramRtn.RTN_NM;

            //역로그시작
            string paramRTN_DC = pop.paramRtn.RTN_DC;
            // The returned description is split at commas. With fewer than two parts, it is
            // appended to the address whole. Otherwise the first part plus ")" is appended, and
            // the second part, with ")" and spaces removed, becomes the detail; for example, "x,
            // y)" appends "x)" and sets detail "y".
            string[] dataParse = paramRTN_DC.Split(",".ToCharArray());
            if (dataParse == null || dataParse.Length < 2)
            {
                TX_ADDRESS_DC.Text += paramRTN_DC;
            }
            else
            {
                TX_ADDRESS_DC.Text += dataParse[0] + ")";
                TX_ADDRESS_DETAIL_DC.Text = dataParse[1].Replace(")", "").Replace(" ", "");
            }
            //역로그종료
            TX_ADDRESS_DETAIL_DC.Focus();
        }
    }

    private void ITEM_POP(DevExpress.XtraEditors.TextEdit sender, string queryDummy2 = "")
    {
        bririTro.UX_POP.PARAM_POP_COMMON rsltPop = new();
        rsltPop.QUERY_DUMMY1 = sender.Text;
        if (!string.IsNullOrEmpty(queryDummy2)) rsltPop.QUERY_DUMMY2 = queryDummy2;
        ZIPITEMPOP pop = new(userInfo, rsltPop);
        Point pt = this.PointToScreen(sender.Location);
        pt.Y += sender.Height;
        pop.Location = pt;
        pop.StartPosition = FormStartPosition.Manual;
        if (pop.ShowDialog() == DialogResult.OK)
        {
            // 품목 변경 시 하부항목 초기화
            CBO_SYMPTOM_M_CD.EditValue = null;
            CBO_SYMPTOM_S_CD.EditValue = null;
            TX_ITEM_CD.Text = pop.paramRtn.RTN_CD;
            TX_ITEM_NM.Text = pop.paramRtn.RTN_NM;
            TX_ITEM_DC.Text = pop.paramRtn.RTN_DC;
            CBO_ITEMGRP_CD.EditValue = pop.paramRtn.RTN_DUMMY2;
        }
    }

    private void TX_ITEM_NM_KeyDown(object sender, KeyEventArgs e)
    {
        // The name search passes "FG" as its second query value, while the code and description
        // searches pass none.
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            ITEM_POP(TX_ITEM_NM, "FG");
    }

    private void TX_ITEM_NM_Click(object sender, EventArgs e)
    {
        if (TX_ITEM_NM.Text.Length >= 2 && TX_ITEM_NM.Text.Length < 10) ITEM_POP(TX_ITEM_NM, "FG");
    }

    private void TX_ITEM_CD_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2) ITEM_POP(TX_ITEM_CD);
    }

    private void TX_ITEM_DC_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2) ITEM_POP(TX_ITEM_DC);
    }

    private void TX_PUR_DT_DC_KeyDown(object sender, KeyEventArgs e)
    {
        // The purchase date text is passed to GET_DATE_SETTING both on Enter/F2 and when the field
        // loses focus.
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2) GET_DATE_SETTING(TX_PUR_DT_DC.Text);
    }

    private void TX_PUR_DT_DC_Leave(object sender, EventArgs e)
    {
        GET_DATE_SETTING(TX_PUR_DT_DC.Text);
    }

    // 구매일자 입력시 영문/한글 방지
    private void TX_PUR_DT_DC_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only control keys, digits and the separators '-', '.' and '/' are allowed; every other
        // character is swallowed.
        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '/')
            e.Handled = true;
    }
}
