/*
 * Handles the combo lookups, button clicks and key events of a receipt-entry user control. The
 * method combos get the distinct M_CD and S_CD codes of group "RCPMETHOD_T" from dtAllCode, with a
 * blank first entry. Key and button handlers route searches through REFLASH_BUSY_ASYNC, and item
 * lookups through OPEN_ITEM_POPUP. PRE_SAVE_CHECK runs before RCP_SAVE_FROM and stops at the first
 * empty required field. The handlers share the flags _isBusy, isUpdatingCombo, isNavigating and
 * isViewOnly, and the tables dtAllCode, dtUserDept and dtWorkSet.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        #region ========== Bind LookUp Methods ==========
        /// <summary>
        /// Rebinds CBO_METHOD_M_CD to the distinct M_CD values under the given L_CD. A non-empty
        /// paramSearch then selects the first code that starts with it, or clears the selection.
        /// With an empty paramSearch, EditValue is left unchanged. A null paramSearch passes the !=
        /// "" test and reaches StartsWith, so callers pass "" instead.
        /// </summary>
        private void DATA_FIND_METHOD_M_COMBOONLY(string paramL_CD, string paramSearch)
        {
            // 1. 작업설정
            string G_CD = "RCPMETHOD_T";
            string L_CD = paramL_CD;


            // 2. 필터링 작업
            var methodCodes = from r in dtAllCode.AsEnumerable()
                     where r.Field<string>("G_CD") == G_CD &&
                           r.Field<string>("L_CD") == L_CD
                     group r by r.Field<string>("M_CD") into grouped
                     select grouped.Key;


            // 3. 바인딩 작업
            List<CBO_TYPE> cbolist = new List<CBO_TYPE>();

            //1. 최상위 빈 항목을 추가.
            cbolist.Add(new CBO_TYPE
            {
                Value = "",
                Text = ""
            });

            // The blank entry added above stays at index 0, so the codes start at index 1.
            foreach (var item in methodCodes)
            {
                cbolist.Add(new CBO_TYPE()
                {
                    Value = item,
                    Text = item,
                });
            }

            CBO_METHOD_M_CD.Properties.DataSource = cbolist;


            if (paramSearch != "")
            {
                // Picks the first match in dtAllCode order. For example, with the codes "AB" and
                // "AC" in that order, a search of "A" selects "AB".
                var matchingItem = methodCodes.Where(w => w.StartsWith(paramSearch))
                                     .Select(s => s)
                                     .FirstOrDefault();

                if (matchingItem != null)
                {
                    CBO_METHOD_M_CD.EditValue = matchingItem;
                }
                else
                {
                    // An unmatched search resets the combo to the blank entry instead of keeping
                    // the old value.
                    CBO_METHOD_M_CD.EditValue = "";
                }
            }




        }
        /// <summary>
        /// Same as the M version, one level down: S_CD values are filtered by both L_CD and M_CD,
        /// so an S list only exists for a chosen M code.
        /// </summary>
        private void DATA_FIND_METHOD_S_COMBOONLY(string paramL_CD, string paramM_CD, string paramSearch)
        {
            // 1. 작업설정
            string G_CD = "RCPMETHOD_T";
            string L_CD = paramL_CD;
            string M_CD = paramM_CD;


            // 2. 필터링 작업
            var methodCodes = from r in dtAllCode.AsEnumerable()
                     where r.Field<string>("G_CD") == G_CD &&
                           r.Field<string>("L_CD") == L_CD && r.Field<string>("M_CD") == M_CD
                     group r by r.Field<string>("S_CD") into grouped
                     select grouped.Key;


            // 3. 바인딩 작업
            List<CBO_TYPE> cbolist = new List<CBO_TYPE>();

            //1. 최상위 빈 항목을 추가.
            cbolist.Add(new CBO_TYPE
            {
                Value = "",
                Text = ""
            });

            foreach (var item in methodCodes)
            {
                cbolist.Add(new CBO_TYPE()
                {
                    Value = item,
                    Text = item,
                });
            }

            // The search below only sets EditValue, so the list bound here stays complete even
            // when the search finds nothing.
            CBO_METHOD_S_CD.Properties.DataSource = cbolist;


            if (paramSearch != "")
            {
                // methodCodes is re-run here against dtAllCode. The grouping is evaluated again rather than
                // read from cbolist.
                var matchingItem = methodCodes.Where(w => w.StartsWith(paramSearch))
                                     .Select(s => s)
                                     .FirstOrDefault();

                if (matchingItem != null)
                {
                    CBO_METHOD_S_CD.EditValue = matchingItem;
                }
                else
                {
                    CBO_METHOD_S_CD.EditValue = "";
                }
            }

        }
        #endregion


        #region ========== Button Events ==========
        private async void BTN_SELECT_Click(object sender, EventArgs e)
        {
            // Reloads with no search arguments. Other handlers call the same method with a control
            // name and text.
            await REFLASH_BUSY_ASYNC();
        }

        private async void LIST_SEARCH(object sender, KeyEventArgs e)
        {
            // Enter and F2 both trigger the same reload as the select button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                await REFLASH_BUSY_ASYNC();
            }
        }


        private void BTN_NEW_Click(object sender, EventArgs e)
        {
            // Ignores the click while a busy operation runs, so a new entry can't start midway.
            if (_isBusy) return; // No longer clicked if busy
            DATA_ADD_NEW();
        }

        private async void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // RCP_SAVE_FROM runs inside RUN_BUSY_ASYNC only after every required field is filled.
            if (PRE_SAVE_CHECK()) // 사전 체크
            {
                await RUN_BUSY_ASYNC(() => RCP_SAVE_FROM(""));
            }
        }

        /// <summary>
        /// Checks run in a fixed order: text boxes first, then combos, then the charger rule, then
        /// the operator rule. The first failure shows its message and returns false, so at most one
        /// message appears per save. Whitespace-only values count as empty.
        /// </summary>
        private bool PRE_SAVE_CHECK()
        {
            var checks = new (TextEdit, string)[]
            {
        (TX_CUST_NM, "고객명을 입력하세요."),
        (TX_CUST_PHONE1, "대표번호를 입력하세요."),
        (TX_ZIP_CD, "우편번호를 입력하세요."),
        (TX_ADDRESS_DC, "주소를 입력하세요."),
        (TX_ADDRESS_DETAIL_DC, "상세주소를 입력하세요."),
        (TX_ITEM_CD, "품목코드를 입력하세요.")
    };

            foreach (var (control, message) in checks)
            {
                // Text editors are judged by Text, and the combos below by EditValue, because a
                // lookup's display text can differ from its selected value.
                if (string.IsNullOrWhiteSpace(control.Text))
                {
                    XtraMessageBox.Show(message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            var checksCombo = new (BaseEdit, string)[]
            {
                (CBO_ITEMGRP_CD, "제품군을 입력하세요."),
                (CBO_SYMPTOM_L_CD, "증상을 입력하세요."),
                (CBO_SYMPTOM_M_CD, "증상을 입력하세요."),
                (CBO_SYMPTOM_S_CD, "증상을 입력하세요."),
                (CBO_METHOD_L_CD, "접수방법을 입력하세요."),
                (CBO_METHOD_M_CD, "접수방법을 입력하세요."),
                (CBO_METHOD_S_CD, "접수방법을 입력하세요."),
                (CBO_YUMUSANG_CD, "유무상구분을 입력하세요."),
                (CBO_STATUS_CD, "접수상태를 입력하세요."),

                (CBO_TYPE_L_CD, "납품처를 입력하세요."),
                (CBO_CHARGE_DEPT_CD, "담당부서를 입력하세요."),
                (CBO_CHARGE_RESNO, "담당을 입력하세요.")
            };

            foreach (var (edit, message) in checksCombo)
            {
                if (edit.EditValue == null || string.IsNullOrWhiteSpace(edit.EditValue.ToString()))
                {
                    XtraMessageBox.Show(message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // 제품군이 충전기인 경우
            var chargerList = new[] { "급속충전기", "중속충전기", "완속충전기", "버스충전기", "서버PC" };

            // Exact match on the item-group value. For example, "급속충전기" requires the middle and
            // small delivery combos, while any group not in the list skips this block.
            if (chargerList.Contains(ConvertX.ToString(CBO_ITEMGRP_CD.EditValue)))
            {
                var checksCombo2 = new (BaseEdit, string)[]
     {
        (CBO_TYPE_M_CD, "납품처(중)을 입력하세요."),
        (CBO_TYPE_S_CD, "납품처(소)를 입력하세요.")
    };
                foreach (var (edit, message) in checksCombo2)
                {
                    if (edit.EditValue == null || string.IsNullOrWhiteSpace(edit.EditValue.ToString()))
                    {
                        XtraMessageBox.Show(message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            // This check runs for every item group: when CBO_TYPE_M_CD is "운영사업자",
            // CBO_OPER_YUMUSANG must have a value.
            if (ConvertX.ToString(CBO_TYPE_M_CD.EditValue) == "운영사업자" && string.IsNullOrWhiteSpace(ConvertX.ToString(CBO_OPER_YUMUSANG.EditValue)))
            {
                XtraMessageBox.Show("운영사업자일 경우는 운영사업자 유/무상 구분을 반드시 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true; // 통과
        }





        //ENTER 증상코드
        private void CBO_SYMPTOM_SS_CD_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab searches the detail symptom list with the typed text, using the item
            // group and the symptom M and S values. It needs all three to be non-null, but unlike
            // the click handler it does not check ItemIndex.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {

                if (CBO_ITEMGRP_CD.EditValue == null || CBO_SYMPTOM_M_CD.EditValue == null || CBO_SYMPTOM_S_CD.EditValue == null)
                {
                    XtraMessageBox.Show("증상 대분류/중분류/소분류를 먼저 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    DATA_FIND_SYMP_SS_COMBOONLY(CBO_ITEMGRP_CD.EditValue.ToString(), CBO_SYMPTOM_M_CD.EditValue.ToString(), CBO_SYMPTOM_S_CD.EditValue.ToString(), CBO_SYMPTOM_SS_CD.Text);
            }
        }



        //ENTER 담당자명
        private void CBO_CHARGE_RESNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Returns before the try, so the flag is not cleared here. The invocation that set
                // it still owns it and clears it in its own finally.
                if (isUpdatingCombo) return;

                try
                {
                    // The flag is set inside the try so that the finally clears it on every early
                    // return below, too.
                    isUpdatingCombo = true;

                    // 검색어 가져오기
                    string sfind = CBO_CHARGE_RESNO.Text;

                    // 검색어가 비어있으면 처리 중단
                    if (string.IsNullOrWhiteSpace(sfind))
                        return;

                    // dtUserDept에서 검색어와 일치하는 행 찾기
                    var selectedRow = dtUserDept.AsEnumerable()
                                                .Where(w => w.Field<string>("USER_NM").Contains(sfind))
                                                .FirstOrDefault();

                    // No user name contains the typed text, so the combo and department are left
                    // as they were.
                    if (selectedRow == null)
                    {
                        return;
                    }

                    // DEPT_CD와 USER_NM을 매칭하여 콤보박스 설정
                    var foundResNo = selectedRow.Field<string>("RESNO");
                    // The first row whose USER_NM contains the typed text decides the department.
                    // Typing part of a name picks the earliest matching row in dtUserDept.
                    string foundDeptCd = selectedRow.Field<string>("DEPT_CD");
                    var foundUserNm = selectedRow.Field<string>("USER_NM");

                    // TEL_HP is read with Field<string>, so a DBNull phone arrives here as null.
                    var foundHp = selectedRow.Field<string>("TEL_HP");



                    // Step 1: 사용자 데이터 필터링 (조직코드에 따라 필터링)
                    var filteredList = dtUserDept.AsEnumerable()
                                                  .Where(w => w.Field<string>("DEPT_CD") == foundDeptCd);
                    // Step 2: LookUpEdit 데이터 바인딩
                    if (filteredList.Any()) // 필터링된 결과가 있을 경우에만 설정
                    {
                        // The department filter always includes the matched row itself, since its
                        // DEPT_CD equals foundDeptCd, so the list has at least one entry.
                        var cbolistNew = new List<CBO_TYPE>();
                        foreach (var item in filteredList)
                        {
                            // The indexer's ToString turns DBNull into "", unlike Field<string>
                            // above, which gives null.
                            cbolistNew.Add(new CBO_TYPE()
                            {
                                Value = item["RESNO"].ToString(),
                                Text = item["USER_NM"].ToString(),
                                Remaks = item["TEL_HP"].ToString(),
                                ParentCd = item["DEPT_CD"].ToString(),
                            });
                        }
                        // 기존 데이터 초기화 후 새 리스트 설정
                        CBO_CHARGE_RESNO.Properties.DataSource = null; // 기존 데이터 제거
                        // The combo now lists only colleagues in the same department, with the
                        // phone carried in Remaks.
                        CBO_CHARGE_RESNO.Properties.DataSource = cbolistNew; // 새 데이터 바인딩

                        // Step 2-1: LookUpEdit 값과 글자 설정
                        CBO_CHARGE_RESNO.EditValue = foundResNo; // 코드 값 설정
                        // Setting both values under isUpdatingCombo keeps the person and the
                        // department consistent.
                        CBO_CHARGE_DEPT_CD.EditValue = foundDeptCd;

                        // The department is set under the flag, so the call-centre fields are set here.
                        bool isCallCenter = (foundDeptCd == "2040");
                        // For example, DEPT_CD "2040" enables the simple treatment fields; any
                        // other code disables them and makes the text boxes read-only.
                        DTP_TREAT_DT_SIMPLE.Enabled = isCallCenter;
                        CBO_RCP_STATUS_SIMPLE.Enabled = isCallCenter;
                        CBO_TREAT_STATUS_SIMPLE.Enabled = isCallCenter;
                        TX_TREAT_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;
                        TX_REMARK_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;

                        // Fills the contact box with the chosen person's mobile number.
                        TX_CHAGE_RESNO_CONTACT_DC.Text = foundHp;

                    }
                }
                finally
                {
                    // Always runs, including after the early returns for blank text or no match.
                    isUpdatingCombo = false; // 플래그 초기화
                }
            }
        }

        //ENTER 고객명
        private async void TX_CUST_NM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Names under two characters don't search.
                if (TX_CUST_NM.Text.Length < 2) return; // 유효하지 않으면 처리 중단

                // Set before the await so that it is already true while the reload runs.
                isTabPress = true;
                // Passes the field name and text so that the reload can search by customer name.
                await REFLASH_BUSY_ASYNC("TX_CUST_NM", TX_CUST_NM.Text);
            }
        }
        /// <summary>
        /// Tab only formats the phone number. Enter, handled in the KeyDown below, formats,
        /// searches and moves focus.
        /// </summary>
        private void TX_CUST_PHONE_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (sender is not TextEdit textEdit) return;

            if (e.KeyCode == Keys.Tab)
            {
                if (textEdit.Text.Length < 2) return; // 유효하지 않으면 처리 중단

                FormatPhone(textEdit);
            }
        }

        private async void TX_CUST_PHONE_KeyDown(object sender, KeyEventArgs e)
        {


            if (sender is not TextEdit textEdit) return;


            if (e.KeyCode == Keys.Return)
            {
                if (textEdit.Text.Length < 2) return; // 유효하지 않으면 처리 중단

                // Formatting happens before the reload, so the search uses the formatted number.
                await ProcessPhone(textEdit);

                // Moves focus forward to the next tab stop, entering nested containers and
                // wrapping at the end.
                SelectNextControl(textEdit, true, true, true, true);
            }
        }


        private async Task ProcessPhone(TextEdit textEdit)
        {
            PhoneFormatter.PHONE_NO_FORMAT(textEdit);
            // The control's name tells the reload which phone field the text came from.
            await REFLASH_BUSY_ASYNC(textEdit.Name ?? "", textEdit.Text);
        }


        private void FormatPhone(TextEdit textEdit)
        {
            PhoneFormatter.PHONE_NO_FORMAT(textEdit);
        }




        private void TX_CUST_PHONE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자, Backspace, 하이픈(-), 점(.), 슬래시(/) 제외 입력 방지
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '/')
            {
                // Marking the key handled drops the character before it reaches the editor.
                e.Handled = true;
            }
        }


       


        #endregion
        //ENTER
        private void TX_ITEM_NM_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the item-name lookup passes "FG"; the code and description handlers call
            // without it.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2) OPEN_ITEM_POPUP(TX_ITEM_NM, TX_ITEM_NM.Text, "FG");

        }

        private void TX_ITEM_CD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2) OPEN_ITEM_POPUP(TX_ITEM_CD, TX_ITEM_CD.Text);

        }

        private void TX_ITEM_DC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2) OPEN_ITEM_POPUP(TX_ITEM_DC, TX_ITEM_DC.Text);
        }


        private async void TX_ADDRESS_DETAIL_DC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Addresses under two characters don't search.
                if (TX_ADDRESS_DETAIL_DC.Text.Length < 2) return; // 유효하지 않으면 처리 중단
                await REFLASH_BUSY_ASYNC("TX_ADDRESS_DETAIL_DC", TX_ADDRESS_DETAIL_DC.Text);
            }
        }
        private void CBO_SYMPTOM_M_CD_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rejects both index 0 and -1 (no selection) of the item-group combo. Cancelling keeps
            // the popup closed.
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                return;
            }

            // Loads the M symptom list only when it is unbound or holds at most one entry, such as
            // the blank row. This avoids rebuilding a filled list on every open.
            if (CBO_SYMPTOM_M_CD.Properties.DataSource == null || ((List<CBO_TYPE>)CBO_SYMPTOM_M_CD.Properties.DataSource).Count <= 1)
            {
                DATA_FIND_SYMP_M_COMBOONLY(CBO_SYMPTOM_L_CD.EditValue?.ToString() ?? "", CBO_SYMPTOM_M_CD.EditValue?.ToString() ?? "");
            }
        }

        private void CBO_SYMPTOM_S_CD_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Interpolation turns a null EditValue into "", so null and empty both count as
            // unselected.
            if (string.IsNullOrEmpty($"{CBO_ITEMGRP_CD.EditValue}"))
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The popup is not cancelled, so it opens over the emptied list.
                CBO_SYMPTOM_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;

            }

            if (string.IsNullOrEmpty($"{CBO_SYMPTOM_M_CD.EditValue}"))
            {
                XtraMessageBox.Show("증상 중분류를 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CBO_SYMPTOM_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;

            }
        }

        //상세조회
        private void CBO_SYMPTOM_SS_CD_Click(object sender, EventArgs e)
        {
            // Clears the detail list and stops when no real item group is chosen.
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CBO_SYMPTOM_SS_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }

            if (CBO_ITEMGRP_CD.ItemIndex >= 1 && CBO_SYMPTOM_M_CD.EditValue != null && CBO_SYMPTOM_S_CD.EditValue != null)
            {
                // Loads the detail list with an empty search, so it lists the options without
                // choosing one.
                DATA_FIND_SYMP_SS_COMBOONLY(CBO_ITEMGRP_CD.EditValue.ToString(), CBO_SYMPTOM_M_CD.EditValue.ToString(), CBO_SYMPTOM_S_CD.EditValue.ToString(), "");
            }
            else
            {
                XtraMessageBox.Show("증상 중분류,소분류를 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        //클릭 품목명
        private void TX_ITEM_NM_Click(object sender, EventArgs e)
        {
            // Only names of 2 to 9 characters open the popup, and this call passes no "FG", unlike
            // the Enter handler.
            if (TX_ITEM_NM.Text.Length >= 2 && TX_ITEM_NM.Text.Length < 10) OPEN_ITEM_POPUP(TX_ITEM_NM, TX_ITEM_NM.Text);
        }

        private void masterView_Click(object sender, EventArgs e)
        {
            // Grid clicks are ignored while busy or navigating, so that a load can't start over
            // another.
            if (_isBusy) return; // No longer clicked if busy
                                 // 검증: sender가 GridView인지 확인
            if (!(sender is GridView gridView))
                return;

            if (gridView.FocusedRowHandle >= 0)
            {
                if (isNavigating)
                    return;


                int focusedRowHandle = gridView.FocusedRowHandle;

                if (focusedRowHandle < 0 || gridView.DataRowCount == 0)
                {
                    // Reached only when the grid has no data rows, since a negative handle is
                    // excluded above.
                    XtraMessageBox.Show("저장된 접수 건을 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                //보여주었던 컬럼필드 이름으로 검색한 다음 해당되는 키값을 가져온다.         
                GridColumn col = gridView.FocusedColumn;

                if (col == null)
                    return;

                string colName = col.FieldName;

                // Clicks on any other column do nothing.
                switch (colName)
                {
                    case "COPY_NEW":
                        {
                            // Copying is blocked in view-only mode.
                            if (isViewOnly) return;

                            // The save area is opened and the simple fields are enabled before
                            // DATA_ADD_COPY_NEW fills them from the row's IDID.
                            OPEN_SAVE();

                            DTP_TREAT_DT_SIMPLE.Enabled = true;
                            CBO_RCP_STATUS_SIMPLE.Enabled = true;
                            CBO_TREAT_STATUS_SIMPLE.Enabled = true;
                            TX_TREAT_DC_SIMPLE.ReadOnly = false;
                            TX_REMARK_DC_SIMPLE.ReadOnly = false;

                            long idid = ConvertX.ToInt64(gridView.GetRowCellValue(focusedRowHandle, "IDID"));
                            DATA_ADD_COPY_NEW(idid);

                            break;
                        }

                    case "RCP_NB":
                        {
                            long idid = ConvertX.ToInt64(gridView.GetRowCellValue(focusedRowHandle, "IDID"));


                            // Loads the clicked receipt for editing by its IDID.
                            DATA_EDIT_FROM_LIST(idid);
                            break;
                        }

                    case "CUST_NM":
                        {
                            string findRCP_NB = ConvertX.ToString(gridView.GetRowCellValue(focusedRowHandle, "RCP_NB"));
                            // First() needs a dtWorkSet row with this RCP_NB; when none exists, it
                            // throws InvalidOperationException.
                            HISTORY_DISPLAY_ONE(dtWorkSet.AsEnumerable()
                                .Where(w => w.Field<string>("RCP_NB") == findRCP_NB)
                                .Select(s => s).First());

                            break;
                        }
                }
            }

        }
        //클릭 납품처
        private void CBO_METHOD_M_CD_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Checks the item group and CBO_TYPE_L_CD, and on failure empties CBO_TYPE_M_CD's
            // list. The popup itself is not cancelled.
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CBO_TYPE_M_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }

            if (CBO_TYPE_L_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CBO_TYPE_M_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;

            }
        }
        //클릭 납품처
        private void CBO_TYPE_S_CD_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Requires a real item group and a middle delivery value. Only a null CBO_TYPE_M_CD
            // stops this; an empty string passes.
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CBO_TYPE_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;

            }

            if (CBO_TYPE_M_CD.EditValue == null)
            {
                XtraMessageBox.Show("납품처 중분류를 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CBO_TYPE_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;

            }
        }
    }
}
