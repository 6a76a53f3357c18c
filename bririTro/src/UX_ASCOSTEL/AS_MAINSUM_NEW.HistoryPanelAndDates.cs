/*
 * Drives part of the after-sales receipt screen: guards on the cascading type, method and symptom
 * combos, a side panel of history boxes, two status combos kept in step, a reminder button and
 * shorthand entry for the purchase date. The history panel (PNL_HISTORY) holds
 * AS_MAINSUM_UC_HISTORY boxes stacked top to bottom, and its Tag holds a List<string> of the
 * RCP_NB values already shown. HISTORY_DISPLAY rebuilds that list from a table,
 * HISTORY_DISPLAY_ONE adds or highlights one row, and HISTORY_DISPLAY_CLEAR empties both. The
 * isUpdatingCombo flag is shared by the two status handlers so that one setting the other does not
 * loop back. Purchase-date keys are filtered on KeyPress, and Enter, F2 or leaving the box turns
 * the text into yyyy-MM-dd through GET_DATE_SETTING.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet.Model;
using galreNia.UX_ASCOSTEL;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP; 
using Newtonsoft.Json;
using Newtonsoft.Json.Linq; 
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Net.Http.Json;
using System.Text.Json;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Linq;
using static System.Windows.Forms.DataFormats;
using static System.Windows.Forms.Design.AxImporter;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    { 
        /// <summary>
        /// Before the middle type list opens, a group index below 1 (none chosen, or the first row)
        /// or an empty large type makes it warn and swap in an empty list. e.Cancel is not set, so
        /// the popup still opens, with nothing in it.
        /// </summary>
        private void CBO_TYPE_M_CD_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_TYPE_M_CD.Properties.DataSource = new List<CBO_TYPE>();
            }
            else if (CBO_TYPE_L_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_TYPE_M_CD.Properties.DataSource = new List<CBO_TYPE>();
            }
        }

        private void CBO_METHOD_S_CD_QueryPopUp(object sender, CancelEventArgs e)
        {
            // ItemIndex < 1 counts both -1 (nothing chosen) and 0 as "no group selected".
            if (CBO_ITEMGRP_CD.ItemIndex < 1 || CBO_ITEMGRP_CD.EditValue == null)
            {
                XtraMessageBox.Show("모델을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_METHOD_S_CD.Properties.DataSource = new List<CBO_TYPE>();
            }
            else if (CBO_METHOD_L_CD.EditValue == null || CBO_METHOD_M_CD.EditValue == null)
            {
                XtraMessageBox.Show("접수방법 중분류를 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_METHOD_S_CD.Properties.DataSource = new List<CBO_TYPE>();
            }
        }
        #region 이력 
        /// <summary>
        /// Throws away every history box and rebuilds the panel from pdtHistory, newest RCP_DT
        /// first, with at most MAX_HISTORY_COUNT boxes. A call from a worker thread is passed to
        /// the UI thread through the delegate in the else branch.
        /// </summary>
        public async void HISTORY_DISPLAY(DataTable pdtHistory)
        {
            try
            {
                if (PNL_HISTORY.InvokeRequired == false)
                {
                    // Clears the boxes; the RCP_NB list in PNL_HISTORY.Tag is rebuilt below.
                    HISTORY_DISPOSE_ALL();
                    // The list already in Tag is cleared and reused in place, and a new list is
                    // made only when Tag holds none.
                    var renderedList = PNL_HISTORY.Tag as List<string> ?? new List<string>();
                    renderedList.Clear();
                    PNL_HISTORY.Tag = renderedList;
                    // The scroll is reset before boxes are placed because child Top values in an
                    // auto-scroll panel count from the visible origin, so a scrolled panel would
                    // shift every box.
                    PNL_HISTORY.AutoScrollPosition = new Point(0, 0);

                    // Boxes start 4 px down, each with a 4 px gap below it; three boxes 100 px
                    // high land at Top 4, 108 and 212.
                    int currentTop = 4;

                    // A RCP_DT value that Convert.ToDateTime cannot read throws here, and the
                    // outer catch shows the message.
                    var dts = pdtHistory.AsEnumerable()
                        .OrderByDescending(x => Convert.ToDateTime(x["RCP_DT"]))
                        .Take(MAX_HISTORY_COUNT)
                        .ToList();

                    dts.ForEach(x =>
                    {
                        var history = new AS_MAINSUM_UC_HISTORY(userInfo, x);
                        history.Left = 4;
                        history.Top = currentTop;
                        // Leaves a 4 px margin on each side, and the right anchor keeps that width
                        // when the panel resizes.
                        history.Width = PNL_HISTORY.ClientSize.Width - 8;
                        history.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        history.Tag = "XC";

                        PNL_HISTORY.Controls.Add(history);

                        // Recording RCP_NB lets HISTORY_DISPLAY_ONE see that a receipt is already
                        // on screen.
                        renderedList.Add(x["RCP_NB"].ToString());
                        currentTop += history.Height + 4;
                    });

                    // 끝난 후 스크롤 한 번 초기화 (선택)
                    PNL_HISTORY.AutoScrollPosition = new Point(0, 0);
                }
                else
                {
                    try
                    {
                        delegateHISTORY_DISPLAY _delegate = new delegateHISTORY_DISPLAY(this.HISTORY_DISPLAY);
                        this.Invoke(_delegate, pdtHistory);
                    }
                    catch (Exception exd)
                    {
                        XtraMessageBox.Show("delegateHISTORY_DISPLAY Error:" + exd.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("try invoke Error:" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Puts one history row at the top of the panel and highlights it. If its RCP_NB is already
        /// shown, the existing box is highlighted and scrolled to, and no box is added.
        /// </summary>
        public void HISTORY_DISPLAY_ONE(DataRow pdtHistory)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(() => HISTORY_DISPLAY_ONE(pdtHistory)));
                    return;
                }

                // Focus goes to the grid first so no history box keeps it while boxes are removed
                // and moved.
                if (PNL_HISTORY.ContainsFocus) GRID_LIST.Focus();

                // Every box loses its highlight and active control, so after this call only one
                // box stands highlighted.
                var existingBoxes = PNL_HISTORY.Controls.OfType<AS_MAINSUM_UC_HISTORY>().ToList();
                foreach (var box in existingBoxes)
                {
                    box.ActiveControl = null;
                    box.RemoveHighlight();
                }

                string rcpNb = pdtHistory["RCP_NB"].ToString();
                var renderedList = PNL_HISTORY.Tag as List<string> ?? new List<string>();

                // A duplicate RCP_NB is found through the Tag list and its box through OBJ_TAG. If
                // the list has the value but no box matches, nothing changes.
                if (renderedList.Contains(rcpNb))
                {
                    var targetBox = existingBoxes.FirstOrDefault(c => c.OBJ_TAG == rcpNb);
                    if (targetBox != null)
                    {
                        targetBox.HighlightTitle();
                        PNL_HISTORY.ScrollControlIntoView(targetBox);
                    }
                    return;
                }

                PNL_HISTORY.SuspendLayout();
                try
                {
                    // The scroll is reset before it is read, so currentScrollY is normally 0 and
                    // the tops set below count from the unscrolled panel.
                    PNL_HISTORY.AutoScrollPosition = new Point(0, 0);
                    int currentScrollY = PNL_HISTORY.AutoScrollPosition.Y;

                    // New boxes always go on top, so ordering by Top puts the existing boxes
                    // newest first.
                    var sortedBoxes = existingBoxes.OrderBy(c => c.Top).ToList();

                    var history = new AS_MAINSUM_UC_HISTORY(userInfo, pdtHistory);
                    history.Left = 4;
                    history.Width = PNL_HISTORY.ClientSize.Width - 8;
                    history.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    history.Tag = "XC";
                    PNL_HISTORY.Controls.Add(history);

                    // Keeps at most MAX_HISTORY_COUNT - 1 old boxes so the new one brings the
                    // total to the cap. With a cap of 10 and 10 boxes, Skip(9) removes the lowest,
                    // oldest box and 9 stay.
                    var removeTargets = sortedBoxes.Skip(MAX_HISTORY_COUNT - 1).ToList();
                    foreach (var oldBox in removeTargets)
                    {
                        PNL_HISTORY.Controls.Remove(oldBox);
                        // The removed box's RCP_NB leaves the Tag list too, so the same receipt
                        // can be added again later.
                        renderedList.Remove(oldBox.OBJ_TAG);
                        oldBox.Dispose();
                    }
                    sortedBoxes = sortedBoxes.Take(MAX_HISTORY_COUNT - 1).ToList();

                    // Stacking here starts at 0, not the 4 px of HISTORY_DISPLAY, with a 4 px gap
                    // after each box; a 100 px new box puts the next one at 104.
                    int topY = 0;
                    history.Top = topY + currentScrollY;
                    topY += history.Height + 4;

                    foreach (var box in sortedBoxes)
                    {
                        box.Top = topY + currentScrollY;
                        topY += box.Height + 4;
                    }

                    // The Tag list grows by appending, so its order is insertion order, not the
                    // top-to-bottom order on screen.
                    renderedList.Add(rcpNb);
                    PNL_HISTORY.Tag = renderedList;

                    history.HighlightTitle();
                }
                finally
                {
                    // ResumeLayout(true) runs the layout held back since SuspendLayout, even when
                    // an exception left the try block early.
                    PNL_HISTORY.ResumeLayout(true);
                }

                PNL_HISTORY.AutoScrollPosition = new Point(0, 0);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("try invoke Error:" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Empties the history panel and its RCP_NB list on the UI thread, marshalling itself there
        /// when called from another thread.
        /// </summary>
        public async void HISTORY_DISPLAY_CLEAR()
        {
            try
            {
                if (PNL_HISTORY.InvokeRequired == false)
                {
                    HISTORY_DISPOSE_ALL();
                    if (PNL_HISTORY.Tag != null)
                    {
                        // The existing list is cleared in place rather than replaced.
                        List<string> list = PNL_HISTORY.Tag as List<string>;
                        list.Clear();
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
                        delegateHISTORY_DISPLAY_CLEAR _delegate = new delegateHISTORY_DISPLAY_CLEAR(this.HISTORY_DISPLAY_CLEAR);
                        this.Invoke(_delegate);
                    }
                    catch (Exception exd)
                    {
                        XtraMessageBox.Show("delegateHISTORY_DISPLAY Error:" + exd.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("try invoke Error:" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Removes and disposes every history box. The final Clear also drops any other control
        /// still in the panel.
        /// </summary>
        private void HISTORY_DISPOSE_ALL()
        {
            var existingBoxes = PNL_HISTORY.Controls.OfType<AS_MAINSUM_UC_HISTORY>().ToList();
            foreach (var box in existingBoxes)
            {
                PNL_HISTORY.Controls.Remove(box);
                box.Dispose();
            }
            PNL_HISTORY.Controls.Clear();
        }

        /// <summary>
        /// Maps the chosen receipt status to a treatment status through dtAllCode (group R_STATUS,
        /// L_CD = selected value, first S_CD) and then enforces the rule shown in the warning.
        /// isUpdatingCombo stops the treatment handler, which this one triggers, from writing back
        /// into this combo.
        /// </summary>
        private void CBO_RCP_STATUS_SIMPLE_EditValueChanged(object sender, EventArgs e)
        {
            if (isUpdatingCombo) return;

            try
            {
                isUpdatingCombo = true;

                if (CBO_RCP_STATUS_SIMPLE.EditValue == null || CBO_RCP_STATUS_SIMPLE.EditValue.ToString().Length < 1)
                {
                    // This early return still passes through finally, so the flag is reset.
                    return;
                }

                var treatStatusCodes = dtAllCode.AsEnumerable()
                      .Where(w => w.Field<string>("G_CD") == "R_STATUS" && w.Field<string>("L_CD") == CBO_RCP_STATUS_SIMPLE.EditValue.ToString())
                      .Select(s => s.Field<string>("S_CD"));

                // Count() runs the query; with no mapping row the treatment combo keeps its value.
                if (treatStatusCodes != null && treatStatusCodes.Count() > 0)
                {
                    CBO_TREAT_STATUS_SIMPLE.EditValue = treatStatusCodes.First();
                }

                // When CBO_CHARGE_DEPT_CD is anything but "2040", this status is refused and both
                // combos are cleared.
                if (string.Format("{0}", CBO_CHARGE_DEPT_CD.EditValue) != "2040" && string.Format("{0}", CBO_RCP_STATUS_SIMPLE.EditValue) == "전화상담완료")
                {
                    XtraMessageBox.Show("기사가 배정된 접수에는 \"전화상담완료\"를 선택할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Clearing both combos fires their EditValueChanged events, but the flag is
                    // still set, so those handlers return at once.
                    CBO_RCP_STATUS_SIMPLE.ItemIndex = -1;
                    CBO_TREAT_STATUS_SIMPLE.ItemIndex = -1;
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("접수상태 조정 중 오류가 생겼습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                isUpdatingCombo = false;
            }
        }

        /// <summary>
        /// Mirror of the receipt-status handler: the treatment status is mapped through group
        /// TREAT_STATUS to a receipt status, with the same department rule and the same shared
        /// flag.
        /// </summary>
        private void CBO_TREAT_STATUS_SIMPLE_EditValueChanged(object sender, EventArgs e)
        {
            if (isUpdatingCombo) return;

            try
            {
                isUpdatingCombo = true;

                if (CBO_TREAT_STATUS_SIMPLE.EditValue == null || CBO_TREAT_STATUS_SIMPLE.EditValue.ToString().Length < 1)
                {
                    return;
                }

                var treatStatusCodes = dtAllCode.AsEnumerable()
                      .Where(w => w.Field<string>("G_CD") == "TREAT_STATUS" && w.Field<string>("L_CD") == CBO_TREAT_STATUS_SIMPLE.EditValue.ToString())
                      .Select(s => s.Field<string>("S_CD"));

                if (treatStatusCodes != null && treatStatusCodes.Count() > 0)
                {
                    CBO_RCP_STATUS_SIMPLE.EditValue = treatStatusCodes.First();
                }

                if (string.Format("{0}", CBO_CHARGE_DEPT_CD.EditValue) != "2040" && string.Format("{0}", CBO_TREAT_STATUS_SIMPLE.EditValue) == "조치 완료(전화상담)")
                {
                    XtraMessageBox.Show("기사가 배정된 접수에는 \"전화상담완료\"를 선택할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CBO_RCP_STATUS_SIMPLE.ItemIndex = -1;
                    CBO_TREAT_STATUS_SIMPLE.ItemIndex = -1;
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("접수상태 조정 중 오류가 생겼습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                isUpdatingCombo = false;
            }
        }

        /// <summary>
        /// Validates and saves the receipt (RCP_SAVE_FROM with "Y") under the busy wrapper, then
        /// opens the urgent popup. The reminder count goes up by one and the screen refreshes only
        /// when the popup returns OK; a failed check or save stops before the popup.
        /// </summary>
        private async void BTN_REMINDER_CNT_Click(object sender, EventArgs e)
        {
            if (!PRE_SAVE_CHECK()) return;

            if(await RUN_BUSY_ASYNC(() => RCP_SAVE_FROM("Y")) == false)
            {
                return;
            }

            var popUrgent = new bririTro.UX_POP.PARAM_POP_COMMON();

            POP_URGENT pop = new POP_URGENT(userInfo, popUrgent, dtWorkSetAddRow);

            if (DialogResult.OK == pop.ShowDialog())
            {
                REMINDER_CNT.Value = REMINDER_CNT.Value + 1;
                await REFLASH_BUSY_ASYNC("", "");
            }
        }

        /// <summary>
        /// Enter or F2 commits the date text at once; leaving the box does the same.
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
        /// Turns shorthand date text into yyyy-MM-dd and writes it back to the box only if
        /// DateTime.ParseExact accepts it. Text with a separator (. / - space) is read as day,
        /// month-day or year-month-day tokens; digit-only text is read by its length. Missing parts
        /// come from today's year and month.
        /// </summary>
        private void GET_DATE_SETTING(string ptext)
        {
            // Because Leave also calls this, leaving the box empty always shows the warning.
            if (string.IsNullOrWhiteSpace(ptext))
            {
                XtraMessageBox.Show("일자로 변경할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string rText = "";
            DateTime xdt = DateTime.Now;

            if (ptext.IndexOfAny(new[] { '.', '/', '-', ' ' }) >= 0)
            {
                string[] token = ptext.Split(new[] { '.', '/', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (token.Length < 1)
                {
                    XtraMessageBox.Show("일자로 변경할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int year = xdt.Year;
                int month = xdt.Month;
                int day = 0;

                // More than three tokens matches no case, so rText stays empty and the warning at
                // the end is shown. A token that fails to parse becomes 0, which ParseExact then
                // rejects.
                switch (token.Length)
                {
                    case 1:
                        int.TryParse(token[0], out day);
                        rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                        break;
                    case 2:
                        int.TryParse(token[0], out month);
                        int.TryParse(token[1], out day);
                        rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                        break;
                    case 3:
                        int.TryParse(token[0], out year);
                        int.TryParse(token[1], out month);
                        int.TryParse(token[2], out day);

                        // A two-digit year gets 2000 added: "24.3.5" becomes 2024-03-05.
                        if (year < 100) year += 2000;

                        rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                        break;
                }
            }
            else
            {
                int year = xdt.Year;
                int month = xdt.Month;
                int day = 0;

                try
                {
                    int intText;
                    // By length: 1-2 digits are a day, 3 are M+DD, 4 are MM+DD, 5-8 also carry a
                    // year; "315" is March 15 of this year. A length over 8 leaves rText empty and
                    // gives the warning.
                    switch (ptext.Length)
                    {
                        case 1:
                        case 2:
                            //일
                            int.TryParse(ptext, out day);
                            rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;
                        case 3:
                            //월
                            //일
                            int.TryParse(ptext.Substring(0, 1), out month);
                            int.TryParse(ptext.Substring(1, 2), out day);
                            rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;
                        case 4:
                            //월
                            //일
                            int.TryParse(ptext.Substring(0, 2), out month);
                            int.TryParse(ptext.Substring(2, 2), out day);
                            rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;
                        case 5:
                            //십,년
                            //월
                            //일
                            int.TryParse(ptext.Substring(0, 1), out intText);
                            int.TryParse(ptext.Substring(1, 2), out month);
                            int.TryParse(ptext.Substring(3, 2), out day);
                            // The one digit replaces the last digit of this year: in 2025, "41231"
                            // gives "202" + "4" = 2024-12-31.
                            year = int.Parse(string.Format("{0:D4}", year).Substring(0, 3) + string.Format("{0:D1}", intText));
                            rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;
                        case 6:
                            //십,년
                            //월
                            //일
                            int.TryParse(ptext.Substring(0, 2), out intText);
                            int.TryParse(ptext.Substring(2, 2), out month);
                            int.TryParse(ptext.Substring(4, 2), out day);
                            // Two digits replace the last two of this year: in 2025, "241231"
                            // gives "20" + "24" = 2024-12-31.
                            year = int.Parse(string.Format("{0:D4}", year).Substring(0, 2) + string.Format("{0:D2}", intText));
                            rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;
                        case 7:
                            //년
                            //월
                            //일
                            int.TryParse(ptext.Substring(0, 3), out year);
                            int.TryParse(ptext.Substring(3, 2), out month);
                            int.TryParse(ptext.Substring(5, 2), out day);
                            // Three digits follow this year's first digit: "0241231" gives "2" +
                            // "024" = 2024-12-31.
                            year = int.Parse(string.Format("{0:D4}", xdt.Year).Substring(0, 1) + string.Format("{0:D3}", year));
                            rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;
                        case 8:
                            //년
                            //월
                            //일
                            int.TryParse(ptext.Substring(0, 4), out year);
                            int.TryParse(ptext.Substring(4, 2), out month);
                            int.TryParse(ptext.Substring(6, 2), out day);
                            rText = string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day);
                            break;
                    }
                }
                catch
                {
                    XtraMessageBox.Show("일자로 변경할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (!string.IsNullOrEmpty(rText))
            {
                try
                {
                    // ParseExact is used only to check the date; "2025-02-30" throws, the warning
                    // is shown and the box keeps the typed text.
                    DateTime.ParseExact(rText, "yyyy-MM-dd", null);
                    TX_PUR_LOC_DC.Focus();
                    TX_PUR_DT_DC.Text = rText;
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
        /// Lets through digits, '-', '.', '/' and control keys such as Backspace; every other key
        /// is swallowed. A space cannot be typed, but pasted text can still carry one into
        /// GET_DATE_SETTING.
        /// </summary>
        private void TX_PUR_DT_DC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                return;
            }

            if ((e.KeyChar == '-') || (e.KeyChar == '.') || (e.KeyChar == '/'))
            {
                return;
            }

            if (char.IsControl(e.KeyChar))
            {
                return;
            }

            e.Handled = true;
        }

        private void CBO_METHOD_M_CD_EditValueChanged(object sender, EventArgs e)
        {
            // string.Format("{0}", null) gives "", so a null combo value counts as empty. The
            // small method list reloads when either the large or the middle code is set.
            if(!string.IsNullOrEmpty(string.Format("{0}", CBO_METHOD_L_CD.EditValue)) || !string.IsNullOrEmpty(string.Format("{0}", CBO_METHOD_M_CD.EditValue)))
            {
                DATA_FIND_METHOD_S_COMBOONLY(
                    string.Format("{0}", CBO_METHOD_L_CD.EditValue),
                    string.Format("{0}", CBO_METHOD_M_CD.EditValue),
                    ""
                );
            }

            // The small method choice is cleared after every middle-method change, whether or not
            // the list was reloaded.
            CBO_METHOD_S_CD.ItemIndex = -1;
        }

        private void CBO_TYPE_M_CD_EditValueChanged(object sender, EventArgs e)
        {
            // Both large and middle type codes must be set before the small type list is reloaded.
            if (CBO_TYPE_L_CD.EditValue != null && CBO_TYPE_M_CD.EditValue != null)
            {
                DATA_FIND_TYPE_S_COMBOONLY(
                    CBO_TYPE_L_CD.EditValue.ToString(),
                    CBO_TYPE_M_CD.EditValue.ToString(),
                    ""
                );
            }

            // Value and text are both cleared so the editor shows no stale small type.
            CBO_TYPE_S_CD.EditValue = null;
            CBO_TYPE_S_CD.Text = "";
        }
         
        /// <summary>
        /// An empty middle symptom clears both lower symptom levels. Otherwise the small list
        /// reloads for the current item group, passing the current small code or "" when none is
        /// chosen.
        /// </summary>
        private void CBO_SYMPTOM_M_CD_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(string.Format("{0}", CBO_SYMPTOM_M_CD.EditValue)))
            {
                CBO_SYMPTOM_S_CD.ItemIndex = -1;
                CBO_SYMPTOM_SS_CD.ItemIndex = -1;
            }
            else
            {
                DATA_FIND_SYMP_S_COMBOONLY(
                    CBO_ITEMGRP_CD.EditValue.ToString(),
                    CBO_SYMPTOM_M_CD.EditValue.ToString(),
                    CBO_SYMPTOM_S_CD.EditValue?.ToString() ?? "");
            }
        }
        #endregion
    }
}
