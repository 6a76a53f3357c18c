/*
 * Resets the after-service intake form after a save, sends double-clicks on the receipt grid to
 * copy, edit or history actions, and fills address, item and symptom fields from popup dialogs and
 * the shared code table dtAllCode. The address and item lookups pass the typed text to a popup in
 * a PARAM_POP_COMMON object and, on OK, copy the returned values into the form. In both, the item
 * group combo and the large symptom combo receive the same item-group value. Phone fields are
 * formatted before they are used to refresh the history view. The symptom methods form a cascade:
 * medium options depend on a large code, small options on large plus medium, and sub-small options
 * on all three, each drawn from "SYMP" rows flagged KEY_CD "Y".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using bririTro.UX_POP;
using bririTro.UX_ZALTADOR;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// AsContractMain 고객 정보 / 의뢰 처리 UI
    /// </summary>
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {

        #region [SUPPORTING METHODS]

        /// <summary>
        /// 저장 후에 입력컨트롤 상황 재분배
        /// </summary>
        void CONTROL_SAVE_AFTER()
        {

            // The confirmation box is modal, so the fields are cleared only after the user
            // dismisses it.
            DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

            TX_RCP_NB.Text = "";
            // Receipt date and time are reset to the current moment rather than blanked, so the
            // next entry starts at "now". The time text is formatted HH:mm, for example 14:05.
            DTP_RCP_DT.EditValue = DateTime.Now;
            TX_RCP_HHMM.EditValue = string.Format("{0:HH:mm}", DateTime.Now);
            TX_CUST_NM.Text = "";

            TX_CUST_PHONE1.Text = "";
            TX_CUST_PHONE2.Text = "";
            TX_ZIP_CD.Text = "";
            TX_ADDRESS_DC.Text = "";
            TX_ADDRESS_DETAIL_DC.Text = "";

            // Combos are cleared by setting EditValue to an empty string, which matches the empty
            // first option that the symptom lists below insert.
            CBO_ITEMGRP_CD.EditValue = "";
            TX_ITEM_CD.Text = "";
            TX_ITEM_NM.Text = "";
            TX_ITEM_DC.Text = "";
            TX_PUR_DT_DC.Text = "";
            TX_PUR_LOC_DC.Text = "";
            CBO_SYMPTOM_L_CD.EditValue = "";
            CBO_SYMPTOM_M_CD.EditValue = "";
            CBO_SYMPTOM_S_CD.EditValue = "";
            CBO_SYMPTOM_SS_CD.EditValue = "";
            TX_DETAIL_DC.Text = "";
            TX_INSRT_USER_NM.Text = "";

            CBO_METHOD_L_CD.EditValue = "";
            CBO_METHOD_M_CD.EditValue = "";
            CBO_METHOD_S_CD.EditValue = "";

            CBO_YUMUSANG_CD.EditValue = "";
            TX_MUSANG_DC.Text = "";

            CBO_STATUS_CD.EditValue = "";

            // The type combos clear both EditValue and Text, whereas the other combos here clear
            // only EditValue.
            CBO_TYPE_L_CD.EditValue = "";
            CBO_TYPE_L_CD.Text = "";
            CBO_TYPE_M_CD.EditValue = "";
            CBO_TYPE_M_CD.Text = "";
            CBO_TYPE_S_CD.EditValue = "";
            CBO_TYPE_S_CD.Text = "";


            CBO_CHARGE_DEPT_CD.EditValue = "";
            CBO_CHARGE_RESNO.EditValue = "";
            TX_CHAGE_RESNO_CONTACT_DC.Text = "";
            TX_CHARGE_RESNO_DC.Text = "";
            TX_UPDT_USER_NM.Text = "";
            TX_UPDT_DT.Text = "";
            TX_REMARK_DC.Text = "";

            CBO_OPER_YUMUSANG.EditValue = "";
            // The save button is made visible again so the next new entry can be saved.
            BTN_SAVE.Visible = true;

            // DATA_ADD_NEW runs last, after every input has been blanked, so it starts from an
            // empty form.
            DATA_ADD_NEW();
        }

        /// <summary>
        /// Resets the simple-treatment inputs to today's date with no statuses selected and empty
        /// texts.
        /// </summary>
        private void CONTROL_SAVE_AFTER_SIMPLETREAT()
        {
            // Formatting now as yyyyMMdd and parsing it back drops the time part, so 14:30 today
            // becomes 00:00 of the same day.
            DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            // An ItemIndex of -1 leaves each status lookup with no selected row.
            CBO_RCP_STATUS_SIMPLE.ItemIndex = -1;
            CBO_TREAT_STATUS_SIMPLE.ItemIndex = -1;
            TX_TREAT_DC_SIMPLE.Text = "";
            TX_REMARK_DC_SIMPLE.Text = "";
        }




        #endregion

        #region [MASTER REPOSITPRY CONTROL]
        /// <summary>
        /// DoubleCliCk -- 리스트
        /// </summary>
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click is ignored while isNavigating is set.
            if (isNavigating) return;

            GridView view = sender as GridView;
            if (view == null) return;

            int rowHandle = view.FocusedRowHandle;

            // A negative handle means no data row is focused, which covers an empty grid as well
            // as special rows, so the user is asked to pick a saved receipt instead.
            if (rowHandle < 0 || view.DataRowCount == 0)
            {
                XtraMessageBox.Show("저장된 접수 건을 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The action depends on which column was double-clicked: COPY_NEW, RCP_NB or CUST_NM.
            // Double-clicks on any other column do nothing.
            GridColumn column = view.FocusedColumn;
            if (column == null) return;
            string fieldName = column.FieldName;

            if (fieldName == "COPY_NEW")
            {
                // For a copy, the save state is opened and the simple-treatment inputs are
                // unlocked before the source row, found by IDID, is loaded as a new entry.
                OPEN_SAVE();
                DTP_TREAT_DT_SIMPLE.Enabled = true;
                CBO_RCP_STATUS_SIMPLE.Enabled = true;
                CBO_TREAT_STATUS_SIMPLE.Enabled = true;
                TX_TREAT_DC_SIMPLE.ReadOnly = false;
                TX_REMARK_DC_SIMPLE.ReadOnly = false;

                //데이터 읽어서 그대로 뿌리고 RCP_NB만 초기화
                long idid = Convert.ToInt64(view.GetRowCellValue(rowHandle, "IDID"));

                DATA_ADD_COPY_NEW(idid);
            }
            else if (fieldName == "RCP_NB")
            {

                // Double-clicking the receipt number loads that row for editing, using its IDID.
                long idid = Convert.ToInt64(view.GetRowCellValue(rowHandle, "IDID"));
                DATA_EDIT_FROM_LIST(idid);
            }
            else if (fieldName == "CUST_NM")
            {
                string rcpNb = ConvertX.ToString(view.GetRowCellValue(rowHandle, "RCP_NB"));
                // Finds the matching row in dtWorkSet by receipt number. First() throws
                // InvalidOperationException if no row there has that RCP_NB.
                DataRow row = dtWorkSet.AsEnumerable().Where(w => w.Field<string>("RCP_NB") == rcpNb).Select(s => s).First();

                // The whole matching row is handed to HISTORY_DISPLAY_ONE.
                HISTORY_DISPLAY_ONE(row);
            }

        }
        #endregion


        #region [ADDRESS CONTROL]

        /// <summary>
        /// 주소에서 엔터처리
        /// </summary>
        private void TX_ADDRESS_DC_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup runs on Enter or Tab only when at least two characters are typed, so a
            // single character does nothing.
            if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) && TX_ADDRESS_DC.Text.Length >= 2)
            {
                // The typed address goes in QUERY_DUMMY1, and the popup hands its result back
                // through param.RTN_obj as a DataTable.
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                param.QUERY_DUMMY1 = TX_ADDRESS_DC.Text;

                ZIPADDRESSITEMPOP ZipPop = new ZIPADDRESSITEMPOP(userInfo, param);
                // The text box position is converted to screen coordinates and shifted down by its
                // height, so the popup opens just below the box.
                Point globalLoc = this.PointToScreen(TX_ADDRESS_DC.Location);

                // PopupForm은 Owner 기준으로 다시 좌표를 계산하려 하므로,
                // 수동으로 위치를 지정하려면 Manual로 지정해야 정확함
                globalLoc.Y += TX_ADDRESS_DC.Height;
                ZipPop.Location = globalLoc;
                ZipPop.StartPosition = FormStartPosition.Manual;

                DialogResult ZipPop_dr = ZipPop.ShowDialog();

                // OK 일때 : 팝업 OK
                if (ZipPop_dr == DialogResult.OK)
                {
                    // Only the first returned row is used. It fills the item fields as well as the
                    // address, and both CBO_ITEMGRP_CD and CBO_SYMPTOM_L_CD take its ITEMGRP_S_CD.
                    DataTable rtnDt = (DataTable)param.RTN_obj;
                    if (rtnDt != null && rtnDt.Rows.Count > 0)
                    {
                        TX_ADDRESS_DC.Text = rtnDt.Rows[0]["ADD_DC"].ToString();
                        TX_ZIP_CD.Text = rtnDt.Rows[0]["ZIP_CD"].ToString();
                        TX_ITEM_NM.Text = rtnDt.Rows[0]["ITEM_NM"].ToString();
                        TX_ITEM_CD.Text = rtnDt.Rows[0]["ITEM_CD"].ToString();
                        TX_ITEM_DC.Text = rtnDt.Rows[0]["ITEM_DC"].ToString();
                        CBO_ITEMGRP_CD.EditValue = rtnDt.Rows[0]["ITEMGRP_S_CD"].ToString();
                        CBO_SYMPTOM_L_CD.EditValue = rtnDt.Rows[0]["ITEMGRP_S_CD"].ToString();
                    }

                }
                // Abort 일때 : 리스트 검색
                else if (ZipPop_dr == DialogResult.Abort)
                {
                    // An Abort result falls back to the plain address search popup with the same
                    // text.
                    DATA_FIND_ADDRESS_POP(TX_ADDRESS_DC.Text);
                }
            }
        }

        /// <summary>
        /// Opens the address search popup below the address box and, on OK, splits the chosen
        /// address between the main and detail fields.
        /// </summary>
        private void DATA_FIND_ADDRESS_POP(string paramSearch)
        {
            PARAM_POP_COMMON param = new PARAM_POP_COMMON();

            ZIPADDRESSPOP ZipPop = new ZIPADDRESSPOP(userInfo, param, paramSearch);
            Point globalLoc = this.PointToScreen(TX_ADDRESS_DC.Location);

            // PopupForm은 Owner 기준으로 다시 좌표를 계산하려 하므로,
            // 수동으로 위치를 지정하려면 Manual로 지정해야 정확함
            globalLoc.Y += TX_ADDRESS_DC.Height;
            ZipPop.Location = globalLoc;
            ZipPop.StartPosition = FormStartPosition.Manual;

            // OK 일때 
            if (DialogResult.OK == ZipPop.ShowDialog())
            {
                // Focus first moves to the item name and ends on the detail address box once the
                // fields are filled.
                TX_ITEM_NM.Focus();

                // The zip code comes from RTN_CD and the base address from RTN_NM, and RTN_DC is
                // then appended to that base address.
                TX_ZIP_CD.Text = ZipPop.paramRtn.RTN_CD;
                TX_ADDRESS_DC.Text = ZipPop.paramRtn.RTN_NM;

                string addrVal = ZipPop.paramRtn.RTN_DC;
                // When RTN_DC contains a comma, the part before it is appended with ")" added, and
                // the part after it becomes the detail address. For example, "(X, Y Z)" appends
                // "(X)" and sets the detail to "YZ". Without a comma, the whole value is appended
                // and the detail field is left unchanged.
                string[] addrAr = addrVal.Split(",".ToCharArray());

                if(addrAr== null || addrAr.Length < 2)
                {
                    TX_ADDRESS_DC.Text += addrVal;
                }
                else
                {
                    TX_ADDRESS_DC.Text += addrAr[0] + ")";
                    TX_ADDRESS_DETAIL_DC.Text = addrAr[1].Replace(")","");
                    // Every space is removed, not just the leading and trailing ones.
                    TX_ADDRESS_DETAIL_DC.Text = TX_ADDRESS_DETAIL_DC.Text.Replace(" ", "");


                }

                TX_ADDRESS_DETAIL_DC.Focus();

             


            }
        }


        #endregion

        /// <summary>
        /// 고객전화번호 포멧적용
        /// </summary>
        private void TX_CUST_PHONE_KeyDown(object sender, KeyEventArgs e)
        {
            var textEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (textEdit == null) return;
            // Enter with at least two characters formats the number and refreshes the history,
            // then moves focus to the next tab stop, wrapping to the first.
            if (e.KeyCode == Keys.Enter && textEdit.Text.Length >= 2)
            {
                ProcessPhone(textEdit);
                // 엔터 처리 → 다음 Control로 Tab
                SelectNextControl(textEdit, forward: true, tabStopOnly: true, nested: true, wrap: true);
            }
        }

        // Leave - 다른 컨트롤로 이동할 때
        private void TX_CUST_PHONE_Leave(object sender, EventArgs e)
        {
            var textEdit = sender as DevExpress.XtraEditors.TextEdit;
            // Moving focus in the Enter handler also raises this event, so ProcessPhone can run a
            // second time on text that is already formatted.
            if (textEdit != null && textEdit.Text.Length >= 2)
            {
                ProcessPhone(textEdit);
            }
        }

        /// <summary>
        /// 핸드폰포멧변환 및 폼 검색
        /// </summary>
        private void ProcessPhone(DevExpress.XtraEditors.TextEdit textEdit)
        {
            // The number is formatted in place first, so the history refresh searches with the
            // formatted text.
            PhoneFormatter.PHONE_NO_FORMAT(textEdit);

            DATA_REFLASH_FORM_HISTORY(textEdit.Text);

        }

        /// <summary>
        /// 키보드 제어(숫자만)
        /// </summary>
        private void TX_CUST_PHONE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys such as Backspace, and the separators "-", "." and "/"
            // reach the box. Any other typed character is suppressed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '/')
            {
                e.Handled = true;
            }
        }


        #region [ITEM CONTROL]
        /// <summary>
        /// Enter or F2 opens the item popup seeded with the item name. Unlike the code and
        /// description handlers, it also sends "FG" as QUERY_DUMMY2.
        /// </summary>
        private void TX_ITEM_NM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                param.QUERY_DUMMY1 = TX_ITEM_NM.Text;
                param.QUERY_DUMMY2 = "FG"; //접수만 하더라고 받아서 폼에서 체크

                ZIPITEMPOP itemPop = new ZIPITEMPOP(userInfo, param);

                Point globalLoc = this.PointToScreen(TX_ITEM_NM.Location);
                globalLoc.Y += TX_ITEM_NM.Height;
                itemPop.Location = globalLoc;
                itemPop.StartPosition = FormStartPosition.Manual;

                DialogResult dr = itemPop.ShowDialog();

                // On OK, the name, code and description are all overwritten, and RTN_DUMMY2 sets
                // both the item group and the large symptom combo.
                if (dr == DialogResult.OK)
                {
                    TX_ITEM_NM.Text = itemPop.paramRtn.RTN_NM;
                    TX_ITEM_CD.Text = itemPop.paramRtn.RTN_CD;
                    TX_ITEM_DC.Text = itemPop.paramRtn.RTN_DC;
                    CBO_ITEMGRP_CD.EditValue = itemPop.paramRtn.RTN_DUMMY2;
                    CBO_SYMPTOM_L_CD.EditValue = itemPop.paramRtn.RTN_DUMMY2;

                }
            }

        }
        /// <summary>
        /// Opens the same item popup, seeded with the item code and with no second query value, and
        /// applies the result the same way.
        /// </summary>
        private void TX_ITEM_CD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                param.QUERY_DUMMY1 = TX_ITEM_CD.Text;

                ZIPITEMPOP itemPop = new ZIPITEMPOP(userInfo, param);

                Point globalLoc = this.PointToScreen(TX_ITEM_CD.Location);
                globalLoc.Y += TX_ITEM_CD.Height;
                itemPop.Location = globalLoc;
                itemPop.StartPosition = FormStartPosition.Manual;

                DialogResult dr = itemPop.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    TX_ITEM_NM.Text = itemPop.paramRtn.RTN_NM;
                    TX_ITEM_CD.Text = itemPop.paramRtn.RTN_CD;
                    TX_ITEM_DC.Text = itemPop.paramRtn.RTN_DC;
                    CBO_ITEMGRP_CD.EditValue = itemPop.paramRtn.RTN_DUMMY2;
                    CBO_SYMPTOM_L_CD.EditValue = itemPop.paramRtn.RTN_DUMMY2;
                }
            }
        }
        /// <summary>
        /// Opens the same item popup, seeded with the item description, and applies the result the
        /// same way.
        /// </summary>
        private void TX_ITEM_DC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                param.QUERY_DUMMY1 = TX_ITEM_DC.Text;

                ZIPITEMPOP itemPop = new ZIPITEMPOP(userInfo, param);

                Point globalLoc = this.PointToScreen(TX_ITEM_DC.Location);
                globalLoc.Y += TX_ITEM_DC.Height;
                itemPop.Location = globalLoc;
                itemPop.StartPosition = FormStartPosition.Manual;

                DialogResult dr = itemPop.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    TX_ITEM_NM.Text = itemPop.paramRtn.RTN_NM;
                    TX_ITEM_CD.Text = itemPop.paramRtn.RTN_CD;
                    TX_ITEM_DC.Text = itemPop.paramRtn.RTN_DC;
                    CBO_ITEMGRP_CD.EditValue = itemPop.paramRtn.RTN_DUMMY2;
                    CBO_SYMPTOM_L_CD.EditValue = itemPop.paramRtn.RTN_DUMMY2;
                }
            }
        }

        #endregion

        #region [증상분류 SYMPTOM CONTROL]


        /// <summary>
        /// Fills the medium-symptom combo for one large code and can preselect the first code that
        /// starts with paramSearch.
        /// </summary>
        private void DATA_FIND_SYMP_M_COMBOONLY(string paramL_CD, string paramSearch)
        {
            // Rows are ordered by DISP_SQ before grouping, and GroupBy keeps keys in order of
            // first appearance. So rows (M1,3), (M2,1), (M1,2) yield the options M2 then M1, each
            // listed once.
            var symM_list = dtAllCode.AsEnumerable()
                     .Where(w => w.Field<string>("G_CD") == "SYMP"
                              && w.Field<string>("L_CD") == paramL_CD
                              && w.Field<string>("KEY_CD") == "Y")
                     .OrderBy(o => o.Field<int>("DISP_SQ"))
                     .GroupBy(r => r.Field<string>("M_CD"))
                     .Select(s => s.Key);


            // The query is deferred, so Count and each later Where enumerate dtAllCode again. When
            // it is empty, a warning is shown and the list is emptied, but the current EditValue
            // is left unchanged.
            if (symM_list == null || symM_list.Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("접수건을 선택하지 않았거나 기준 정보에 제품군별 증상 마스터 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CBO_SYMPTOM_M_CD.Properties.DataSource = new List<CBO_TYPE>();
            }
            else
            {
                // The leading empty option lets the user clear the choice, and it matches the ""
                // written by CONTROL_SAVE_AFTER.
                List<CBO_TYPE> rtnList = new List<CBO_TYPE>();
                rtnList.Add(new CBO_TYPE { Value = "", Text = "" });

                foreach (string item in symM_list)
                {
                    rtnList.Add(new CBO_TYPE { Value = item, Text = item });
                }

                CBO_SYMPTOM_M_CD.Properties.DataSource = rtnList;

                // An empty paramSearch keeps the current value. Otherwise the first code with that
                // prefix, in DISP_SQ order, is chosen: "A" against B1, A2, A3 picks A2.
                if (paramSearch != "")
                {
                    if (symM_list.Where(w => w.StartsWith(paramSearch)).Count() > 0)
                    {
                        CBO_SYMPTOM_M_CD.EditValue = symM_list.Where(w => w.StartsWith(paramSearch))
                                                                        .Select(s => s).First();
                    }
                    else
                    {
                        // When nothing matches the prefix, the combo is cleared.
                        CBO_SYMPTOM_M_CD.EditValue = "";
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern one level down: small codes are filtered by both the large and the medium
        /// code and ordered by DISP_SQ.
        /// </summary>
        private void DATA_FIND_SYMP_S_COMBOONLY(string paramL_CD, string paramM_CD, string paramSearch)
        {
            var symS_list = dtAllCode.AsEnumerable()
                     .Where(w => w.Field<string>("G_CD") == "SYMP"
                              && w.Field<string>("L_CD") == paramL_CD
                              && w.Field<string>("M_CD") == paramM_CD
                              && w.Field<string>("KEY_CD") == "Y")
                     .OrderBy(o => o.Field<int>("DISP_SQ"))
                     .GroupBy(r => r.Field<string>("S_CD"))
                     .Select(s => s.Key);

            if (symS_list == null || symS_list.Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("접수건을 선택하지 않았거나 기준 정보에 제품군별 증상 마스터 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CBO_SYMPTOM_S_CD.Properties.DataSource = new List<CBO_TYPE>();
            }
            else
            {
                List<CBO_TYPE> rtnList = new List<CBO_TYPE>();
                rtnList.Add(new CBO_TYPE { Value = "", Text = "" });

                foreach (string item in symS_list)
                {
                    rtnList.Add(new CBO_TYPE { Value = item, Text = item });
                }

                CBO_SYMPTOM_S_CD.Properties.DataSource = rtnList;

                if (paramSearch != "")
                {
                    if (symS_list.Where(w => w.StartsWith(paramSearch)).Count() > 0)
                    {
                        CBO_SYMPTOM_S_CD.EditValue = symS_list.Where(w => w.StartsWith(paramSearch))
                                                                        .Select(s => s).First();
                    }
                    else
                    {
                        CBO_SYMPTOM_S_CD.EditValue = "";
                    }
                }
            }
        }

        /// <summary>
        /// Sub-small codes are filtered by all three parent codes. With no OrderBy, the options
        /// follow the row order of dtAllCode.
        /// </summary>
        private void DATA_FIND_SYMP_SS_COMBOONLY(string paramL_CD, string paramM_CD, string paramS_CD, string paramSearch)
        {
            var symSS_list = dtAllCode.AsEnumerable()
                      .Where(w => w.Field<string>("G_CD") == "SYMP"
                               && w.Field<string>("L_CD") == paramL_CD
                               && w.Field<string>("M_CD") == paramM_CD
                               && w.Field<string>("S_CD") == paramS_CD
                               && w.Field<string>("KEY_CD") == "Y")
                      .GroupBy(r => r.Field<string>("SS_CD"))
                      .Select(s => s.Key);

            if (symSS_list == null || symSS_list.Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("접수건을 선택하지 않았거나 기준 정보에 제품군별 증상 마스터 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CBO_SYMPTOM_SS_CD.Properties.DataSource = new List<CBO_TYPE>();
            }
            else
            {
                List<CBO_TYPE> rtnList = new List<CBO_TYPE>();
                rtnList.Add(new CBO_TYPE { Value = "", Text = "" });

                foreach (string item in symSS_list)
                {
                    rtnList.Add(new CBO_TYPE { Value = item, Text = item });
                }

                CBO_SYMPTOM_SS_CD.Properties.DataSource = rtnList;

                
                // Unlike the medium and small levels, a prefix with no match leaves EditValue
                // unchanged instead of clearing it.
                if (paramSearch != "")
                {
                    if (symSS_list.Where(w => w.StartsWith(paramSearch)).Count() > 0)
                    {
                        CBO_SYMPTOM_SS_CD.EditValue = symSS_list.Where(w => w.StartsWith(paramSearch))
                                                                        .Select(s => s).First();
                    }
                }

            }
        }
        #endregion

    }

}
