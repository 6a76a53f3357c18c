/*
 * Drives the AS_MAINSUM_NEW control's charge-department and handler combos, its save, cancel, SMS,
 * photo, print and Excel buttons, grid keyboard and mouse handling, and dock/grid layout
 * persistence. The department and handler combos update each other through one handler, and
 * isUpdatingCombo stops one combo's change from cascading back through the other. Choosing
 * department "2040", which the code's messages call the call centre, is what makes the simple
 * treatment fields editable and treatment saving allowed. Actions that change a receipt call
 * PRE_SAVE_CHECK and then RCP_SAVE_FROM inside RUN_BUSY_ASYNC. Several handlers return early while
 * _isBusy is set, and a confirmed SMS or close dialog is followed by REFLASH_BUSY_ASYNC.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using bririTro.UX_POP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraSpreadsheet.Tables;
using System.Linq;
using System.ServiceModel;
using System.ComponentModel;
using DevExpress.Office.History;
using System.Diagnostics;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPivotGrid.Customization;
using Google.Apis.Util;
using System.Text.Json;
using System.Text.Json.Serialization;
using DevExpress.DocumentServices.ServiceModel.DataContracts;
using System.Net.Http.Json;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ProgressBar;
using System.Net.Http;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net.WebSockets;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        #region 접수처리담당자 선택
        /// <summary>
        /// Shared by both charge combos and branches on the sender's control Name. A sender that is
        /// not a Control gives a null name, so neither branch runs.
        /// </summary>
        private void CBO_CHARGE_EditValueChanged(object sender, EventArgs e)
        {
            // Setting EditValue on the other combo inside this method raises this event again. The
            // flag set below makes that nested call return here, so a change never ping-pongs
            // between the two combos.
            if (isUpdatingCombo) return;

            try
            {
                isUpdatingCombo = true;
                string controlName = (sender as Control)?.Name;

                if (controlName == "CBO_CHARGE_DEPT_CD")
                {
                    // Returning inside the try still runs the finally block, so the guard flag is
                    // cleared.
                    if (CBO_CHARGE_DEPT_CD.EditValue == null) return;

                    string deptCd = $"{CBO_CHARGE_DEPT_CD.EditValue}";

                    // An empty department code lists every user in dtUserDept, not just one
                    // department.
                    var filtered = string.IsNullOrEmpty(deptCd)
                        ? dtUserDept.AsEnumerable()
                        : dtUserDept.AsEnumerable().Where(w => w.Field<string>("DEPT_CD") == deptCd);

                    // The logged-in user's RESNO sorts with key 0 and everyone else with 1, then
                    // by RESNO as a string. For example, logged in as "B2" with rows "C3", "A1",
                    // "B2", the order is B2, A1, C3.
                    var userList = filtered
                        .OrderBy(row => row["RESNO"].ToString() == $"{userInfoMore["RESNO"]}" ? 0 : 1).ThenBy(row => row["RESNO"].ToString())
                        .Select(row => new CBO_TYPE
                        {
                            Value = row["RESNO"].ToString(),
                            Text = row["USER_NM"].ToString(),
                            Remaks = row["TEL_HP"].ToString(),
                            ParentCd = row["DEPT_CD"].ToString()
                        }).ToList();

                    // 빈행 추가
                    userList.Insert(0, new CBO_TYPE { Value = "", Text = "", Remaks = "", ParentCd = deptCd });

                    // ★ 핵심: DataSource를 잠시 끊었다가 다시 연결해 ValueMember 캐시 초기화
                    CBO_CHARGE_RESNO.Properties.DataSource = null;
                    // The blank entry inserted at index 0 lets EditValue "" display as empty. The
                    // handler branch below reads this same list back from DataSource, so it must
                    // stay a List<CBO_TYPE>.
                    CBO_CHARGE_RESNO.Properties.DataSource = userList;
                    bool isCallCenter = deptCd == "2040";
                    string myResno = $"{userInfoMore["RESNO"]}";
                    string myDept = $"{userInfoMore["DEPT_CD"]}";

                    CBO_TYPE cboItem = null;
                    // The handler is auto-filled only when both the chosen department and the
                    // login user's own department are "2040". A user from another department who
                    // picks "2040" gets an empty handler, as does a "2040" user missing from the
                    // filtered list.
                    if (isCallCenter && myDept == "2040")
                    {
                        // 콜센터이면서 로그인 사용자가 콜센터인 경우 → 본인 선택
                        cboItem = userList.FirstOrDefault(x => x.Value == myResno);
                    }

                    if (cboItem != null)
                    {
                        CBO_CHARGE_RESNO.EditValue = cboItem.Value;
                        TX_CHAGE_RESNO_CONTACT_DC.Text = cboItem.Remaks ?? "";
                    }
                    else
                    {
                        CBO_CHARGE_RESNO.EditValue = "";
                        TX_CHAGE_RESNO_CONTACT_DC.Text = "";
                    }

                    // 콜센터가 아닐 때 조치내역 비활성화
                    DTP_TREAT_DT_SIMPLE.Enabled = isCallCenter;
                    CBO_RCP_STATUS_SIMPLE.Enabled = isCallCenter;
                    CBO_TREAT_STATUS_SIMPLE.Enabled = isCallCenter;
                    // The text boxes stay enabled but read-only instead of disabled, unlike the
                    // date and status editors above.
                    TX_TREAT_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;
                    TX_REMARK_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;

                }
                else if (controlName == "CBO_CHARGE_RESNO")
                {

                    // Clearing the handler also clears the contact number.
                    if (CBO_CHARGE_RESNO.EditValue == null)
                    {
                        TX_CHAGE_RESNO_CONTACT_DC.Text = "";
                        return;
                    }

                    // ★ DataSource에서 직접 조회 (Current Row에 의존하지 않음)
                    if (CBO_CHARGE_RESNO.Properties.DataSource is List<CBO_TYPE> userList)
                    {
                        // Matches by Value against the bound list, so the result does not depend
                        // on which popup row the editor considers current.
                        var selected = userList.FirstOrDefault(x => x.Value == CBO_CHARGE_RESNO.EditValue.ToString());
                        if (selected != null)
                        {
                            TX_CHAGE_RESNO_CONTACT_DC.Text = selected.Remaks ?? "";
                            // 선택한 담당자의 부서로 자동 지정
                            if (CBO_CHARGE_DEPT_CD.EditValue == null
                                || $"{CBO_CHARGE_DEPT_CD.EditValue}" != selected.ParentCd)
                            {
                                // This assignment re-raises the event, but isUpdatingCombo is
                                // still true, so the department branch does not rebuild the list.
                                // That is why the call-centre toggles are repeated here. For
                                // example, with an empty department filter the list holds all
                                // users, and picking one from a non-"2040" department sets that
                                // department and locks the treatment fields.
                                CBO_CHARGE_DEPT_CD.EditValue = selected.ParentCd ?? "";

                                bool isCallCenter = (selected.ParentCd == "2040");
                                DTP_TREAT_DT_SIMPLE.Enabled = isCallCenter;
                                CBO_RCP_STATUS_SIMPLE.Enabled = isCallCenter;
                                CBO_TREAT_STATUS_SIMPLE.Enabled = isCallCenter;
                                TX_TREAT_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;
                                TX_REMARK_DC_SIMPLE.Properties.ReadOnly = !isCallCenter;
                            }
                        }
                        else
                        {
                            // An EditValue not found in the list leaves no contact number.
                            TX_CHAGE_RESNO_CONTACT_DC.Text = "";
                        }
                    }
                }
            }
            finally
            {
                // Always cleared, including after the early returns above.
                isUpdatingCombo = false;
            }
        }
        #endregion

        /// <summary>
        /// Saves the simple treatment entry and is allowed only while the charge department combo
        /// holds "2040". Anything else only shows a warning.
        /// </summary>
        private async void BTN_SAVE_TREAT_Click(object sender, EventArgs e)
        {
            if (_isBusy) return;

            // 콜센터가 아니면 저장 불필요
            if ($"{CBO_CHARGE_DEPT_CD.EditValue}" != "2040")
            {
                XtraMessageBox.Show("콜센터 조치내역만 입력합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if ($"{CBO_CHARGE_DEPT_CD.EditValue}" == "2040")
            {
                if (PRE_SAVE_CHECK())
                {
                    // With CHK_FIX checked, the treatment date becomes today with its time
                    // stripped by the format/parse round trip. For example, a click at 14:35
                    // stores that day at 00:00.
                    if (CHK_FIX.Checked)
                    {
                        DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
                    }

                    // Runs the save through RUN_BUSY_ASYNC with an empty argument. The SMS and
                    // photo paths pass "Y" and check the returned boolean, whereas this path
                    // ignores it.
                    await RUN_BUSY_ASYNC(() => RCP_SAVE_FROM(""));
                }
            }
        }

        /// <summary>
        /// Resolves a handler typed as free text once focus leaves the combo. Because
        /// isUpdatingCombo is false here, each EditValue assignment below runs the full change
        /// handler.
        /// </summary>
        private void CBO_CHARGE_RESNO_Leave(object sender, EventArgs e)
        {
            if (isUpdatingCombo) return;

            // List에서 선택한 경우(EditValue 있음)는 건너뜀
            if (!string.IsNullOrEmpty($"{CBO_CHARGE_RESNO.EditValue}")) return;

            // ★ 직접 텍스트를 키보드 입력한 경우에만 실행
            string inputText = CBO_CHARGE_RESNO.Text;
            // Blank input changes nothing, so an empty combo stays empty.
            if (string.IsNullOrWhiteSpace(inputText)) return;

            // When no name matches, the typed text is left as it is.
            DataRow matched = FindChargeUser(inputText);
            if (matched == null) return;

            // Department is set before handler, so the department branch rebuilds the list for the
            // handler's department (and sets the call-centre fields) before the handler is chosen.
            CBO_CHARGE_DEPT_CD.EditValue = matched.Field<string>("DEPT_CD");
            CBO_CHARGE_RESNO.EditValue = matched.Field<string>("RESNO");
            // Set straight from the matched row, so the contact is filled even when the rebuilt
            // list did not contain the handler.
            TX_CHAGE_RESNO_CONTACT_DC.Text = matched.Field<string>("TEL_HP") ?? "";
        }

        // 이름 완전일치 → 부분일치 순으로 검색
        private DataRow FindChargeUser(string name)
        {
            // Prefers an exact USER_NM match and only then falls back to the first row, in table
            // order, whose name contains the input, using a case-sensitive comparison. For
            // example, with rows "ABC" then "AB", input "AB" returns "AB" and input "B" returns
            // "ABC".
            var rows = dtUserDept.AsEnumerable();
            return rows.FirstOrDefault(w => w.Field<string>("USER_NM") == name)
                ?? rows.FirstOrDefault(w => w.Field<string>("USER_NM").Contains(name));
        }

        #region 분할방문요청 체크 및 CBO 스킵

        /// <summary>
        /// Reloads the medium method combo from the chosen large method. Nothing happens while the
        /// item group combo has no item or only its first list entry selected (ItemIndex below 1).
        /// </summary>
        private void CBO_METHOD_L_CD_EditValueChanged(object sender, EventArgs e)
        {
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null) return;  // 모델군대 반품 이상조치 공통코드 설정하지 않았을 시 IF문 실행 X
            if (CBO_METHOD_L_CD.EditValue == null) return;
            DATA_FIND_METHOD_M_COMBOONLY($"{CBO_METHOD_L_CD.EditValue}", "");                              // 다시 가져오는 로직 
        }

        /// <summary>
        /// Same gate as the method combo, and it refills the medium type combo from the chosen
        /// large type.
        /// </summary>
        private void CBO_TYPE_L_CD_EditValueChanged(object sender, EventArgs e)
        {
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null) return;  // 모델군대 반품 이상조치 공통코드 설정하지 않았을 시 IF문 실행 X
            if (CBO_TYPE_L_CD.EditValue == null) return;
            DATA_FIND_TYPE_M_COMBOONLY($"{CBO_TYPE_L_CD.EditValue}", "");                            // 대분류 값으로 중분류 적용
        }
        #endregion


        #region 기타
        // 메인화면_SMS전송
      private async void BTN_SMS_Click(object sender, EventArgs e)
      {
          // In view-only mode nothing is saved, so an already loaded row with a receipt number is
          // required before the SMS popup opens.
          if (isViewOnly)
          {
              // 열람모드: RCP_SAVE_FROM 없이 바로 진행
              // TX_RCP_NB가 비어있으면 경고 표시 후 종료
              if (dtWorkSetAddRow == null || string.IsNullOrEmpty(TX_RCP_NB.Text))
              {
                  XtraMessageBox.Show("SMS를 보낼 접수건을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  return;
              }
          }
          else
          {
              // In edit mode the receipt is saved first, and a false result from the save stops
              // the SMS flow, so the popup never gets unsaved data.
              if (!PRE_SAVE_CHECK()) return;
              // 저장 후 진행, 저장 실패 시 종료
              if (!await RUN_BUSY_ASYNC(() => RCP_SAVE_FROM("Y")))
              {
                  return;
              }
          }
    
        // A one-column row is built only to carry MODEL_NM, taken from the item name box, into the
        // SMS popup next to dtWorkSetAddRow.
        DataTable dtMore = new DataTable();
        dtMore.Columns.Add(new DataColumn("MODEL_NM", typeof(string)));
        DataRow pDr = dtMore.NewRow();
        pDr["MODEL_NM"] = TX_ITEM_NM.Text;
    
        PARAM_POP_COMMON param = new PARAM_POP_COMMON();
        POP_SMS pop = new POP_SMS(userInfo, param, dtWorkSetAddRow, pDr);


    
        // The list is refreshed only when the popup reports OK.
        if (DialogResult.OK == pop.ShowDialog())
        {
            await REFLASH_BUSY_ASYNC("", "");
        }
    }

        /// <summary>
        /// Replaces the grid's own Up/Down handling so that each step also loads the newly focused
        /// record into the edit panel.
        /// </summary>
        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            // 저장·조회 작업 중에는 키 이동 차단
            if (_isBusy) { e.Handled = true; return; }

            // isNavigating blocks re-entry while DATA_EDIT_FROM_LIST is still loading the previous
            // row.
            if (isNavigating) return;

            GridView view = sender as GridView;
            if (view == null) return;

            try
            {
                isNavigating = true;

                if (e.KeyCode == Keys.Down)
                {
                    // Moves only when a row exists below. With 10 rows and focus on handle 9
                    // nothing moves here, and the key is left unhandled.
                    if (view.FocusedRowHandle < view.DataRowCount - 1)
                    {
                        view.FocusedRowHandle++;
                        // The record is loaded by its IDID cell, which Convert.ToInt64 expects to
                        // be numeric.
                        long selectedId = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, "IDID"));

                        DATA_EDIT_FROM_LIST(selectedId);
                        // Marking the key handled stops the grid from moving the focus a second
                        // time.
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (view.FocusedRowHandle > 0)
                    {
                        view.FocusedRowHandle--;
                        long selectedId = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, "IDID"));

                        DATA_EDIT_FROM_LIST(selectedId);
                        e.Handled = true;
                    }
                }

                // Checked separately from the arrow keys, so Ctrl+A selects every row regardless
                // of the branch above.
                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Control)
                {
                    view.SelectAll();
                    e.Handled = true;
                }
            }
            finally
            {
                isNavigating = false;
            }
        }

        /// <summary>
        /// Resets the search filters to a five-day window ending today, both dates at midnight. For
        /// example, running it on the 20th gives the 15th through the 20th.
        /// </summary>
        private async void DATA_RESET()
        {
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now.AddDays(-5)), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            CK_STATUS_CD.EditValue = null;
            CK_DEPT.EditValue = null;
            CK_TYPE_S_CD.EditValue = null;
            CK_CHARGE_NM.EditValue = null;

            TX_CUST_NM_CON.Clear();
            TX_CUST_PHONE_CON.Clear();
            TX_RCP_NB_CON.Clear();
            TX_RCP_RESNO_CON.Clear();
            TX_SEARCH.Clear();

            // Column filters and sorting are cleared too, so the refresh shows the list in its
            // default order.
            masterView.ClearColumnsFilter();
            masterView.ClearSorting();

            await REFLASH_BUSY_ASYNC("", "");
        }

        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            // Ignored while a save or search is running.
            if (_isBusy) return;
            DATA_RESET();
        }
        private void BTN_HISTORY_CLEAR_Click(object sender, EventArgs e)
        {
            HISTORY_DISPLAY_CLEAR();
        }
        private void REMINDER_CNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every key press, so the reminder count cannot be typed into.
            e.Handled = true;
        }
        private async void BTN_CLOSE_EDIT_Click(object sender, EventArgs e)
        {
            // Needs a focused grid row, but the popup receives the loaded dtWorkSetAddRow rather
            // than that grid row.
            int rowHandle = masterView.FocusedRowHandle;

            if (rowHandle < 0)
                return;

            PARAM_POP_COMMON param = new PARAM_POP_COMMON();
            AS_MAINSUM_CLOSED_SAVE pop = new AS_MAINSUM_CLOSED_SAVE(userInfo, param, dtWorkSetAddRow);

            // The list is refreshed only after the close popup returns OK.
            if (DialogResult.OK == pop.ShowDialog())
            {
                await REFLASH_BUSY_ASYNC("", "");
            }
        }
        // 마우스로 행을 누르지 않았을 시 focusedRowhandle 삭제
        private void masterView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;

            if (view == null) return;

            // Clicking outside any row or column header clears the selection and removes row
            // focus, so no row stays current.
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (!hitInfo.InRow && !hitInfo.InColumn)
            {
                view.ClearSelection();
                view.FocusedRowHandle = GridControl.InvalidRowHandle;
            }
        }
        // 등록정보 라벨 더블클릭
        private async void LBL_TECH_DoubleClick(object sender, EventArgs e)
        {
            // Loads the original receipt when the current row carries a non-empty RCP_NB_ORG,
            // searching by the TX_RCP_NB field.
            if (dtWorkSetAddRow != null && dtWorkSetAddRow["RCP_NB_ORG"] != null && dtWorkSetAddRow["RCP_NB_ORG"].ToString() != "")
            {
                await REFLASH_BUSY_ASYNC("TX_RCP_NB", dtWorkSetAddRow["RCP_NB_ORG"].ToString());
            }
        }
        // 그리드 설정 저장
        private void GRID_SAVE()
        {
            // Persists the grid column layout through layoutManager. GRID_CLEAR below resets it.
            layoutManager.SaveLayout();
        }

        // 그리드 설정 초기화
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// CLOSE_SAVE and OPEN_SAVE are mirror images that swap the two save buttons with the
        /// close-edit button.
        /// </summary>
        private void CLOSE_SAVE()
        {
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
        /// <summary>
        /// Only disables these buttons and never re-enables them. The SMS, photo and print paths
        /// rely on isViewOnly instead.
        /// </summary>
        private void APPLY_VIEW_ONLY_AUTH()
        {
            BTN_NEW.Enabled = false;
            BTN_SAVE.Enabled = false;
            BTN_SAVE_TREAT.Enabled = false;
            BTN_CLOSE_EDIT.Enabled = false;
            BTN_CANCEL.Enabled = false;
            BTN_REMINDER_CNT.Enabled = false;
            BTN_ADD_PHOTO.Enabled = false;
        }


        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            TO_PRINT();
        }

        private async void TO_PRINT()
        {
            // A report needs a saved receipt, so an empty receipt number stops here.
            if (String.IsNullOrEmpty(TX_RCP_NB.Text))
            {
                XtraMessageBox.Show("해당 접수건은 완료보고서를 작성할 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The clone plus ImportRow gives the report a single-row table of its own, separate
            // from the table behind dtWorkSetAddRow.
            var newTable = dtWorkSetAddRow.Table.Clone();  // 구조만 복사
            newTable.ImportRow(dtWorkSetAddRow);           // 행만 복사

            var reportGen = new REPORT_GENERATOR(userInfo, proxyService);
            await reportGen.GenerateAndShowReport(newTable, this);
        }

        private void CBO_RCP_STATUS_SIMPLE_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter or Tab, typed text equal to that status is turned into the matching
            // R_STATUS code's L_CD and set as EditValue, and any exception is swallowed.
            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) && CBO_RCP_STATUS_SIMPLE.Text == "전화상담완료")
            {
                try
                {
                    var status = dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "R_STATUS" && w.Field<string>("L_CD") == "전화상담완료").Select(s => s.Field<string>("L_CD"));

                    if (status != null && status.Count() > 0)
                    {
                        CBO_RCP_STATUS_SIMPLE.EditValue = status.First();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes the current dock layout to the XML file from GetDockLayoutPath, overwriting an
        /// earlier save.
        /// </summary>
        private void BTN_FORM_SAVE_Click(object sender, EventArgs e)
        {
            try
            {
                // 도킹 레이아웃 파일 경로
                string path = GetDockLayoutPath();

                // 도킹 레이아웃 저장
                DOCK.SaveLayoutToXml(path);

                XtraMessageBox.Show("레이아웃이 저장되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("레이아웃 저장 실패: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the saved layout file so the default layout is used next time, then restores the
        /// default layout at once.
        /// </summary>
        private void BTN_FORM_RESET_Click(object sender, EventArgs e)
        {
            try
            {
                string path = GetDockLayoutPath();

                // 파일이 있으면 삭제
                if (File.Exists(path))
                {
                    File.Delete(path);
                }

                // 기본 스트림으로 복원
                _defaultDockLayout.Position = 0;
                // _defaultDockLayout is rewound to position 0 just above, so the stream is read
                // from its start on every reset and not from where an earlier read left off.
                DOCK.RestoreLayoutFromStream(_defaultDockLayout);

                // 필요 시 첫 번째 탭 활성화
                tabbedView1.ActivateDocument(DP_MAIN);

                XtraMessageBox.Show("레이아웃이 초기화되었습니다.", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("레이아웃 초기화 실패: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates the folder under the application's startup path when it is missing. The file
        /// name is fixed, so one saved layout serves this control for that install.
        /// </summary>
        private string GetDockLayoutPath()
        {
            string folder = Path.Combine(Application.StartupPath, "DockSettingSaves");
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            return Path.Combine(folder, "AS_MAINSUM_NEW.xml");
        }



        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        /// <summary>
        /// Exports the list grid as seen (WYSIWYG) to the Downloads folder. The name is the title
        /// followed directly by a yyMMdd, space, HHmmss timestamp, so exports made in different
        /// seconds do not overwrite each other.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                // 파일명에서 사용할 수 없는 문자 제거
                string reportTitle = "AS 접수";
                // Any character not allowed in a file name becomes '-' before the title is used in
                // the path.
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char c in invalidChars)
                {
                    reportTitle = reportTitle.Replace(c, '-');
                }

                // Downloads 폴더 경로 가져오기
                string currentUserDownloadsPath = KnownFolders.GetPath(KnownFolder.Downloads);

                // 파일명에 날짜 포함
                string filePath = Path.Combine(currentUserDownloadsPath, $"{reportTitle}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                // 엑셀 내보내기 옵션 설정
                var options = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG  // WYSIWYG 모드 사용
                };

                options.ShowGridLines = true;
                options.SheetName = "AS 접수 리스트";


                // 파일 저장
                GRID_LIST.ExportToXlsx(filePath, options);

                // 사용자에게 결과 알림
                if (XtraMessageBox.Show("엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?",
                                        "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(filePath);
                }

            }
            catch (Exception ex)
            {
                // Any failure while building the path or exporting is shown in a message instead
                // of being thrown.
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ctrl+C on a LookUpEdit copies its displayed text instead of the key value. Other editors
        /// keep their normal copy behaviour.
        /// </summary>
        private void COMMON_KEY_DOWN(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                // 표시 텍스트를 직접 클립보드에 복사
                LookUpEdit lookUpEdit = sender as LookUpEdit;

                if (lookUpEdit != null)
                {
                    if (!string.IsNullOrEmpty(lookUpEdit.Text)) Clipboard.SetText(lookUpEdit.Text);
                    // The key is marked handled even when the text is empty, so the clipboard is
                    // left unchanged in that case.
                    e.Handled = true;
                }
            }
        }

        private async void BTN_ADD_PHOTO_Click(object sender, EventArgs e)
        {
            // View-only mode cannot attach photos.
            if (isViewOnly) return;                           // 열람모드 진입 차단
            if (!PRE_SAVE_CHECK()) return;
            // The receipt is saved first so that a new receipt gets its number. The number check
            // below then catches a save that produced none.
            if (!await RUN_BUSY_ASYNC(() => RCP_SAVE_FROM("Y"))) {  return; }
            if (!(TX_RCP_NB.Text.Length > 0))
            {
                XtraMessageBox.Show("저장되지 않은 접수건에 첨부할 수 없습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            AS_MAINSUM_PHOTO pop = new AS_MAINSUM_PHOTO(userInfo, TX_RCP_NB.Text);
            pop.ShowDialog();
        }

        private void CHK_URGENT_YN_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the check state in the current row as 1 or 0.
            dtWorkSetAddRow["URGENT_YN"] = CHK_URGENT_YN.Checked ? 1 : 0;
        }

        private async void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            if (_isBusy) return;
            // The login user's own department decides whether cancelling is allowed, not the
            // department shown in the combo.
            if ($"{userInfoMore["DEPT_CD"]}" != "2040")
            {
                XtraMessageBox.Show("접수 취소는 콜센터 담당자만 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A row is needed, and it must carry a receipt number.
            if (dtWorkSetAddRow == null || string.IsNullOrEmpty($"{dtWorkSetAddRow["RCP_NB"]}"))
            {
                XtraMessageBox.Show("취소할 접수건을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 마감된 접수건은 취소 불가
            if (ConvertX.ToInt32(dtWorkSetAddRow["T_CLOSE_YN"]) != 0 || ConvertX.ToInt32(dtWorkSetAddRow["T_CX2_CLOSE_YN"]) != 0)
            {
                XtraMessageBox.Show("마감된 접수건은 취소할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            if (XtraMessageBox.Show($"접수번호 [{dtWorkSetAddRow["RCP_NB"]}] 건을 접수 취소 처리하시겠습니까?\n담당자가 본인으로 변경됩니다.",
                "접수 취소 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // 담당부서/재방문의뢰자 → 콜센터/본인으로 세팅
            CBO_CHARGE_DEPT_CD.EditValue = "2040";        // 콜센터
            // Setting the department to "2040" has already rebuilt the handler list through the
            // change handler. This line then picks the login user explicitly, whatever that branch
            // selected.
            CBO_CHARGE_RESNO.EditValue = userInfo.RESNO;  // 로그인 사번

            // 접수상태 = 접수취소 강제 세팅 (드롭다운 리셋 방지)
            CBO_STATUS_CD.EditValue = "접수취소";
            CBO_RCP_STATUS_SIMPLE.EditValue = "접수취소";
            // The three status editors are forced to the cancel values before the usual pre-save
            // check and save run.
            CBO_TREAT_STATUS_SIMPLE.EditValue = "접수 취소";

            // 기존 저장 프로세스 실행
            if (PRE_SAVE_CHECK())
            {
                await RUN_BUSY_ASYNC(() => RCP_SAVE_FROM(""));
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// control dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
