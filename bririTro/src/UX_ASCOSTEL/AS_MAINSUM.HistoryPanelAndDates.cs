/*
 * Manages the receipt-history panel and several field handlers of the AS_MAINSUM control.
 * HISTORY_DISPLAY rebuilds PNL_HISTORY from a table of history rows, HISTORY_DISPLAY_ONE inserts
 * one row at the top, and HISTORY_DISPLAY_CLEAR empties the panel. These methods share state
 * through PNL_HISTORY.Tag, a List<string> of RCP_NB values. HISTORY_DISPLAY_ONE adds to that list
 * and HISTORY_DISPLAY_CLEAR empties it, so a receipt already listed is highlighted instead of
 * added twice. Each history method moves itself onto the UI thread with Invoke when needed and
 * shows errors in a message box. The other handlers gate combo popups, start history and address
 * searches, keep the two simple status combos mapped to each other through dtAllCode, and turn
 * short typed dates into yyyy-MM-dd text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.IO.MemoryMappedFiles;
using bririTro.UX_POP;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using bririTro;
using galreNia.UX_ASCOSTEL;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Replaces the whole history list with one AS_MAINSUM_UC_HISTORY per row, newest RCP_DT
        /// first. It leaves PNL_HISTORY.Tag unchanged, so RCP_NB values recorded by
        /// HISTORY_DISPLAY_ONE still block duplicates after a full rebuild.
        /// </summary>
        public async void HISTORY_DISPLAY(DataTable pdtHistory)
        {
            try
            {
                if (!PNL_HISTORY.InvokeRequired)
                {
                    // Walks backwards because disposing a child removes it from Controls and
                    // shifts every later index down by one.
                    for (int i = PNL_HISTORY.Controls.Count - 1; i >= 0; --i)
                    {
                        Type ltype = PNL_HISTORY.Controls[i].GetType();
                        if (ltype == typeof(AS_MAINSUM_UC_HISTORY))
                        {
                            PNL_HISTORY.Controls[i].Dispose();
                        }
                    }
                    // Removes any remaining non-history children, which are detached here but not
                    // disposed.
                    PNL_HISTORY.Controls.Clear();

                    // Rows are stacked with a 4 px margin and gap: with heights of 100 the tops
                    // are 4, 108 and 212. A null or unparsable RCP_DT makes Convert.ToDateTime
                    // throw, and the outer catch reports it.
                    int currentTop = 4;
                    pdtHistory.AsEnumerable().OrderByDescending(x => Convert.ToDateTime(x["RCP_DT"])).ToList().ForEach(x =>
                    {
                        AS_MAINSUM_UC_HISTORY lControl = new AS_MAINSUM_UC_HISTORY(userInfo, x);
                        lControl.Left = 4;
                        lControl.Top = currentTop;
                        lControl.Tag = "XC";
                        PNL_HISTORY.Controls.Add(lControl);
                        currentTop += lControl.Height + 4;
                    });

                    // Scrolls back to the top so the newest entry is visible.
                    PNL_HISTORY.AutoScrollPosition = new Point(0, 0);
                }
                else
                {
                    try
                    {
                        // Called off the UI thread, the method re-enters itself through Invoke
                        // with the same table and takes the first branch.
                        delegateHISTORY_DISPLAY lDelegate = new delegateHISTORY_DISPLAY(HISTORY_DISPLAY);
                        this.Invoke(lDelegate, new object[] { pdtHistory });
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("delegateHISTORY_DISPLAY Error:" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("try invoke Error:" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Puts one history row at the top of the panel and pushes the others down. If its RCP_NB
        /// is already in the Tag list, it only scrolls to and highlights the existing control.
        /// </summary>
        public async void HISTORY_DISPLAY_ONE(DataRow pdtHistory)
        {
            try
            {
                // Re-runs the whole method on the UI thread and stops here, so none of the layout
                // below runs on a worker thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() => HISTORY_DISPLAY_ONE(pdtHistory)));
                    return;
                }

                // Resets both scroll offsets before any Top values are set, so the tops computed
                // below count from the panel origin. DoEvents then lets pending messages run
                // before controls are moved.
                PNL_HISTORY.AutoScrollPosition = new Point(0, 0);
                PNL_HISTORY.HorizontalScroll.Value = 0;
                PNL_HISTORY.VerticalScroll.Value = 0;
                Application.DoEvents();

                List<string> existingFilter = new List<string>();
                if (PNL_HISTORY.Tag != null)
                {
                    existingFilter = PNL_HISTORY.Tag as List<string>;

                    // Duplicate path: every history control loses its highlight and only the one
                    // whose OBJ_TAG equals this RCP_NB is highlighted and shown. The method
                    // returns even when no such control is found.
                    if (existingFilter.AsEnumerable().Where(w => w == pdtHistory["RCP_NB"].ToString()).Count() > 0)
                    {
                        AS_MAINSUM_UC_HISTORY existingHistory = null;
                        foreach (Control ctrl in PNL_HISTORY.Controls)
                        {
                            if (ctrl is AS_MAINSUM_UC_HISTORY historyControl)
                            {
                                historyControl.RemoveHighlight();

                                if (historyControl.OBJ_TAG == pdtHistory["RCP_NB"].ToString())
                                {
                                    existingHistory = historyControl;
                                }
                            }
                        }

                        if (existingHistory != null)
                        {
                            PNL_HISTORY.ScrollControlIntoView(existingHistory);
                            existingHistory.HighlightTitle();
                            existingHistory.BringToFront();
                        }

                        return;
                    }
                }

                PNL_HISTORY.HorizontalScroll.Value = 0;

                // Clears old highlights so that only the new row ends up highlighted.
                foreach (Control ctrl in PNL_HISTORY.Controls)
                {
                    if (ctrl is AS_MAINSUM_UC_HISTORY historyControl)
                    {
                        historyControl.RemoveHighlight();
                    }
                }

                // Unlike the full rebuild, which starts at 4 px, the new control sits at left 0
                // and top 0.
                AS_MAINSUM_UC_HISTORY lControl = new AS_MAINSUM_UC_HISTORY(userInfo, pdtHistory);
                lControl.Left = 0;
                lControl.Top = 0;
                lControl.Tag = "XC";
                PNL_HISTORY.Controls.Add(lControl);

                int currentTop = 0;
                lControl.Top = currentTop;
                currentTop += lControl.Height + 4;

                // Keeps the existing controls in their current visual order by Top and restacks
                // them under the new one. Example: a new row of height 120 puts older rows of
                // height 120 at 124 and 248.
                List<AS_MAINSUM_UC_HISTORY> existingControls = PNL_HISTORY.Controls.OfType<AS_MAINSUM_UC_HISTORY>()
                    .Where(c => c != lControl)
                    .OrderBy(c => c.Top)
                    .ToList();

                foreach (var control in existingControls)
                {
                    control.Top = currentTop;
                    currentTop += control.Height + 4;
                }

                if (existingFilter == null)
                    existingFilter = new List<string>();
                // Records the RCP_NB so the next call with the same receipt takes the duplicate
                // path.
                existingFilter.Add(pdtHistory["RCP_NB"].ToString());
                PNL_HISTORY.Tag = existingFilter;

                lControl.Focus();
                lControl.HighlightTitle();

                PNL_HISTORY.PerformLayout();
                PNL_HISTORY.AutoScrollPosition = new Point(0, 0);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("try invoke Error:" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disposes every history control and resets the duplicate list, marshalling to the UI
        /// thread like HISTORY_DISPLAY.
        /// </summary>
        public async void HISTORY_DISPLAY_CLEAR()
        {
            try
            {
                if (!PNL_HISTORY.InvokeRequired)
                {
                    for (int i = PNL_HISTORY.Controls.Count - 1; i >= 0; --i)
                    {
                        Type ltype = PNL_HISTORY.Controls[i].GetType();
                        if (ltype == typeof(AS_MAINSUM_UC_HISTORY))
                        {
                            PNL_HISTORY.Controls[i].Dispose();
                        }
                    }
                    PNL_HISTORY.Controls.Clear();

                    if (PNL_HISTORY.Tag != null)
                    {
                        // Clears the existing list in place instead of replacing it, so the Tag
                        // keeps the same List instance that HISTORY_DISPLAY_ONE reads.
                        List<string> existingFilter = PNL_HISTORY.Tag as List<string>;
                        existingFilter.Clear();
                    }
                    else
                    {
                        PNL_HISTORY.Tag = new List<string>();
                    }
                }
                else
                {
                    try
                    {
                        delegateHISTORY_DISPLAY_CLEAR lDelegate = new delegateHISTORY_DISPLAY_CLEAR(HISTORY_DISPLAY_CLEAR);
                        this.Invoke(lDelegate);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("delegateHISTORY_DISPLAY Error:" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("try invoke Error:" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Before the middle type list opens, both a model and a large type must be selected. An
        /// ItemIndex of 0 also counts as no selection. The popup is not cancelled: it opens on an
        /// empty data source.
        /// </summary>
        private void CBO_TYPE_M_CD_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_TYPE_M_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }
            else if (CBO_TYPE_L_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_TYPE_M_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }
        }

        /// <summary>
        /// Same gate for the small type list, which also needs a middle type value.
        /// </summary>
        private void CBO_TYPE_S_CD_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_TYPE_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }
            else if (CBO_TYPE_M_CD.EditValue == null)
            {
                XtraMessageBox.Show("납품처 중분류를 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_TYPE_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }
        }

        /// <summary>
        /// Each of these search fields starts a history search only when the text has at least two
        /// characters.
        /// </summary>
        private void TX_CUST_PHONE1_Click(object sender, EventArgs e)
        {
            if (TX_CUST_PHONE1.Text.Length < 2)
            {
                return;
            }

            DATA_REFLASH_FORM_HISTORY(TX_CUST_PHONE1.Text);
        }

        private void TX_CUST_NM_Click(object sender, EventArgs e)
        {
            if (TX_CUST_NM.Text.Length < 2)
            {
                return;
            }

            DATA_REFLASH_FORM_HISTORY(TX_CUST_NM.Text);
        }

        private void TX_ADDRESS_DETAIL_DC_Click(object sender, EventArgs e)
        {
            if (TX_ADDRESS_DETAIL_DC.Text.Length < 2)
            {
                return;
            }

            DATA_REFLASH_FORM_HISTORY(TX_ADDRESS_DETAIL_DC.Text);
        }

        private void TX_ADDRESS_DETAIL_DC_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return or Tab trigger the search; other keys pass through.
            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) == false)
            {
                return;
            }

            if (TX_ADDRESS_DETAIL_DC.Text.Length < 2)
            {
                return;
            }

            DATA_REFLASH_FORM_HISTORY(TX_ADDRESS_DETAIL_DC.Text);
        }

        /// <summary>
        /// Opens the address search popup just below the address box and passes the typed text in
        /// QUERY_DUMMY1. The popup returns its result as a DataTable in RTN_obj.
        /// </summary>
        private void TX_ADDRESS_DC_Click(object sender, EventArgs e)
        {
            if (TX_ADDRESS_DC.Text.Length < 2)
            {
                return;
            }

            PARAM_POP_COMMON lParams = new PARAM_POP_COMMON();
            lParams.QUERY_DUMMY1 = TX_ADDRESS_DC.Text;
            var popup = new ZIPADDRESSITEMPOP(userInfo, lParams);

            Point loc = this.PointToScreen(TX_ADDRESS_DC.Location);
            loc.Y += TX_ADDRESS_DC.Height;
            popup.Location = loc;
            popup.StartPosition = FormStartPosition.Manual;

            DialogResult ldialog = popup.ShowDialog();
            if (ldialog == DialogResult.OK)
            {
                DataTable lAdress = (DataTable)lParams.RTN_obj;
                if (lAdress != null && lAdress.Rows.Count > 0)
                {
                    // Only the first returned row is used. Its ITEMGRP_S_CD value goes to both the
                    // model combo and the symptom combo.
                    TX_ADDRESS_DC.Text = lAdress.Rows[0]["ADD_DC"].ToString();
                    TX_ZIP_CD.Text = lAdress.Rows[0]["ZIP_CD"].ToString();
                    TX_ITEM_NM.Text = lAdress.Rows[0]["ITEM_NM"].ToString();
                    TX_ITEM_CD.Text = lAdress.Rows[0]["ITEM_CD"].ToString();
                    TX_ITEM_DC.Text = lAdress.Rows[0]["ITEM_DC"].ToString();
                    CBO_ITEMGRP_CD.EditValue = lAdress.Rows[0]["ITEMGRP_S_CD"].ToString();
                    CBO_SYMPTOM_L_CD.EditValue = lAdress.Rows[0]["ITEMGRP_S_CD"].ToString();
                }
            }
            else if (ldialog == DialogResult.Abort)
            {
                // An Abort result from the popup falls back to the other address lookup with the
                // same text.
                DATA_FIND_ADDRESS_POP(TX_ADDRESS_DC.Text);
            }
        }

        /// <summary>
        /// Maps the chosen receipt status to a treatment status by finding the R_STATUS row in
        /// dtAllCode whose L_CD equals the value and taking its S_CD. Setting the other combo can
        /// raise its own EditValueChanged, which maps back the other way.
        /// </summary>
        private void CBO_RCP_STATUS_SIMPLE_EditValueChanged(object sender, EventArgs e)
        {
            if (CBO_RCP_STATUS_SIMPLE.EditValue == null || CBO_RCP_STATUS_SIMPLE.EditValue.ToString().Length < 1)
            {
                return;
            }

            var result = dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "R_STATUS" &&
                                            w.Field<string>("L_CD") == CBO_RCP_STATUS_SIMPLE.EditValue.ToString())
                              .Select(s => s.Field<string>("S_CD"));

            if (result != null && result.Count() > 0)
            {
                CBO_TREAT_STATUS_SIMPLE.EditValue = result.First();
            }

            // When the charge department is anything but 2040, this one status text is rejected
            // and both status combos are cleared. The cleared values make both handlers return at
            // their first check.
            if (CBO_CHARGE_DEPT_CD.EditValue.ToString() != "2040" && string.Format("{0}", CBO_RCP_STATUS_SIMPLE.EditValue) == "전화상담완료")
            {
                XtraMessageBox.Show("기사가 배정된 접수에는 \"전화상담완료\"를 선택할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_RCP_STATUS_SIMPLE.ItemIndex = -1;
                CBO_TREAT_STATUS_SIMPLE.ItemIndex = -1;
            }
        }

        /// <summary>
        /// Reverse mapping through the TREAT_STATUS group in dtAllCode, with the same department
        /// check on the matching treatment status text.
        /// </summary>
        private void CBO_TREAT_STATUS_SIMPLE_EditValueChanged(object sender, EventArgs e)
        {
            if (CBO_TREAT_STATUS_SIMPLE.EditValue == null || CBO_TREAT_STATUS_SIMPLE.EditValue.ToString().Length < 1)
            {
                return;
            }

            var result = dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "TREAT_STATUS" &&
                                            w.Field<string>("L_CD") == CBO_TREAT_STATUS_SIMPLE.EditValue.ToString())
                              .Select(s => s.Field<string>("S_CD"));

            if (result != null && result.Count() > 0)
            {
                CBO_RCP_STATUS_SIMPLE.EditValue = result.First();
            }

            if (CBO_CHARGE_DEPT_CD.EditValue.ToString() != "2040" && string.Format("{0}", CBO_TREAT_STATUS_SIMPLE.EditValue) == "조치 완료(전화상담)")
            {
                XtraMessageBox.Show("기사가 배정된 접수에는 \"전화상담완료\"를 선택할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_RCP_STATUS_SIMPLE.ItemIndex = -1;
                CBO_TREAT_STATUS_SIMPLE.ItemIndex = -1;
            }
        }

        /// <summary>
        /// Stops if PRE_SAVE_CHECK fails. Otherwise it saves the receipt with flag Y before the
        /// popup opens. The counter is raised and the form refreshed only when the popup returns
        /// OK.
        /// </summary>
        private void BTN_REMINDER_CNT_Click(object sender, EventArgs e)
        {
            if (PRE_SAVE_CHECK() == false)
            {
                return;
            }

            RCP_SAVE_FROM("Y");

            PARAM_POP_COMMON lParams = new PARAM_POP_COMMON();
            POP_URGENT lPopup = new POP_URGENT(userInfo, lParams, dtWorkSetAddRow);
            if (DialogResult.OK == lPopup.ShowDialog())
            {
                REMINDER_CNT.Value = REMINDER_CNT.Value + 1;
                DATA_REFLASH_FORM("");
            }
        }

        /// <summary>
        /// Return or F2 formats the date at once, and leaving the box does the same. Formatted
        /// output such as 2024-05-03 parses back to the same date, so running it twice changes
        /// nothing.
        /// </summary>
        private void TX_PUR_DT_DC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                GET_DATE_SETTING(TX_PUR_DT_DC.Text);
            }
        }

        private void TX_PUR_DT_DC_Leave(object sender, EventArgs e)
        {
            GET_DATE_SETTING(TX_PUR_DT_DC.Text);
        }

        /// <summary>
        /// Expands short date input to yyyy-MM-dd, taking the missing year or month from today. A
        /// value that cannot be built, or that is not a real calendar date, only shows a warning
        /// and leaves the text as typed.
        /// </summary>
        private void GET_DATE_SETTING(string ptext)
        {
            if (string.IsNullOrWhiteSpace(ptext))
            {
                XtraMessageBox.Show("일자로 변경할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string finalDateString = "";
            DateTime today = DateTime.Now;

            if (ptext.IndexOfAny(new[] { '.', '/', '-', ' ' }) >= 0)
            {
                // Split form: one part is a day in the current month, two are month and day in the
                // current year, and three are year, month and day. Example: 24.5.3 becomes
                // 2024-05-03. Four or more parts match no case, leave the string empty and end in
                // the warning.
                string[] parts = ptext.Split(new[] { '.', '/', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 1)
                {
                    XtraMessageBox.Show("일자로 변경할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int year = today.Year;
                int month = today.Month;
                int day = 0;

                switch (parts.Length)
                {
                    case 1:
                        // A failed TryParse sets its output to 0, even for month or year, and the
                        // final ParseExact then rejects the zero.
                        int.TryParse(parts[0], out day);
                        finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                        break;

                    case 2:
                        int.TryParse(parts[0], out month);
                        int.TryParse(parts[1], out day);
                        finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                        break;

                    case 3:
                        int.TryParse(parts[0], out year);
                        int.TryParse(parts[1], out month);
                        int.TryParse(parts[2], out day);
                        if (year < 100)
                            year += 2000;
                        finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                        break;
                }
            }
            else
            {
                int year = today.Year;
                int month = today.Month;
                int day = 0;

                // Digits-only form, split by length: 1–2 is a day, 3 is M DD, 4 is MM DD, 5 is Y
                // MM DD, 6 is YY MM DD, 7 is YYY MM DD and 8 is YYYYMMDD. Longer input matches no
                // case.
                int len = ptext.Length;

                try
                {
                    switch (len)
                    {
                        case 1:
                        case 2:
                            int.TryParse(ptext, out day);
                            finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;

                        case 3:
                            int.TryParse(ptext.Substring(0, 1), out month);
                            int.TryParse(ptext.Substring(1, 2), out day);
                            finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;

                        case 4:
                            int.TryParse(ptext.Substring(0, 2), out month);
                            int.TryParse(ptext.Substring(2, 2), out day);
                            finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;

                        case 5:
                            int.TryParse(ptext.Substring(0, 1), out int p1);
                            int.TryParse(ptext.Substring(1, 2), out month);
                            int.TryParse(ptext.Substring(3, 2), out day);
                            // Keeps the first three digits of the current year and replaces the
                            // last one. In 2025, 40503 gives 202 + 4, so 2024-05-03.
                            year = int.Parse(string.Format("{0:D4}", year).Substring(0, 3) + string.Format("{0:D1}", p1));
                            finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;

                        case 6:
                            int.TryParse(ptext.Substring(0, 2), out int pp1);
                            int.TryParse(ptext.Substring(2, 2), out month);
                            int.TryParse(ptext.Substring(4, 2), out day);
                            // Keeps the current century: in 2025, 240503 gives 20 + 24, so
                            // 2024-05-03.
                            year = int.Parse(string.Format("{0:D4}", year).Substring(0, 2) + string.Format("{0:D2}", pp1));
                            finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;

                        case 7:
                            int.TryParse(ptext.Substring(0, 3), out year);
                            int.TryParse(ptext.Substring(3, 2), out month);
                            int.TryParse(ptext.Substring(5, 2), out day);
                            // Keeps only the first digit of the current year: 0240503 gives 2 +
                            // 024, so 2024-05-03.
                            year = int.Parse(string.Format("{0:D4}", today.Year).Substring(0, 1) + string.Format("{0:D3}", year));
                            finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;

                        case 8:
                            int.TryParse(ptext.Substring(0, 4), out year);
                            int.TryParse(ptext.Substring(4, 2), out month);
                            int.TryParse(ptext.Substring(6, 2), out day);
                            finalDateString = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;
                    }
                }
                catch
                {
                    XtraMessageBox.Show("일자로 변경할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (!string.IsNullOrEmpty(finalDateString))
            {
                try
                {
                    // Used only as a check: month 13, day 31 in April, or a part wider than its
                    // field, such as a three-digit day, throws and ends in the warning. The parsed
                    // value is not kept.
                    DateTime validDate = DateTime.ParseExact(finalDateString, "yyyy-MM-dd", null);

                    TX_PUR_LOC_DC.Focus();
                    // Writes the normalized text back, so the box always shows the zero-padded
                    // yyyy-MM-dd form.
                    TX_PUR_DT_DC.Text = finalDateString;
                }
                catch
                {
                    XtraMessageBox.Show("일자로 변경할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                XtraMessageBox.Show("일자로 변경할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Lets only digits, the separators - . / and control keys such as Backspace through. Space
        /// is a separator in the parser but is blocked here, so it can arrive only by pasting.
        /// </summary>
        private void TX_PUR_DT_DC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')) return;

            if (e.KeyChar == '-' || e.KeyChar == '.' || e.KeyChar == '/') return;

            if (char.IsControl(e.KeyChar)) return;

            e.Handled = true;
        }

        private void CBO_METHOD_M_CD_EditValueChanged(object sender, EventArgs e)
        {
            // Interpolating a null EditValue gives an empty string. The small method list is
            // reloaded when either the large or the middle code has a value, and the small
            // selection is cleared in every case.
            if (!string.IsNullOrEmpty($"{CBO_METHOD_L_CD.EditValue}") || !string.IsNullOrEmpty($"{CBO_METHOD_M_CD.EditValue}"))
            {
                DATA_FIND_METHOD_S_COMBOONLY($"{CBO_METHOD_L_CD.EditValue}", $"{CBO_METHOD_M_CD.EditValue}", "");
            }

            CBO_METHOD_S_CD.ItemIndex = -1;
        }
    }
}
