/*
 * Handles the receipt screen's editor events: cascading lookups for method, type and symptom
 * categories, and department and handler pickers kept in step through the dtUserDept table. It
 * also covers the save and SMS buttons, keyboard navigation on the master grid, and the sliding
 * customer panel and flyout popups. The department and handler handlers share the isUpdatingCombo
 * flag, so that setting one combo from the other does not start a second round of updates; the
 * grid key handler uses isNavigating the same way. The customer panel moves in steps driven by
 * CUST_TIMER toward targetPosition, and the resize handler recomputes that position from the
 * container width. Save actions run PRE_SAVE_CHECK before RCP_SAVE_FROM.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.ExpressionEditor;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using bririTro.UX_POP;


namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// 접수 리스트
    /// </summary>
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Runs just before the middle method list opens. An ItemIndex below 1 counts as no model,
        /// so index 0 is rejected as well as a null value. With no model or no large method code,
        /// the lookup is bound to an empty list and the popup shows nothing; otherwise the bound
        /// source is left as it is.
        /// </summary>
        private void CBO_METHOD_M_CD_QueryPopUp(object sender, CancelEventArgs e)
        {
            // ✅ 모델을 선택하지 않았을 경우 중분류 LookUp을 비우고, 사용자에게 알림창 띄우기

            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                // ✅ 사용자에게 알림창 띄우기
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // ✅ 중분류 LookUp에 데이터 소스 제거
                CBO_METHOD_M_CD.Properties.DataSource = new List<CBO_TYPE>(); // 빈 리스트로 설정
            }
            else if (CBO_METHOD_L_CD.EditValue == null)
            {
                // ✅ 사용자에게 알림창 띄우기
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // ✅ 중분류 LookUp에 데이터 소스 제거
                CBO_METHOD_M_CD.Properties.DataSource = new List<CBO_TYPE>(); // 빈 리스트로 설정
            }

        }

        /// <summary>
        /// Small types are reloaded only when both the large and middle codes are set, with an
        /// empty third argument. The small selection is cleared either way, even when nothing was
        /// reloaded.
        /// </summary>
        private void CBO_TYPE_M_CD_EditValueChanged(object sender, EventArgs e)
        {
            if (CBO_TYPE_L_CD.EditValue != null && CBO_TYPE_M_CD.EditValue != null)
            {
                DATA_FIND_TYPE_S_COMBOONLY(CBO_TYPE_L_CD.EditValue.ToString(), CBO_TYPE_M_CD.EditValue.ToString(), "");
            }
            // ✅ 형태 소분류 값 초기화
            CBO_TYPE_S_CD.ItemIndex = -1;
        }

        private void CBO_SYMPTOM_M_CD_EditValueChanged(object sender, EventArgs e)
        {
            // string.Format turns a null EditValue into "", so null and empty both take this reset
            // path and clear both lower symptom levels.
            if (string.IsNullOrEmpty(string.Format("{0}", CBO_SYMPTOM_M_CD.EditValue))) // ✅ 빈 값일 경우 하위 분류 초기화
            {
                CBO_SYMPTOM_S_CD.ItemIndex = -1;  // ✅ 증상 소분류 초기화
                CBO_SYMPTOM_SS_CD.ItemIndex = -1;
            }
            else
            {
                // Expects CBO_ITEMGRP_CD to hold a value, since ToString is called on it directly.
                // The current small symptom code is passed along, or "" when it is unset.
                DATA_FIND_SYMP_S_COMBOONLY(CBO_ITEMGRP_CD.EditValue.ToString(), CBO_SYMPTOM_M_CD.EditValue.ToString(), CBO_SYMPTOM_S_CD.EditValue?.ToString() ?? "");
            }
        }

        /// <summary>
        /// A single handler for both the department and handler combos, told apart by control Name.
        /// Each branch keeps the other combo, the contact text and the call-centre-only controls
        /// consistent.
        /// </summary>
        private void CBO_CHARGE_EditValueChanged(object sender, EventArgs e)
        {
            // Setting CBO_CHARGE_DEPT_CD.EditValue from the handler branch raises this event
            // again. The flag makes that nested call return at once, so the department branch does
            // not rebuild the handler list and replace the chosen handler with the first one.
            if (isUpdatingCombo) return;

            // The finally block clears the flag on every exit, including the early returns inside.
            try
            {
                isUpdatingCombo = true;

                LookUpEdit comboBox = sender as LookUpEdit;
                if (comboBox == null) return;

                // 부서 콤보박스가 변경된 경우
                if (comboBox.Name == "CBO_CHARGE_DEPT_CD")
                {
                    if (CBO_CHARGE_DEPT_CD.EditValue == null) return;

                    // An empty department string lists every user in dtUserDept; any other value
                    // keeps only rows whose DEPT_CD equals it.
                    string selectedDept = CBO_CHARGE_DEPT_CD.EditValue.ToString();

                    // 선택된 부서에 맞는 담당자 목록 조회
                    var filteredUsers = string.IsNullOrEmpty(selectedDept)
                        ? dtUserDept.AsEnumerable()
                        : dtUserDept.AsEnumerable().Where(w => w.Field<string>("DEPT_CD") == selectedDept);

                    // 데이터 소스 갱신
                    var userList = filteredUsers.Select(row => new CBO_TYPE
                    {
                        Value = row["RESNO"].ToString(),
                        Text = row["USER_NM"].ToString(),
                        Remaks = row["TEL_HP"].ToString(),
                        ParentCd = row["DEPT_CD"].ToString()
                    }).ToList();


                    // The binding is cleared before the new list is assigned, so the lookup is
                    // bound to the freshly built list.
                    CBO_CHARGE_RESNO.Properties.DataSource = null;
                    CBO_CHARGE_RESNO.Properties.DataSource = userList;

                    // 데이터가 있으면 첫 번째 값을 선택
                    if (userList.Count > 0)
                    {
                        // 빈 값("") 쓰지 말고, 담당자 ID(Value)를 넣어야 다른 부서로 튀지 않음
                        CBO_CHARGE_RESNO.EditValue = userList[0].Value;

                        // 연락처도 업데이트 (사용자 편의)
                        TX_CHAGE_RESNO_CONTACT_DC.Text = userList[0].Remaks ?? "";
                    }
                    else
                    {
                        // A department with no users leaves both the handler and the contact
                        // empty.
                        CBO_CHARGE_RESNO.EditValue = null; // 없으면 비움
                        TX_CHAGE_RESNO_CONTACT_DC.Text = "";
                    }

                    // Only department "2040" enables the treat date and both status combos and
                    // makes the treat and remark texts editable. Any other code disables and locks
                    // them. The same rule is repeated when the handler branch changes the
                    // department.
                    bool isCallCenter = (selectedDept == "2040");

                    // 콜센터 여부에 따른 컨트롤 활성화/비활성화
                    DTP_TREAT_DT_SIMPLE.Enabled = isCallCenter;
                    CBO_RCP_STATUS_SIMPLE.Enabled = isCallCenter;
                    CBO_TREAT_STATUS_SIMPLE.Enabled = isCallCenter;
                    TX_TREAT_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;
                    TX_REMARK_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;
                }
                // 담당자 콤보박스가 변경된 경우
                else if (comboBox.Name == "CBO_CHARGE_RESNO")
                {
                    // 빈 값
                    if (CBO_CHARGE_RESNO.EditValue == null)
                    {
                        // Clearing the handler clears the contact but leaves the department
                        // unchanged.
                        TX_CHAGE_RESNO_CONTACT_DC.Text = "";
                        return;
                    }

                    // 데이터 소스에서 정보 조회
                    var cboTypes = CBO_CHARGE_RESNO.Properties.DataSource as List<CBO_TYPE>;
                    if (cboTypes != null)
                    {
                        // EditValue is matched against Value (RESNO) in the list currently bound,
                        // so only handlers of the listed department can be found.
                        var selectedUser = cboTypes.FirstOrDefault(x => x.Value == CBO_CHARGE_RESNO.EditValue.ToString());

                        if (selectedUser != null)
                        {
                            // 연락처 업데이트
                            TX_CHAGE_RESNO_CONTACT_DC.Text = selectedUser.Remaks ?? "";

                            // ▼ 부서 자동 동기화
                            // 현재 선택된 부서와 담당자의 소속 부서가 다르면 강제로 바꿉니다.
                            // CBO_TYPE.ParentCd에 부서 코드("2040" 등)가 담겨 있어야 합니다.
                            if (CBO_CHARGE_DEPT_CD.EditValue == null || CBO_CHARGE_DEPT_CD.EditValue.ToString() != selectedUser.ParentCd)
                            {
                                // The flag is set at this point, so this assignment does not run
                                // the department branch again, and the enable rules are applied
                                // here instead. A null ParentCd becomes "" and then counts as not
                                // the call centre.
                                CBO_CHARGE_DEPT_CD.EditValue = selectedUser.ParentCd ?? "";

                                bool isCallCenter = (selectedUser.ParentCd == "2040");
                                DTP_TREAT_DT_SIMPLE.Enabled = isCallCenter;
                                CBO_RCP_STATUS_SIMPLE.Enabled = isCallCenter;
                                CBO_TREAT_STATUS_SIMPLE.Enabled = isCallCenter;
                                TX_TREAT_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;
                                TX_REMARK_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;
                            }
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
        /// Saves a treatment only for department "2040" and only when PRE_SAVE_CHECK passes. When
        /// CHK_FIX is checked, the treat date is stamped with today before RCP_SAVE_FROM runs with
        /// "".
        /// </summary>
        private void BTN_SAVE_TREAT_Click(object sender, EventArgs e)
        {
            // A department that is not set is treated as not the call centre.
            if (CBO_CHARGE_DEPT_CD.EditValue?.ToString() != "2040")
            {
                XtraMessageBox.Show("콜센터 조치내역만 입력합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else if (CBO_CHARGE_DEPT_CD.EditValue.ToString() == "2040")
            {
                if (PRE_SAVE_CHECK())
                {
                    if (CHK_FIX.Checked)
                    {
                        // Formatting to yyyyMMdd and parsing it back drops the time. For example,
                        // 14:30 today becomes today at 00:00.
                        DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
                    }
                    RCP_SAVE_FROM("");
                }
            }
        }

        // 담당자 입력 완료시 번호 넣어주기
        private void CBO_CHARGE_RESNO_Leave(object sender, EventArgs e)
        {
            // A partial name typed as text is matched against USER_NM, and it is used only when
            // exactly one row contains it, or one row has it as its full name, so an ambiguous
            // fragment changes nothing.
            string sfind = CBO_CHARGE_RESNO.Text;
            if (string.IsNullOrEmpty(sfind)) return;

            // Contains matches a substring anywhere in USER_NM. For example, "AB" matches both
            // "AB" and "ABC", which gives two rows; the exact-name filter then narrows this to the
            // single "AB" row.
            var row = dtUserDept.AsEnumerable().Where(w => w.Field<string>("USER_NM").Contains(sfind)).Select(s => s);
            if (row.Count() > 1) row = row.Where(w => w.Field<string>("USER_NM") == sfind);

            // The query is never null. A count other than 1 covers both no match and a fragment
            // that stays ambiguous, as with "A" against "ABC" and "ABD".
            if (row == null || row.Count() != 1)
            {
                return;
            }

            // Handler, department and contact are all taken from the same match so they stay
            // consistent.
            CBO_CHARGE_RESNO.EditValue = row.First().Field<string>("RESNO");
            CBO_CHARGE_DEPT_CD.EditValue = row.First().Field<string>("DEPT_CD");
            TX_CHAGE_RESNO_CONTACT_DC.Text = row.First().Field<string>("TEL_HP");
        }

        /// <summary>
        /// The method cascade: with no model nothing happens, with no large method code it returns,
        /// and otherwise the middle methods for the large code are loaded.
        /// </summary>
        private void CBO_METHOD_L_CD_EditValueChanged(object sender, EventArgs e)
        {
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
            }
            else if (CBO_METHOD_L_CD.EditValue == null)
            {
                return;
            }
            else
            {
                DATA_FIND_METHOD_M_COMBOONLY(CBO_METHOD_L_CD.EditValue.ToString(), "");
            }
        }

        /// <summary>
        /// The same cascade for types: the middle types are loaded only when a model and a large
        /// type code are both set.
        /// </summary>
        private void CBO_TYPE_L_CD_EditValueChanged(object sender, EventArgs e)
        {
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
            }
            else if (CBO_TYPE_L_CD.EditValue == null)
            {
                return;
            }
            else
            {
                DATA_FIND_TYPE_M_COMBOONLY(CBO_TYPE_L_CD.EditValue.ToString(), "");
            }
        }

        /// <summary>
        /// On Enter or Tab, the first dtUserDept row whose TEL_HP contains the typed text is taken
        /// in table order. Unlike the name lookup, several matches do not stop it.
        /// </summary>
        private void TX_CHAGE_RESNO_CONTACT_DC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                string sfind = TX_CHAGE_RESNO_CONTACT_DC.Text;
                if (string.IsNullOrEmpty(sfind)) return;

                var row = dtUserDept.AsEnumerable().Where(w => w.Field<string>("TEL_HP").Contains(sfind)).Select(s => s);

                if (row == null || row.Count() < 1)
                {
                    return;
                }
                CBO_CHARGE_RESNO.Focus();

                // A partial number is replaced by the full TEL_HP of the match.
                if (FUNC_STRING.nullToEmpty(TX_CHAGE_RESNO_CONTACT_DC.Text) != row.First().Field<string>("TEL_HP"))
                {
                    TX_CHAGE_RESNO_CONTACT_DC.Text = row.First().Field<string>("TEL_HP");
                }

                TX_CHAGE_RESNO_CONTACT_DC.Focus();

                // nullToEmpty lets an unset combo be compared with the row's string. Each field is
                // assigned only when it differs from the match.
                if (FUNC_STRING.nullToEmpty(CBO_CHARGE_RESNO.EditValue) != row.First().Field<string>("RESNO"))
                {
                    CBO_CHARGE_RESNO.EditValue = row.First().Field<string>("RESNO");
                }

                if (FUNC_STRING.nullToEmpty(CBO_CHARGE_DEPT_CD.EditValue) != row.First().Field<string>("DEPT_CD"))
                {
                    CBO_CHARGE_DEPT_CD.EditValue = row.First().Field<string>("DEPT_CD");
                }
            }
        }

        /// <summary>
        /// The receipt is saved first with "Y" and only after PRE_SAVE_CHECK passes. A failed check
        /// opens no SMS dialog.
        /// </summary>
        private void BTN_SMS_Click(object sender, EventArgs e)
        {
            if (!PRE_SAVE_CHECK()) { return; }
            RCP_SAVE_FROM("Y");


            PARAM_POP_COMMON param = new PARAM_POP_COMMON();
            // 모델명 테이블 생성 (DataTable)
            DataTable dtModelData = new DataTable();
            dtModelData.Columns.Add("MODEL_NM", typeof(string));

            // 모델명 행 생성
            DataRow newRow = dtModelData.NewRow();
            // newRow takes dtModelData's schema and holds the current item name under MODEL_NM,
            // which is passed to POP_SMS along with dtWorkSetAddRow.
            newRow["MODEL_NM"] = TX_ITEM_NM.Text; 

            // 팝업 폼 실행
            POP_SMS pop = new POP_SMS(userInfo, param, dtWorkSetAddRow, newRow);
            if (DialogResult.OK == pop.ShowDialog())
            {
                // The form is refreshed only when the dialog returns OK.
                DATA_REFLASH_FORM("");
            }

        }

        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            // isNavigating makes any nested KeyDown raised while a row is loading return at once.
            // The finally block always clears it.
            if (isNavigating) return; // 이벤트 재진입 방지

            GridView view = sender as GridView;
            if (view == null) return;

            try
            {
                isNavigating = true;

                if (e.KeyCode == Keys.Down)
                {
                    // Focus moves down one row only while it is above the last data row,
                    // DataRowCount - 1. At the edge the key is not handled and the grid handles it
                    // as usual.
                    if (view.FocusedRowHandle < view.DataRowCount - 1)
                    {
                        view.FocusedRowHandle++;
                        // The record is loaded by the IDID of the new focused row. Setting Handled
                        // stops the grid from moving focus a second time.
                        long id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, "IDID"));
                        DATA_EDIT_FROM_LIST(id);
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up stops at row 0, which mirrors the bound on Down.
                    if (view.FocusedRowHandle > 0) // 첫 번째 행까지만 이동
                    {
                        view.FocusedRowHandle--;
                        long id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, "IDID"));
                        DATA_EDIT_FROM_LIST(id);
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.A && e.Modifiers == Keys.Control)
                {
                    view.SelectAll();
                    e.Handled = true; // 기본 동작 방지
                }
            }
            finally
            {
                isNavigating = false;
            }
        }

        private void DATA_RESET()
        {
            // Resets the search range to five days ago through today, both at midnight. For
            // example, on the 10th the range is the 5th to the 10th.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now.AddDays(-5)), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            // Both checked filters are unchecked with resetType 0, and every text filter is
            // cleared before the list is reloaded.
            ResetCheckedComboBox(CK_DEPT);
            ResetCheckedComboBox(CK_STATUS_CD);
            TX_CUST_NM_CON.Clear();
            TX_CUST_PHONE_CON.Clear();
            TX_CHARGE_NM_CON.Clear();
            TX_RCP_NB_CON.Clear();
            TX_RCP_RESNO_CON.Clear(); ;
            TX_SEARCH.Clear();
            DATA_REFLASH_FORM("");

        }

        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }

        private void BTN_HISTORY_CLEAR_Click(object sender, EventArgs e)
        {
            HISTORY_DISPLAY_CLEAR();
        }

        private void REMINDER_CNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every typed character, so the field cannot be edited by typing.
            e.Handled = true;
        }

        private void BTN_CLOSE_EDIT_Click(object sender, EventArgs e)
        {
            // A focused row is required. After a click outside the rows, FocusedRowHandle is
            // int.MinValue, so this returns.
            int SelectedRowIndex = masterView.FocusedRowHandle;
            if (SelectedRowIndex < 0)
            {
                return;
            }
            PARAM_POP_COMMON param = new PARAM_POP_COMMON();
            // The close popup works on dtWorkSetAddRow, the current record, and the list is
            // refreshed only on OK.
            AS_MAINSUM_CLOSED_SAVE pop = new AS_MAINSUM_CLOSED_SAVE(userInfo, param, dtWorkSetAddRow);
            if (DialogResult.OK == pop.ShowDialog())
            {
                DATA_REFLASH_FORM("");
            }
        }

        private void masterView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // 그리드 셀 위치를 파악
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));

            // 셀 밖을 클릭한 경우 (Row나 Column에 해당하지 않음)
            if (!hitInfo.InRow && !hitInfo.InColumn)
            {
                // 선택된 항목 해제
                view.ClearSelection();

                // 포커스된 행도 해제
                view.FocusedRowHandle = int.MinValue;
            }
        }


        private void LBL_TECH_DoubleClick(object sender, EventArgs e)
        {
            // 두 번 클릭하면 입력된 수리번호를 복사
            if (dtWorkSetAddRow != null && dtWorkSetAddRow["RCP_NB_ORG"] != null && !dtWorkSetAddRow["RCP_NB_ORG"].ToString().Equals(""))
            {
                TX_RCP_NB_CON.Text = dtWorkSetAddRow["RCP_NB_ORG"].ToString();
            }
        }

        /// <summary>
        /// 체크 콤보박스 초기화
        /// </summary>
        public static void ResetCheckedComboBox(DevExpress.XtraEditors.CheckedComboBoxEdit comboBox, int resetType = 0, string[] itemsToCheck = null)
        {
            // resetType 0 or any unknown value unchecks all items and nulls EditValue. Type 1
            // unchecks all, then checks items whose Value string is in itemsToCheck and sets
            // EditValue to that array; a null or empty array only unchecks and leaves EditValue as
            // it was. Type 2 checks all without setting EditValue.
            if (comboBox == null)
                return;

            // 처리 중에 UI 갱신을 중단하여 성능 향상 및 깜박임 방지
            comboBox.Properties.Items.BeginUpdate();

            // EndUpdate sits in finally, so the item list always leaves update mode, even if an
            // item throws. RefreshEditValue then redraws the text.
            try
            {
                switch (resetType)
                {
                    case 0: // 전체 선택 해제
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }
                        comboBox.EditValue = null;
                        break;

                    case 1: // 특정 항목만 체크
                        // 우선 모든 항목 체크 해제
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }

                        // 지정된 항목들만 체크
                        if (itemsToCheck != null && itemsToCheck.Length > 0)
                        {
                            foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                            {
                                // itemsToCheck 배열에 현재 항목의 값이 포함되어 있는지 확인
                                if (itemsToCheck.Contains(item.Value.ToString()))
                                {
                                    item.CheckState = CheckState.Checked;
                                }
                            }

                            // 체크된 항목들로 EditValue 설정
                            comboBox.SetEditValue(itemsToCheck);
                        }
                        break;

                    case 2: // 모든 항목 선택
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Checked;
                        }
                        break;

                    default:
                        // 기본값은 전체 해제
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }
                        comboBox.EditValue = null;
                        break;
                }
            }
            finally
            {
                // 업데이트 완료 후 화면 갱신
                comboBox.Properties.Items.EndUpdate();
                comboBox.RefreshEditValue();
                
            }
        }

        private void BTN_LIST_CLOSE_Click(object sender, EventArgs e)
        {
            FP_LIST.HidePopup();
        }

        private void BTN_CLOSE_TREAT_Click(object sender, EventArgs e)
        {
            FP_TREAT.HidePopup();
        }

        private void BTN_OPEN_LIST_Click(object sender, EventArgs e)
        {
            ToggleListPopup();
        }

        private void BTN_CUST_OPEN_Click(object sender, EventArgs e)
        {
            ToggleCustomerPanel();
        }

        private void BTN_TREAT_OPEN_Click(object sender, EventArgs e)
        {
            ToggleTreatPopup();
        }

        private void TX_DETAIL_DC_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void ToggleCustomerPanel()
        {
            // 이미 애니메이션 중이면 무시
            if (CUST_TIMER.Enabled) return;

            // Flipping the state picks the target: collapsedPosition folds the panel, and
            // originalSplitterPosition restores it.
            isPanel2Collapsed = !isPanel2Collapsed;

            if (isPanel2Collapsed)
            {
                targetPosition = collapsedPosition;
                BTN_CUST_OPEN.Text = "고객창 펼치기";
            }
            else
            {
                targetPosition = originalSplitterPosition;
                BTN_CUST_OPEN.Text = "고객창 접기";
            }

            CUST_TIMER.Start(); // 애니메이션 시작
        }

        /// <summary>
        /// Each tick moves the splitter animationStep pixels toward targetPosition and snaps to it
        /// once within one step. For example, with a step of 50 the splitter goes from 600 to a
        /// target of 995 as 650, 700 and so on up to 950; then 45 ≤ 50, so it snaps to 995 and
        /// stops.
        /// </summary>
        private void CUST_TIMER_Tick(object sender, EventArgs e)
        {
            int currentPos = splitContainerControl1.SplitterPosition;
            int diff = targetPosition - currentPos;

            // 목표 위치와 충분히 가까우면 정확한 위치로 설정하고 타이머 중지
            if (Math.Abs(diff) <= animationStep)
            {
                splitContainerControl1.SplitterPosition = targetPosition;
                CUST_TIMER.Stop();
                return;
            }

            // 스무스 애니메이션: 이동 방향으로 일정 단위 이동
            int step = diff > 0 ? animationStep : -animationStep;
            splitContainerControl1.SplitterPosition = currentPos + step;
        }

        private void AS_MAINSUM_Resize(object sender, EventArgs e)
        {
            // When expanded and not moving, the splitter goes to 60% of the width. For example, a
            // width of 1000 gives 600, with a collapsed position of 995. A resize during a move
            // changes neither stored position.
            if (!isPanel2Collapsed && splitContainerControl1.Width > 0 && !CUST_TIMER.Enabled)
            {
                // 컨테이너 폭 변경에 따른 분할기 위치 조정
                int containerWidth = splitContainerControl1.Width;
                int splitterPos = (int)(containerWidth * 0.6); // 60%로 설정
                originalSplitterPosition = splitterPos;
                collapsedPosition = containerWidth - 5;

                splitContainerControl1.SplitterPosition = splitterPos;
            }
            else if (isPanel2Collapsed && splitContainerControl1.Width > 0)
            {
                // 접힌 상태에서도 폭 변경에 따라 조정 필요
                int containerWidth = splitContainerControl1.Width;
                // When collapsed, both positions are recomputed for the new width, and the
                // splitter stays pinned at the collapsed edge.
                originalSplitterPosition = (int)(containerWidth * 0.6);
                collapsedPosition = containerWidth - 5;

                splitContainerControl1.SplitterPosition = collapsedPosition;
            }
        }

        private void AS_MAINSUM_Leave(object sender, EventArgs e)
        {
            // 컨트롤을 벗어날 때 타이머 정지
            if (CUST_TIMER != null)
            {
                CUST_TIMER.Stop();
                // The timer is only stopped here: it belongs to components and is released with
                // the control in Dispose, so toggling the customer panel after focus returns still
                // uses a live timer.
            }
        }

        private void ToggleListPopup()
        {
            // Returns early without a parent or a window handle, since the position is converted
            // through Parent and PointToScreen.
            if (this.Parent == null || !this.IsHandleCreated)
                return;

            if (FP_LIST.IsPopupOpen)
            {
                FP_LIST.HidePopup();
            }
            else
            {
                try
                {
                    // 컨트롤의 크기 설정
                    FP_LIST.Width = this.Width;
                    // Integer division comes first. For example, a height of 500 gives 500 / 3 =
                    // 166 and then 332, not 333.
                    FP_LIST.Height = this.Height / 3 * 2;

                    // 컨트롤의 현재 화면 좌표 계산
                    Point screenPos = this.PointToScreen(new Point(0, this.Height - FP_LIST.Height));

                    // 화면 좌표를 부모 컨트롤 기준으로 변환
                    Point parentClientPos = this.Parent.PointToClient(screenPos);

                    // 팝업 컨테이너의 위치 직접 설정
                    FP_LIST.Location = parentClientPos;

                    // 팝업 표시
                    FP_LIST.ShowPopup();
                }
                catch (Exception ex)
                {
                    // Any failure while sizing or showing is reported in a message box, so the
                    // popup stays closed.
                    XtraMessageBox.Show("팝업 표시 중 오류: " + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        // 실제 열고 닫는 메서드
        private void ToggleTreatPopup()
        {
            // Opens at two-thirds of the width and the full height, aligned right. Parent is used
            // here without a check, so it must be set.
            if (FP_TREAT.IsPopupOpen)
            {
                FP_TREAT.HidePopup();
            }
            else
            {
                // 컨트롤의 크기 설정
                FP_TREAT.Width = this.Width / 3 * 2;
                FP_TREAT.Height = this.Height;

                // 컨트롤의 현재 화면 좌표 계산
                Point screenPos = this.PointToScreen(new Point(this.Width - FP_TREAT.Width, 0));

                // 화면 좌표를 부모 컨트롤 기준으로 변환
                screenPos = this.Parent.PointToClient(screenPos);

                // 팝업 컨테이너의 위치 직접 설정
                FP_TREAT.Location = screenPos;

                // 팝업 표시
                FP_TREAT.ShowPopup();
            }

        }

        private void GRID_SAVE()
        {
            // layoutManager saves the current grid layout, and GRID_CLEAR resets it.
            layoutManager.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        private void CLOSE_SAVE()
        {
            // The close-edit button replaces both save buttons; OPEN_SAVE reverses this, so only
            // one set is ever visible.
            BTN_SAVE.Visible = false;
            BTN_SAVE_TREAT.Visible = false;
            BTN_CLOSE_EDIT.Visible = true;
        }

        private void OPEN_SAVE()
        {
            BTN_SAVE.Visible = true;
            BTN_SAVE_TREAT.Visible = true;
            BTN_CLOSE_EDIT.Visible = false;
        }

        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            TO_PRINT();
        }

    }
}
