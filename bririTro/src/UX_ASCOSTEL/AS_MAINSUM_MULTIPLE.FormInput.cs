/*
 * Handles data entry on a user control: it expands typed shorthand into a purchase date, filters
 * and formats phone fields, keeps the department and person combos in step, and fills the form
 * from a selected list row. The department/person handlers share the isUpdatingCombo flag, so a
 * combo change they make themselves does not start another round of updates. FORM_LOAD_FROM_ROW
 * stores the row in _editRow and raises _isFormLoading while it fills the controls. It sets each
 * parent code before loading the child list and then the child value, and it switches the buttons
 * to edit mode at the end.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet.Model;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using DevExpress.XtraSpreadsheet.Forms;
using DevExpress.XtraBars.Ribbon.Customization;
using static Google.Apis.Requests.BatchRequest;
using DevExpress.XtraSpreadsheet.Forms.Dialogs.DocumentProperties;
using Newtonsoft.Json;
using DevExpress.XtraSpreadsheet.Model.History;
using DevExpress.XtraCharts;
using DevExpress.XtraExport.Xls;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl
    {
        #region GET_DATE_SETTING
        /// <summary>
        /// Turns shorthand date text into yyyy-MM-dd and writes it to TX_PUR_DT_DC, filling a
        /// missing year or month from today. Text with separators is split into day, month-day or
        /// year-month-day parts. Text without separators is read by its length: 1–2 is the day, 3
        /// is M+DD, 4 is MM+DD, 6 is YYMMDD and 8 is YYYYMMDD. Any other length leaves the control
        /// unchanged.
        /// </summary>
        private void GET_DATE_SETTING(string ptext)
        {
            if (string.IsNullOrWhiteSpace(ptext))
                return;

            string newText = "";
            DateTime ctlDate = DateTime.Now;

            if (ptext.IndexOfAny(new char[] { '.', '/', '-', ' ' }) >= 0)
            {
                string[] parts = ptext.Split(new char[] { '.', '/', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);

                // Text made only of separators, such as "--", splits into nothing. Four or more
                // parts match no case and leave newText empty.
                if (parts.Length < 1)
                    return;

                int year = ctlDate.Year;
                int month = ctlDate.Month;
                int day = 0;

                switch (parts.Length)
                {
                    case 1:
                        // A failed TryParse sets the value to 0, so "x" gives a day of 00.
                        // ParseExact below then rejects that date and the control keeps its text.
                        int.TryParse(parts[0], out day);
                        newText = $"{year:D4}-{month:D2}-{day:D2}";
                        break;

                    case 2:
                        int.TryParse(parts[0], out month);
                        int.TryParse(parts[1], out day);
                        newText = $"{year:D4}-{month:D2}-{day:D2}";
                        break;

                    case 3:
                        int.TryParse(parts[0], out year);
                        int.TryParse(parts[1], out month);
                        int.TryParse(parts[2], out day);

                        // Two-digit years are read as 20xx: "24/3/5" becomes 2024-03-05. A
                        // one-digit year also gets 2000 added, so "1/2/3" becomes 2001-02-03.
                        if (year < 100) year += 2000;

                        newText = $"{year:D4}-{month:D2}-{day:D2}";
                        break;
                }
            }
            else
            {
                int year = ctlDate.Year;
                int month = ctlDate.Month;
                int day = 0;

                // Any exception while reading the digits ends the method without touching the
                // control.
                try
                {
                    switch (ptext.Length)
                    {
                        case 1:
                        case 2:
                            int.TryParse(ptext, out day);
                            newText = $"{year:D4}-{month:D2}-{day:D2}";
                            break;

                        case 3:
                            // Three digits are a one-digit month and a two-digit day, so "315"
                            // becomes March 15 of the current year.
                            int.TryParse(ptext.Substring(0, 1), out month);
                            int.TryParse(ptext.Substring(1, 2), out day);
                            newText = $"{year:D4}-{month:D2}-{day:D2}";
                            break;

                        case 4:
                            int.TryParse(ptext.Substring(0, 2), out month);
                            int.TryParse(ptext.Substring(2, 2), out day);
                            newText = $"{year:D4}-{month:D2}-{day:D2}";
                            break;

                        case 6:
                            int shortYear;
                            int.TryParse(ptext.Substring(0, 2), out shortYear);
                            int.TryParse(ptext.Substring(2, 2), out month);
                            int.TryParse(ptext.Substring(4, 2), out day);
                            // The century comes from the current year. In 2025, "240315" gives
                            // "20" + "24" = 2024, so the result is 2024-03-15.
                            year = int.Parse($"{year:D4}".Substring(0, 2) + $"{shortYear:D2}");
                            newText = $"{year:D4}-{month:D2}-{day:D2}";
                            break;

                        case 8:
                            int.TryParse(ptext.Substring(0, 4), out year);
                            int.TryParse(ptext.Substring(4, 2), out month);
                            int.TryParse(ptext.Substring(6, 2), out day);
                            newText = $"{year:D4}-{month:D2}-{day:D2}";
                            break;
                    }
                }
                catch
                {
                    return;
                }
            }

            // 결과 반영
            if (!string.IsNullOrEmpty(newText))
            {
                try
                {
                    // The parse only validates the text. An impossible date such as 2025-02-30
                    // throws here and is skipped, so only real calendar dates reach the control.
                    DateTime dt = DateTime.ParseExact(newText, "yyyy-MM-dd", null);
 
                    TX_PUR_DT_DC.Text = newText;
                }
                catch
                {
                    // 유효하지 않은 날짜는 무시
                }
            }
        }
        #endregion


        private void TX_CUST_PHONE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys (backspace, Enter and so on), digits and the separators
            // '-', '.' and '/'. Setting Handled drops any other character before it reaches the
            // editor.
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && (e.KeyChar != '-')
                && (e.KeyChar != '.')
                && (e.KeyChar != '/')
               )
            {
                e.Handled = true;
            }
        }

        private void TX_CUST_PHONE_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;
            if (editor == null)
                return;

            // 길이가 2자리 미만일 때는 처리하지 않음
            if (e.KeyCode == Keys.Return && editor.Text.Length >= 2)
            {
                PhoneFormatter.PHONE_NO_FORMAT(editor);
                this.SelectNextControl(editor, true, true, true, true);
            }
        }

        private void TX_CUST_PHONE_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;
            if (editor == null)
                return;

            // 길이가 2자리 미만인 경우는 필터링
            if (e.KeyCode == Keys.Tab && editor.Text.Length >= 2)
            {
                PhoneFormatter.PHONE_NO_FORMAT(editor);
                this.SelectNextControl(editor, true, true, true, true);
            }
        }

        /// <summary>
        /// One handler serves both charge combos and tells them apart by control Name. Setting the
        /// other combo's EditValue inside this method can raise this event again, so the
        /// isUpdatingCombo check turns the nested call into a no-op. The finally block clears the
        /// flag on every exit, including the early returns.
        /// </summary>
        private void CBO_CHARGE_EditValueChanged(object sender, EventArgs e)
        {
            if (isUpdatingCombo)
                return;

            try
            {
                isUpdatingCombo = true;

                string name = (sender as Control)?.Name;
                if (name == null)
                    return;

                if (name == "CBO_CHARGE_DEPT_CD")
                {
                    // null 체크 추가: 초기화 중에 null일 수 있음
                    if (CBO_CHARGE_DEPT_CD.EditValue == null)
                        return;

                    string deptCd = $"{CBO_CHARGE_DEPT_CD.EditValue}";

                    // An empty department code keeps every user in dtUserDept. Otherwise only
                    // users in that department are listed.
                    var filtered = string.IsNullOrEmpty(deptCd)
                        ? 
                            dtUserDept.AsEnumerable()
                            : dtUserDept.AsEnumerable().Where(w => w.Field<string>("DEPT_CD") == deptCd);

                    // The logged-in user's RESNO gets sort key 0 and so comes first; the rest
                    // follow in RESNO order. For RESNOs A, B and C with B the current user, the
                    // list is B, A, C.
                    var data_list = filtered.OrderBy(row => row["RESNO"].ToString() == $"{userInfoMore["RESNO"]}" ? 0 : 1)
                                  .ThenBy(row => row["RESNO"].ToString())
                                  .Select(row => new CBO_TYPE
                                  {
                                      Value = row["RESNO"].ToString(),
                                      Text = row["USER_NM"].ToString(),  // 표시: 이름
                                      Remaks = row["TEL_HP"].ToString(), // 설명: 전화번호
                                      ParentCd = row["DEPT_CD"].ToString() // 참조: 부서코드

                                  })
                                  .ToList();

                    // DataSource 초기화 후 재설정
                    CBO_CHARGE_RESNO.Properties.DataSource = null;
                    CBO_CHARGE_RESNO.Properties.DataSource = data_list;

                    if (data_list.Count > 0)
                    {
                        // The first entry, which is the current user if they belong to the
                        // department, is selected. Its phone number is copied here because the
                        // nested RESNO change is suppressed by the flag.
                        CBO_CHARGE_RESNO.EditValue = data_list[0].Value;
                        TX_CHAGE_RESNO_CONTACT_DC.Text = data_list[0].Remaks ?? "";
                    }
                    else
                    {
                        CBO_CHARGE_RESNO.EditValue = null;
                        TX_CHAGE_RESNO_CONTACT_DC.Text = "";
                    }
                }
                else if (name == "CBO_CHARGE_RESNO")
                {
                    // 초기화 중이면 리턴
                    if (CBO_CHARGE_RESNO.EditValue == null)
                    {
                        TX_CHAGE_RESNO_CONTACT_DC.Text = "";
                        return;
                    }

                    // DataSource가 null이면 리턴
                    var dataSource = CBO_CHARGE_RESNO.Properties.DataSource as List<CBO_TYPE>;
                    if (dataSource != null)
                    {
                        // EditValue is compared by its string form against each item's Value.
                        var selectedItem = dataSource.FirstOrDefault(x => x.Value == $"{CBO_CHARGE_RESNO.EditValue}");

                        if (selectedItem != null)
                        {
                            TX_CHAGE_RESNO_CONTACT_DC.Text = selectedItem.Remaks ?? "";

                            // RESNO의 부서와 CBO_CHARGE_DEPT_CD가 다르면 업데이트
                            if (CBO_CHARGE_DEPT_CD.EditValue == null || $"{CBO_CHARGE_DEPT_CD.EditValue}" != selectedItem.ParentCd)
                                CBO_CHARGE_DEPT_CD.EditValue = selectedItem.ParentCd ?? "";
                        }
                        else
                        {
                            TX_CHAGE_RESNO_CONTACT_DC.Text = "";
                        }
                    }
                }
            }
            finally
            {
                isUpdatingCombo = false;
            }
        }

        /// <summary>
        /// On Enter or Tab, the combo text is taken as part of a user name. The first dtUserDept
        /// row whose USER_NM contains it (case-sensitive) is selected. If nothing matches, the
        /// typed text is left as entered.
        /// </summary>
        private void CBO_CHARGE_RESNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab)
                return;

            if (isUpdatingCombo) return;

            try
            {
                isUpdatingCombo = true;

                // 텍스트박스의 입력값 가져오기
                string sfind = CBO_CHARGE_RESNO.Text;
                if (string.IsNullOrEmpty(sfind))
                    return;

                // dtUserDept 안에 동일한 사용자명이 있는지 검색
                var foundRow = dtUserDept.AsEnumerable().FirstOrDefault(w =>
                        w.Field<string>("USER_NM").Contains(sfind));

                if (foundRow == null)
                    return; // 사용자 못찾음 → 그냥 종료, 자유 입력 유지

                // 찾은 값들
                string foundResno = foundRow.Field<string>("RESNO");
                string foundDeptCd = foundRow.Field<string>("DEPT_CD");
                string tel = foundRow.Field<string>("TEL_HP");

                // DEPT_CD 기준으로 해당 부서 소속 사람들 목록 다시 구성
                var filtered = dtUserDept.AsEnumerable()
                                         .Where(w => w.Field<string>("DEPT_CD") == foundDeptCd);

                if (filtered.Any())
                {
                    // The list is rebuilt for the found person's department in table order,
                    // without the current-user-first sorting used in the change handler.
                    var data_list = filtered
                        .Select(loop => new CBO_TYPE
                        {
                            Value = loop["RESNO"].ToString(),
                            Text = loop["USER_NM"].ToString(),        // 이름
                            Remaks = loop["TEL_HP"].ToString(),      // 휴대폰
                            ParentCd = loop["DEPT_CD"].ToString()    // 부서코드
                        })
                        .ToList();

                    // 바인딩 완전 초기화 후 재지정 (중복 방지)
                    CBO_CHARGE_RESNO.Properties.DataSource = null;
                    CBO_CHARGE_RESNO.Properties.DataSource = data_list;

                    // 선택된 값으로 유지
                    CBO_CHARGE_RESNO.EditValue = foundResno;
                    CBO_CHARGE_DEPT_CD.EditValue = foundDeptCd;

                    // 전화번호 자동입력
                    TX_CHAGE_RESNO_CONTACT_DC.Text = tel;
                }
            }
            finally
            {
                isUpdatingCombo = false;
            }
        }

        /// <summary>
        /// Runs the same name lookup when focus leaves the combo, but does not set isUpdatingCombo.
        /// If CBO_CHARGE_EditValueChanged is attached to these combos, setting the department first
        /// rebuilds the person list for that department, and the found RESNO is then chosen from
        /// that list. The phone number is written last, so it wins over any value the handler set.
        /// </summary>
        private void CBO_CHARGE_RESNO_Leave(object sender, EventArgs e)
        {
            // 텍스트박스에 입력된 값
            string sfind = CBO_CHARGE_RESNO.Text;
            if (string.IsNullOrEmpty(sfind))
                return;

            // 동일한 사용자명이 있는지 검색
            var foundRow = dtUserDept.AsEnumerable()
                .FirstOrDefault(w => w.Field<string>("USER_NM").Contains(sfind));

            if (foundRow == null)
                return; // 검색 결과 없음 → 그냥 종료, 자유 입력 유지

            // 찾은 값들
            string foundResno = foundRow.Field<string>("RESNO");
            string foundDeptCd = foundRow.Field<string>("DEPT_CD");
            string tel = foundRow.Field<string>("TEL_HP");

            CBO_CHARGE_DEPT_CD.EditValue = foundDeptCd;
            CBO_CHARGE_RESNO.EditValue = foundResno;
            TX_CHAGE_RESNO_CONTACT_DC.Text = tel;
        }

        #region FORM_LOAD_FROM_ROW — 리스트 선택 행을 폼에 채움
        /// <summary>
        /// 리스트 선택 행(DataRow)을 폼 컨트롤에 채운다.
        /// </summary>
        private void FORM_LOAD_FROM_ROW(DataRow row)
        {
            // A null row is ignored, and the form and _editRow stay as they were.
            if (row == null) return;
            _editRow = row;
            // The flag stays raised for the whole fill. finally lowers it even if a step throws,
            // for example when a column name is missing from the row.
            _isFormLoading = true;
            try
            {
                // 기본 텍스트 필드
                TX_RCP_NB.Text = ConvertX.ToString(row["RCP_NB"]);
                // A null receipt date shows today.
                DTP_RCP_DT.EditValue = row["RCP_DTD"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(row["RCP_DTD"]);

                // RCP_HHMM is optional. "09:30" or "0930" becomes 09:30 on today's date, while a
                // missing, empty or unreadable value shows the current time.
                if (row.Table.Columns.Contains("RCP_HHMM") && row["RCP_HHMM"] != DBNull.Value && !string.IsNullOrEmpty(ConvertX.ToString(row["RCP_HHMM"])))
                {
                    string timeStr = ConvertX.ToString(row["RCP_HHMM"]);

                    // HHmm 문자열을 DateTime으로 변환
                    if (DateTime.TryParseExact(timeStr, new[] { "HH:mm", "HHmm" }, null, System.Globalization.DateTimeStyles.None, out DateTime parsedTime))
                        TX_RCP_HHMM.EditValue = parsedTime;
                    else
                        TX_RCP_HHMM.EditValue = DateTime.Now;
                }
                else
                {
                    TX_RCP_HHMM.EditValue = DateTime.Now;
                }

                CBO_STATUS_CD.EditValue = ConvertX.ToString(row["STATUS_CD"]);

                TX_CUST_NM.Text = ConvertX.ToString(row["CUST_NM"]);
                TX_CUST_PHONE1.Text = ConvertX.ToString(row["CUST_PHONE1"]);
                TX_CUST_PHONE2.Text = ConvertX.ToString(row["CUST_PHONE2"]);
                TX_ZIP_CD.Text = ConvertX.ToString(row["ZIP_CD"]);
                TX_ADDRESS_DC.Text = ConvertX.ToString(row["ADDRESS_DC"]);
                TX_ADDRESS_DETAIL_DC.Text = ConvertX.ToString(row["ADDRESS_DETAIL_DC"]);

                TX_ITEM_NM.Text = ConvertX.ToString(row["ITEM_NM"]);
                TX_ITEM_CD.Text = ConvertX.ToString(row["ITEM_CD"]);
                TX_ITEM_DC.Text = ConvertX.ToString(row["ITEM_DC"]);
                TX_PUR_DT_DC.Text = ConvertX.ToString(row["PUR_DT_DC"]);
                TX_PUR_LOC_DC.Text = ConvertX.ToString(row["PUR_LOC_DC"]);

                TX_MUSANG_DC.Text = ConvertX.ToString(row["MUSANG_DC"]);
                TX_DETAIL_DC.Text = ConvertX.ToString(row["DETAIL_DC"]);
                TX_REMARK_DC.Text = ConvertX.ToString(row["REMARK_DC"]);

                // An empty stored name falls back to the logged-in user's name.
                TX_INSRT_USER_NM.Text = string.IsNullOrEmpty(ConvertX.ToString(row["INSRT_USER_NM"])) ? userInfo.USER_NM : ConvertX.ToString(row["INSRT_USER_NM"]);

                CBO_YUMUSANG_CD.EditValue = ConvertX.ToString(row["YUMUSANG_CD"]);
                CBO_OPER_YUMUSANG.EditValue = ConvertX.ToString(row["OPER_YUMUSANG"]);

                // 담당자 설정
                CBO_CHARGE_DEPT_CD.EditValue = ConvertX.ToString(row["CHARGE_DEPT_CD"]);

                // The person is set after the department, and the stored contact number then
                // replaces any number filled in for that person.
                CBO_CHARGE_RESNO.EditValue = ConvertX.ToString(row["CHARGE_RESNO"]);
                TX_CHAGE_RESNO_CONTACT_DC.Text = ConvertX.ToString(row["CHAGE_RESNO_CONTACT_DC"]);  

                #region 분류 코드 (콤보 → 하위 필터 → 값 순서로 세팅)
                // 대분류 → ITEMGRP
                string itemGrpCd = ConvertX.ToString(row["ITEMGRP_CD"]);
                // Each level is set in the same order: parent value, then the child list loaded by
                // the DATA_FIND_*_COMBOONLY call for the parent codes, then the child value. This
                // way each stored code is matched against its filtered list. The symptom lists are
                // keyed by the item group; the method and type lists are keyed by their own
                // top-level codes.
                CBO_ITEMGRP_CD.EditValue = itemGrpCd;

                // 증상 대/소
                DATA_FIND_SYMP_M_COMBOONLY(itemGrpCd, "");
                CBO_SYMPTOM_M_CD.EditValue = ConvertX.ToString(row["SYMPTOM_M_CD"]);
                DATA_FIND_SYMP_S_COMBOONLY(itemGrpCd, ConvertX.ToString(row["SYMPTOM_M_CD"]), "");
                CBO_SYMPTOM_S_CD.EditValue = ConvertX.ToString(row["SYMPTOM_S_CD"]);

                // 방법 대/중/소
                string methodLCd = ConvertX.ToString(row["METHOD_L_CD"]);
                CBO_METHOD_L_CD.EditValue = methodLCd;
                DATA_FIND_METHOD_M_COMBOONLY(methodLCd, "");
                CBO_METHOD_M_CD.EditValue = ConvertX.ToString(row["METHOD_M_CD"]);
                DATA_FIND_METHOD_S_COMBOONLY(methodLCd, ConvertX.ToString(row["METHOD_M_CD"]), "");
                CBO_METHOD_S_CD.EditValue = ConvertX.ToString(row["METHOD_S_CD"]);

                // 유형 대/중/소
                string typeLCd = ConvertX.ToString(row["TYPE_L_CD"]);
                CBO_TYPE_L_CD.EditValue = typeLCd;
                DATA_FIND_TYPE_M_COMBOONLY(typeLCd, "");
                CBO_TYPE_M_CD.EditValue = ConvertX.ToString(row["TYPE_M_CD"]);
                DATA_FIND_TYPE_S_COMBOONLY(typeLCd, ConvertX.ToString(row["TYPE_M_CD"]), "");
                CBO_TYPE_S_CD.EditValue = ConvertX.ToString(row["TYPE_S_CD"]);
                #endregion

                // ITEMGRP_CD에 따른 그룹 표시/숨김
                bool isCharger = new[] { "급속충전기", "중속충전기", "완속충전기", "버스충전기", "서버PC" }.Contains(itemGrpCd);
                GROUP_SHIP.Visibility = isCharger ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                CBO_OPER_YUMUSANGitem.Visibility = isCharger ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }       
            finally
            {
                _isFormLoading = false;
            }
            // Runs only when the fill finishes without an exception, switching the buttons to edit
            // mode.
            SET_EDIT_MODE(true);
        }
        #endregion

        #region SET_EDIT_MODE — 신규/수정 모드에 따라 버튼 표시 전환
        /// <summary>
        /// 수정 모드(true)는 BTN_EDIT만, 신규 모드(false)는 BTN_SAVE만 표시한다.
        /// </summary>
        private void SET_EDIT_MODE(bool editing)
        {
            // Exactly one of the two buttons is visible at any time.
            BTN_EDIT.Visible = editing;
            BTN_SAVE.Visible = !editing;
        }
        #endregion
        #region NORMALIZE_PHONE — 전화번호 정규화
        /// <summary>
        /// 하이픈 없이 숫자와 구분 문자로만 된 전화번호를 표준 포맷으로 변환한다.
        /// </summary>
        private static string NORMALIZE_PHONE(string value)
        {
            // null is treated as empty. Text that is empty or already has a hyphen is returned
            // trimmed.
            string s = (value ?? "").Trim();
            if (s.Length == 0 || s.Contains("-")) return s;
            // Any character other than digits, space, '.', '/', '(' or ')' leaves the text as is.
            // "010 1234 5678" goes to the formatter, but "ext 12" does not.
            if (s.Any(c => !char.IsDigit(c) && c != ' ' && c != '.' && c != '/' && c != '(' && c != ')')) return s;
            return PhoneFormatter.PHONE_NO_FORMAT_TEXT(s);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, before the base
            // control cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
