/*
 * Fills cascading lookup lists from the in-memory code table dtAllCode, wires the search, new and
 * save buttons and keys to the screen's reload, add and save routines, and checks required fields
 * before a save. The type and method list builders filter dtAllCode by a fixed group code, then by
 * the chosen upper and middle codes, and can pre-select an entry from typed text. The popup and
 * click handlers keep a lower-level list empty or closed until the model and parent levels are
 * chosen. The staff lookup uses dtUserDept and the isUpdatingCombo flag so that a key press cannot
 * start a second refresh while one is running.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using bririTro.UX_ZALTADOR;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the middle-level delivery-type list for one upper code: the distinct M_CD values
        /// of SHIP_T rows whose L_CD matches, after a blank first entry. With non-empty search text
        /// it selects the first code starting with the upper-cased text, or clears the selection if
        /// none does.
        /// </summary>
        private void DATA_FIND_TYPE_M_COMBOONLY(string paramL_CD, string paramSearch)
        {
            // The query is deferred, so each later Count or Where reads dtAllCode again. GroupBy
            // yields each code once, in the order the code first appears in the table.
            var grouped = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("L_CD") == paramL_CD)
                .GroupBy(r => r.Field<string>("M_CD"))
                .Select(g => g.Key);

            List<CBO_TYPE> source = new List<CBO_TYPE>();
            // The blank entry comes first, so the list always has at least one item. With no
            // matching codes its Count is 1.
            source.Add(new CBO_TYPE()
            {
                Value = "",
                Text = ""
            });
            foreach (string Cd in grouped)
            {
                source.Add(new CBO_TYPE()
                {
                    Value = Cd,
                    Text = Cd
                });
            }
            (CBO_TYPE_M_CD.Properties as RepositoryItemLookUpEditBase)!.DataSource = source;

            // When no code matches the upper code, the shown text is cleared so the old middle
            // value does not stay on screen.
            if (grouped == null || grouped.Count() < 1)
            {
                CBO_TYPE_M_CD.Text = "";
            }
            // Empty search text leaves the current selection as it is, so a plain reload of the
            // list keeps the user's pick.
            if (paramSearch != "")
            {
                // The search is upper-cased but the codes are not, so matching only works for
                // codes stored in upper case. For example, with codes "AB" and "AC" and search
                // "a", the test looks for "A" and "AB" is picked.
                if (grouped.Where(w => w.StartsWith(paramSearch.ToUpper())).Count() > 0)
                {
                    // The match test above and this pick both use the upper-cased text, so a
                    // passing test always leaves a match for First().
                    CBO_TYPE_M_CD.EditValue = grouped.Where(w => w.StartsWith(paramSearch.ToUpper())).Select(s => s).First();
                }
                else
                {
                    CBO_TYPE_M_CD.EditValue = "";
                }
            }
        }

        /// <summary>
        /// Builds the small-level delivery-type list the same way as the middle level, narrowed by
        /// both the upper and the middle code. It also clears the text when nothing matches and
        /// compares against upper-cased search text.
        /// </summary>
        private void DATA_FIND_TYPE_S_COMBOONLY(string paramL_CD, string paramM_CD, string paramSearch)
        {
            var grouped = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("L_CD") == paramL_CD && w.Field<string>("M_CD") == paramM_CD)
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(g => g.Key);

            List<CBO_TYPE> source = new List<CBO_TYPE>();
            source.Add(new CBO_TYPE()
            {
                Value = "",
                Text = ""
            });
            foreach (string Cd in grouped)
            {
                source.Add(new CBO_TYPE()
                {
                    Value = Cd,
                    Text = Cd
                });
            }
            (CBO_TYPE_S_CD.Properties as RepositoryItemLookUpEditBase)!.DataSource = source;

            if (grouped == null || grouped.Count() < 1)
            {
                CBO_TYPE_S_CD.Text = "";
            }
            if (paramSearch != "")
            {
                if (grouped.Where(w => w.StartsWith(paramSearch.ToUpper())).Count() > 0)
                {
                    // The test and the pick both use the upper-cased text, as in the middle list,
                    // so First() always has a match here.
                    CBO_TYPE_S_CD.EditValue = grouped.Where(w => w.StartsWith(paramSearch.ToUpper())).Select(s => s).First();
                }
                else
                {
                    CBO_TYPE_S_CD.EditValue = "";
                }
            }
        }

        /// <summary>
        /// Builds the middle-level receipt-method list from RCPMETHOD_T rows for one upper code,
        /// after a blank first entry. Unlike the type lists, it does not clear the text when no
        /// codes are found.
        /// </summary>
        private void DATA_FIND_METHOD_M_COMBOONLY(string paramL_CD, string paramSearch)
        {
            var grouped = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "RCPMETHOD_T" && w.Field<string>("L_CD") == paramL_CD)
                .GroupBy(r => r.Field<string>("M_CD"))
                .Select(g => g.Key);

            List<CBO_TYPE> source = new List<CBO_TYPE>();
            source.Add(new CBO_TYPE()
            {
                Value = "",
                Text = ""
            });
            foreach (string cd in grouped)
            {
                source.Add(new CBO_TYPE()
                {
                    Value = cd,
                    Text = cd
                });
            }
            (CBO_METHOD_M_CD.Properties as RepositoryItemLookUpEditBase)!.DataSource = source;

            if (paramSearch != "")
            {
                // There is no upper-casing here, so the prefix must match the code's case. Search
                // "ab" does not pick "AB"; the selection is cleared instead.
                if (grouped.Where(w => w.StartsWith(paramSearch)).Count() > 0)
                {
                    CBO_METHOD_M_CD.EditValue = grouped.Where(w => w.StartsWith(paramSearch)).Select(s => s).First();
                }
                else
                {
                    CBO_METHOD_M_CD.EditValue = "";
                }
            }
        }

        /// <summary>
        /// Builds the small-level receipt-method list for one upper and middle code. Typed text is
        /// matched the same case-sensitive way as at the middle level.
        /// </summary>
        private void DATA_FIND_METHOD_S_COMBOONLY(string paramL_CD, string paramM_CD, string paramSearch)
        {
            var grouped = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "RCPMETHOD_T" && w.Field<string>("L_CD") == paramL_CD && w.Field<string>("M_CD") == paramM_CD)
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(g => g.Key);

            List<CBO_TYPE> source = new List<CBO_TYPE>();
            source.Add(new CBO_TYPE()
            {
                Value = "",
                Text = ""
            });
            foreach (string Cd in grouped)
            {
                source.Add(new CBO_TYPE()
                {
                    Value = Cd,
                    Text = Cd
                });
            }
            (CBO_METHOD_S_CD.Properties as RepositoryItemLookUpEditBase)!.DataSource = source;

            if (paramSearch != "")
            {
                if (grouped.Where(w => w.StartsWith(paramSearch)).Count() > 0)
                {
                    CBO_METHOD_S_CD.EditValue = grouped.Where(w => w.StartsWith(paramSearch)).Select(s => s).First();
                }
                else
                {
                    CBO_METHOD_S_CD.EditValue = "";
                }
            }
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            // An empty argument asks for a plain reload of the form, with no extra search value.
            DATA_REFLASH_FORM("");
        }

        private void TX_RCP_RESNO_CON_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 in this field runs the same search as the select button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH_FORM("");
            }
        }

        private void BTN_NEW_Click(object sender, EventArgs e)
        {
            DATA_ADD_NEW();
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {

            // The save runs only when every required field passes the check, so a failed check
            // leaves the form and its data untouched.
            if (PRE_SAVE_CHECK())
            {
                RCP_SAVE_FROM("");
            }
        }

        //저장전 체크
        private bool PRE_SAVE_CHECK()
        {
            // Fields are checked in array order, and the first empty one shows its own warning and
            // ends the check. A save attempt therefore shows only one message at a time.
            var chks = new (TextEdit ctrl, string msg)[]
            {
                (TX_CUST_NM, "고객명을 입력하세요."),
                (TX_CUST_PHONE1, "대표번호를 입력하세요."),
                (TX_ZIP_CD, "우편번호를 입력하세요."),
                (TX_ADDRESS_DC, "주소를 입력하세요."),
                (TX_ADDRESS_DETAIL_DC, "상세주소를 입력하세요."),
                (TX_ITEM_CD, "품목코드를 입력하세요."),

            };

            foreach (var (ctrl, msg) in chks)
            {
                // Whitespace-only text counts as empty.
                if (string.IsNullOrWhiteSpace(ctrl.Text))
                {
                    XtraMessageBox.Show(msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            var chks2 = new (LookUpEdit ctrl2, string msg2)[]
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

            foreach (var (ctrl2, msg2) in chks2)
            {
                // A selection is missing when EditValue is null or its text is blank, so a chosen
                // blank first entry also fails.
                if (ctrl2.EditValue == null || string.IsNullOrWhiteSpace(ctrl2.EditValue.ToString()))
                {
                    XtraMessageBox.Show(msg2, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // When the product group is one of these values, the middle and small delivery-type
            // levels become required as well.
            string[] arrItemGrp = { "급속충전기", "중속충전기", "완속충전기", "버스충전기", "서버PC" };
            if (arrItemGrp.Contains(ConvertX.ToString(CBO_ITEMGRP_CD.EditValue)))
            {
                var chks3 = new (LookUpEdit ctrl3, string msg3)[]
                {
                    (CBO_TYPE_M_CD, "납품처(중)을 입력하세요."),
                    (CBO_TYPE_S_CD, "납품처(소)를 입력하세요.")
                };

                foreach (var (ctrl3, msg3) in chks3)
                {
                    if (ctrl3.EditValue == null || string.IsNullOrWhiteSpace(ctrl3.EditValue.ToString()))
                    {
                        XtraMessageBox.Show(msg3, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            // When this middle delivery type is chosen, the operator paid/free field must also be
            // filled before saving.
            if (ConvertX.ToString(CBO_TYPE_M_CD.EditValue) == "운영사업자"
                && (String.IsNullOrWhiteSpace(ConvertX.ToString(CBO_OPER_YUMUSANG.EditValue))))
            {
                XtraMessageBox.Show("운영사업자일 경우는 운영사업자 유/무상 구분을 반드시 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            // Reached only when all three groups of checks and the operator rule have passed.
            return true;

        }

        private void AS_MAINSUM_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking empty space on the control moves the focus to the address field.
            TX_ADDRESS_DC.Focus();
        }

        private void CBO_SYMPTOM_SS_CD_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab refreshes the finest symptom list, using the typed text as a search.
            // The product group and the middle and small symptom levels must already be chosen,
            // because their values are passed on with the null-forgiving operator.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (!(CBO_ITEMGRP_CD.EditValue != null && CBO_SYMPTOM_M_CD.EditValue != null && CBO_SYMPTOM_S_CD.EditValue != null))
                {
                    XtraMessageBox.Show("증상 대분류/중분류/소분류를 먼저 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DATA_FIND_SYMP_SS_COMBOONLY(CBO_ITEMGRP_CD.EditValue!.ToString()!, CBO_SYMPTOM_M_CD.EditValue!.ToString()!, CBO_SYMPTOM_S_CD.EditValue!.ToString()!, CBO_SYMPTOM_SS_CD.Text);
            }
        }


        private void CBO_CHARGE_RESNO_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // The flag blocks a second run while this handler is still refreshing the list.
                // The finally block clears it even on the early returns.
                if (isUpdatingCombo)
                    return;
                isUpdatingCombo = true;

                try
                {
                    string sfind = CBO_CHARGE_RESNO.Text;
                    // This is a substring match on the name, and the first matching row wins. An
                    // empty Text changes nothing.
                    if (string.IsNullOrEmpty(sfind)) return;
                    // The typed text is matched anywhere inside USER_NM, case-sensitively, and the
                    // first row in dtUserDept order wins. For example, "Lee" matches the first
                    // user whose name contains it.
                    var foundRow = dtUserDept.AsEnumerable().Where(w => w.Field<string>("USER_NM").Contains(sfind)).FirstOrDefault();

                    if (foundRow is null)
                    {
                        return;
                    }

                    var resno = foundRow.Field<string>("RESNO");
                    var foundDeptCd = foundRow.Field<string>("DEPT_CD");
                    var username = foundRow.Field<string>("USER_NM");
                    var tel_hp = foundRow.Field<string>("TEL_HP");

                    // The staff list is rebuilt to show only people in the found person's
                    // department, so the department combo and the staff list stay consistent.
                    var subset = dtUserDept.AsEnumerable().Where(w => w.Field<string>("DEPT_CD") == foundDeptCd);

                    if (subset.Any())
                    {
                        List<CBO_TYPE> source2 = new List<CBO_TYPE>();

                        foreach (DataRow item in subset)
                        {
                            // Value holds RESNO, the key stored as EditValue. Text holds the shown
                            // name, and the phone number goes in Remaks.
                            source2.Add(new CBO_TYPE()
                            {
                                Value = item["RESNO"].ToString(),
                                Text = item["USER_NM"].ToString(),
                                Remaks = item["TEL_HP"].ToString(),
                                ParentCd = item["DEPT_CD"].ToString()
                            });
                        }
                        CBO_CHARGE_RESNO.Properties.DataSource = null;
                        CBO_CHARGE_RESNO.Properties.DataSource = source2;
                        // Selecting by RESNO works only because the new source was built with
                        // RESNO as its Value, and the found row is always part of that source.
                        CBO_CHARGE_RESNO.EditValue = resno;
                        CBO_CHARGE_DEPT_CD.EditValue = foundDeptCd;
                        TX_CHAGE_RESNO_CONTACT_DC.Text = tel_hp;
                    }
                }
                finally
                {
                    isUpdatingCombo = false;
                }
            }
        }

        private void TX_CUST_NM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // A name of at least two characters is needed before the history search runs, so a
                // single character does not start a broad lookup.
                if (TX_CUST_NM.Text.Length >= 2)
                {
                    DATA_REFLASH_FORM_HISTORY(TX_CUST_NM.Text);
                }
            }
        }

        private void LIST_SEARCH_CON_DOWN(object sender, KeyEventArgs e)
        {
            // Only Enter, not Tab or F2, triggers the reload from the list search fields.
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH_FORM("");
            }
        }

        private void CBO_SYMPTOM_M_CD_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // An index below 1 counts as no model chosen; this includes the first entry at index
            // 0. Setting Cancel keeps the symptom popup from opening.
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }

            // The list is loaded on first open, or reloaded when it holds at most one entry (only
            // the blank one). A list with real codes is kept as it is.
            if ((CBO_SYMPTOM_M_CD.Properties.DataSource == null))
            {
                DATA_FIND_SYMP_M_COMBOONLY(CBO_SYMPTOM_L_CD.EditValue?.ToString() ?? "", CBO_SYMPTOM_M_CD.EditValue?.ToString() ?? "");
            }
            else
            {
                if ((CBO_SYMPTOM_M_CD.Properties.DataSource as List<CBO_TYPE>)!.Count > 1)
                {
                    return;
                }
                else
                {
                    DATA_FIND_SYMP_M_COMBOONLY(CBO_SYMPTOM_L_CD.EditValue?.ToString() ?? "", CBO_SYMPTOM_M_CD.EditValue?.ToString() ?? "");
                }
            }

        }

        private void CBO_SYMPTOM_S_CD_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Formatting a null EditValue gives an empty string, so null and empty are both
            // treated as not chosen. The popup is not cancelled; it opens on an empty list.
            if (string.IsNullOrEmpty(String.Format("{0}", CBO_ITEMGRP_CD.EditValue)))
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_SYMPTOM_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }
            if (string.IsNullOrEmpty(String.Format("{0}", CBO_SYMPTOM_M_CD.EditValue)))
            {
                XtraMessageBox.Show("증상 중분류를 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_SYMPTOM_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }
        }

        private void CBO_SYMPTOM_SS_CD_Click(object sender, EventArgs e)
        {
            // The same model test as the middle-symptom popup: index 0 or no value empties the
            // finest list.
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_SYMPTOM_SS_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }

            if (CBO_ITEMGRP_CD.ItemIndex >= 1 && CBO_SYMPTOM_M_CD.EditValue != null && CBO_SYMPTOM_S_CD.EditValue != null)
            {
                // An empty search loads the whole list without pre-selecting an entry.
                DATA_FIND_SYMP_SS_COMBOONLY(CBO_ITEMGRP_CD.EditValue!.ToString()!, CBO_SYMPTOM_M_CD.EditValue!.ToString()!, CBO_SYMPTOM_S_CD.EditValue!.ToString()!, "");
            }
            else
            {
                XtraMessageBox.Show("증상 중분류,소분류를 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        private void TX_ITEM_NM_Click(object sender, EventArgs e)
        {
            // Only text of 2 to 9 characters opens the item search popup; shorter or longer text
            // does nothing.
            if (TX_ITEM_NM.Text.Length >= 2 && TX_ITEM_NM.Text.Length < 10)
            {
                PARAM_POP_COMMON paramPop = new PARAM_POP_COMMON();
                paramPop.QUERY_DUMMY1 = TX_ITEM_NM.Text;
                ZIPITEMPOP pop = new ZIPITEMPOP(userInfo, paramPop);
                // The field's Location is turned into screen coordinates through this control and
                // moved down by the field height, so the manually placed popup opens just below
                // the field.
                var point = this.PointToScreen(TX_ITEM_NM.Location);
                point.Y = point.Y + TX_ITEM_NM.Height;
                pop.Location = point;
                pop.StartPosition = FormStartPosition.Manual;

                DialogResult pop_dialogResult = pop.ShowDialog();

                if (pop_dialogResult == DialogResult.OK)
                {
                    TX_ITEM_NM.Text = pop.paramRtn.RTN_NM;
                    TX_ITEM_CD.Text = pop.paramRtn.RTN_CD;
                    TX_ITEM_DC.Text = pop.paramRtn.RTN_DC;
                    // The same returned value is set as both the product group and the upper
                    // symptom code.
                    CBO_ITEMGRP_CD.EditValue = pop.paramRtn.RTN_DUMMY2;
                    CBO_SYMPTOM_L_CD.EditValue = pop.paramRtn.RTN_DUMMY2;
                }
            }
        }
        private void masterView_Click(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // A single click on a data row is handled as a double click. Negative handles, where
            // no data row is focused, are ignored.
            if (view.FocusedRowHandle >= 0)
            {
                masterView_DoubleClick(sender, e);
            }
        }
        private void CBO_METHOD_S_CD_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The model must be chosen first, by the same index-and-null test used for the symptom
            // lists. Otherwise the small method list is emptied and the popup opens empty.
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_METHOD_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }

            // Both the upper and middle method codes must be set. Only null is tested here, so an
            // empty-string value passes.
            if (CBO_METHOD_L_CD.EditValue == null || CBO_METHOD_M_CD.EditValue == null)
            {
                XtraMessageBox.Show("접수방법 중분류를 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_METHOD_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }

        }
    }
}
