/*
 * Handles the inspection and urgent-callout parts of the AS_GENERAL_TREAT control: the item grid's
 * add, delete and lookup buttons, the check tab and charger measurement fields shown for each item
 * group, green or red coloring of measured values against per-group limits, and saving the urgent
 * attendance time. INSPECT_HIDDEN lays out fields and sets colors once for a group code. The four
 * EditValueChanged handlers then recolor a single field as the user types, reading the group from
 * currentDataRow["ITEMGRP_CD"], so that row must be set before those edits fire. The same limits
 * appear in INSPECT_HIDDEN, in the handlers and in the tooltip text, so changing a limit means
 * changing all three. Saving the attendance time updates the AS_RCP row through proxyService and
 * then reruns the price calculation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.Serialization.Json;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using static DevExpress.XtraTreeList.Cells.AreaCreator;
using static DevExpress.XtraTreeList.Cells.AreaCreator.Rectangles;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : XtraUserControl
    {
        private void BTN_ITEM_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD_ITEM();
        }

        private void BTN_ITEM_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE_ITEM();
        }

        /// <summary>
        /// Opens the item lookup only when the button is pressed on a real grid row in the code,
        /// name or spec column; buttons in other columns do nothing here.
        /// </summary>
        private async void RI_ITEM_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Negative row handles mean no row is focused or the focus is on a special row, and
            // SelectItem needs an actual data row.
            if (itemView == null || itemView.FocusedRowHandle < 0) return;

            string strColName = itemView.FocusedColumn.FieldName;

            if (strColName == "ITEM_CD" ||
                strColName == "ITEM_NM" ||
                strColName == "ITEM_DC")
            {
                // Passes the column name so SelectItem knows which field the user typed the search
                // value into.
                await SelectItem(itemView.FocusedRowHandle, strColName);
            }
        }

        /// <summary>
        /// Shows the check tab for any group code containing "충전기". Layout, tooltips and colors are
        /// set only for the four exact codes handled below; any other code changes only the tab's
        /// visibility.
        /// </summary>
        private void INSPECT_HIDDEN(string paramITEMGRP_CD)
        {
            Debug.WriteLine("코드 => " + paramITEMGRP_CD);


            // Suspending layout keeps the tab control from redrawing while page visibility
            // changes, and the finally block resumes layout even if the assignment throws.
            TAB.SuspendLayout();
            try
            {
                // A null or empty code hides the tab, because the null check runs before Contains.
                bool isEvTab =
                    !string.IsNullOrEmpty(paramITEMGRP_CD) &&
                    paramITEMGRP_CD.Contains("충전기");

                TREAT_CHECK.PageVisible = isEvTab;
            }
            finally
            {
                TAB.ResumeLayout();
            }

            // The three codes in this branch share one set of limits: input voltage from 342 to
            // 418, insulation at least 0.3, and ground resistance at most 10. The fields for
            // charging voltage and current (items 20 and 21) are hidden here.
            if (paramITEMGRP_CD == "급속충전기" || paramITEMGRP_CD == "중속충전기" || paramITEMGRP_CD == "버스충전기")
            {
                TTX_INPUT_VOLTAGE.Visible = true;
                TTX_INPUT_VOLTAGE.SuperTip = CreateToolTip("⚡ 입력전압 기준",
                    "<b>정상 범위:</b> 342V ~ 418V 이내\n\n" +
                    "<color=green>• 정상:</color> 충전기 안정 작동\n" +
                    "<color=red>• 범위초과:</color> 충전기 손상 위험");
                // The items that are Never here (20, 21, 12, 13) are switched to Always in the
                // "완속충전기" branch, and item 17 is switched the other way, so each branch must set
                // every item it uses.
                layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                TTX_CHR_REGIST.SuperTip = CreateToolTip("🛡️ 절연저항 기준",
                    "<b>최소 기준:</b> 0.3MΩ 이상\n\n" +
                    "<color=green>• 양호:</color> 0.5MΩ 이상\n" +
                    "<color=orange>• 주의:</color> 0.3~0.5MΩ\n" +
                    "<color=red>• 불량:</color> 0.3MΩ 미만 (누전/감전 위험)");
                layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                TTX_CHR_REGIST_EARTH.SuperTip = CreateToolTip("🔌 접지저항 기준",
                    "<b>최대 기준:</b> 10Ω 이하\n\n" +
                    "<color=green>• 양호:</color> 5Ω 이하\n" +
                    "<color=orange>• 주의:</color> 5~10Ω\n" +
                    "<color=red>• 불량:</color> 10Ω 초과 (감전사고 위험)");
                layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Both bounds are inclusive. For example, 342 and 418 are green, while 341.9 and
                // 420 are red. The color depends only on the number FUNC_DEC.DEC0 returns for the
                // text.
                if (FUNC_DEC.DEC0(TTX_INPUT_VOLTAGE.Text) >= 342 && FUNC_DEC.DEC0(TTX_INPUT_VOLTAGE.Text) <= 418)
                {
                    TTX_INPUT_VOLTAGE.ForeColor = Color.Green;
                }
                else
                {
                    TTX_INPUT_VOLTAGE.ForeColor = Color.Red;
                }

                // The insulation threshold is inclusive, so 0.3 is green and 0.29 is red. The 0.5
                // "good" band in the tooltip is not checked by the color.
                if (FUNC_DEC.DEC0(TTX_CHR_REGIST.Text) >= 0.3m)
                {
                    TTX_CHR_REGIST.ForeColor = Color.Green;
                }
                else
                {
                    TTX_CHR_REGIST.ForeColor = Color.Red;
                }

                // Ground resistance is green at 10 or below, for example 10 is green and 10.5 is
                // red. The 5-ohm band in the tooltip only appears in the text.
                if (FUNC_DEC.DEC0(TTX_CHR_REGIST_EARTH.Text) <= 10)
                {
                    TTX_CHR_REGIST_EARTH.ForeColor = Color.Green;
                }
                else
                {
                    TTX_CHR_REGIST_EARTH.ForeColor = Color.Red;
                }
            }
            else if (paramITEMGRP_CD == "완속충전기")
            {
                TTX_INPUT_VOLTAGE.Visible = true;
                TTX_INPUT_VOLTAGE.SuperTip = CreateToolTip("⚡ 입력전압 기준",
                    "<b>정상 범위:</b> 207V ~ 233V 이내\n\n" +
                    "<color=green>• 정상:</color> 충전기 안정 작동\n" +
                    "<color=red>• 범위초과:</color> 충전기 손상 위험");
                layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                TTX_CHR_VOLTAGE.SuperTip = CreateToolTip("⚡ 충전중 전압 기준",
                    "<b>정상 범위:</b> 207V ~ 233V 이내\n\n" +
                    "<color=green>• 정상:</color> 안정적인 충전 진행\n" +
                    "<color=red>• 범위이탈:</color> 충전 중단 필요");
                layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Charging current gets a tooltip, but no value check exists for it anywhere in
                // this file, so its color never changes here.
                TTX_CHR_CURRENT.SuperTip = CreateToolTip("🔋 충전중 전류",
                    "<b>측정값:</b> 실시간 충전 전류\n\n" +
                    "<color=green>• 충전 상태를 확인하세요</color>\n" +
                    "조건 없음");
                layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                TTX_CHR_REGIST.SuperTip = CreateToolTip("🛡️ 절연저항 기준",
                    "<b>최소 기준:</b> 0.2MΩ 이상\n\n" +
                    "<color=green>• 양호:</color> 0.5MΩ 이상\n" +
                    "<color=orange>• 주의:</color> 0.2~0.5MΩ\n" +
                    "<color=red>• 불량:</color> 0.2MΩ 미만 (누전/감전 위험)");
                layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                TTX_CHR_REGIST_EARTH.SuperTip = CreateToolTip("🔌 접지저항 기준",
                    "<b>최대 기준:</b> 100Ω 이하\n\n" +
                    "<color=green>• 양호:</color> 50Ω 이하\n" +
                    "<color=orange>• 주의:</color> 50~100Ω\n" +
                    "<color=red>• 불량:</color> 100Ω 초과 (감전사고 위험)");
                layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                if (FUNC_DEC.DEC0(TTX_INPUT_VOLTAGE.Text) >= 207 && FUNC_DEC.DEC0(TTX_INPUT_VOLTAGE.Text) <= 233)
                {
                    // 조건 만족 → 초록색
                    TTX_INPUT_VOLTAGE.ForeColor = Color.Green;
                }
                else
                {
                    // 조건 불만 → 빨간색
                    TTX_INPUT_VOLTAGE.ForeColor = Color.Red;
                }

                // Charging voltage is checked only in this branch and in
                // TTX_CHR_VOLTAGE_EditValueChanged, and both use the same inclusive range of 207
                // to 233.
                if (FUNC_DEC.DEC0(TTX_CHR_VOLTAGE.Text) >= 207 && FUNC_DEC.DEC0(TTX_CHR_VOLTAGE.Text) <= 233)
                {
                    // 조건 만족 → 초록색
                    TTX_CHR_VOLTAGE.ForeColor = Color.Green;
                }
                else
                {
                    // 조건 불만 → 빨간색
                    TTX_CHR_VOLTAGE.ForeColor = Color.Red;
                }

                if (FUNC_DEC.DEC0(TTX_CHR_REGIST.Text) >= 0.2m)
                {
                    TTX_CHR_REGIST.ForeColor = Color.Green;
                }
                else
                {
                    TTX_CHR_REGIST.ForeColor = Color.Red;
                }

                if (FUNC_DEC.DEC0(TTX_CHR_REGIST_EARTH.Text) <= 100)
                {
                    TTX_CHR_REGIST_EARTH.ForeColor = Color.Green;
                }
                else
                {
                    TTX_CHR_REGIST_EARTH.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Builds a three-part tooltip with a title, a separator and a body. AllowHtmlText is
        /// turned on so the &lt;b&gt; and &lt;color=...&gt; tags in the body are rendered rather
        /// than shown as text.
        /// </summary>
        private DevExpress.Utils.SuperToolTip CreateToolTip(string title, string content)
        {
            var superTip = new DevExpress.Utils.SuperToolTip();
            superTip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;

            superTip.Items.Add(new DevExpress.Utils.ToolTipTitleItem { Text = title });
            superTip.Items.Add(new DevExpress.Utils.ToolTipSeparatorItem());
            superTip.Items.Add(new DevExpress.Utils.ToolTipItem { Text = content });

            return superTip;
        }

        /// <summary>
        /// Uses the fast-charger range only for the three codes listed; every other group code,
        /// including codes that are not chargers, falls through to the 207–233 range.
        /// </summary>
        private void TTX_INPUT_VOLTAGE_EditValueChanged(object sender, EventArgs e)
        {
            if (string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "급속충전기" || string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "중속충전기" || string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "버스충전기")
            {
                if (FUNC_DEC.DEC0(TTX_INPUT_VOLTAGE.Text) >= 342 && FUNC_DEC.DEC0(TTX_INPUT_VOLTAGE.Text) <= 418)
                {
                    // 조건 만족 → 초록색
                    TTX_INPUT_VOLTAGE.ForeColor = Color.Green;
                }
                else
                {
                    // 조건 불만 → 빨간색
                    TTX_INPUT_VOLTAGE.ForeColor = Color.Red;
                }
            }
            else
            {
                if (FUNC_DEC.DEC0(TTX_INPUT_VOLTAGE.Text) >= 207 && FUNC_DEC.DEC0(TTX_INPUT_VOLTAGE.Text) <= 233)
                {
                    // 조건 만족 → 초록색
                    TTX_INPUT_VOLTAGE.ForeColor = Color.Green;
                }
                else
                {
                    // 조건 불만 → 빨간색
                    TTX_INPUT_VOLTAGE.ForeColor = Color.Red;
                }
            }
        }

        private void TTX_CHR_VOLTAGE_EditValueChanged(object sender, EventArgs e)
        {
            // For any group other than "완속충전기" this handler leaves the color as it was, because
            // that field is hidden for the other charger groups.
            if (string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "완속충전기")
            {
                if (FUNC_DEC.DEC0(TTX_CHR_VOLTAGE.Text) >= 207 && FUNC_DEC.DEC0(TTX_CHR_VOLTAGE.Text) <= 233)
                {
                    // 조건 만족 → 초록색
                    TTX_CHR_VOLTAGE.ForeColor = Color.Green;
                }
                else
                {
                    // 조건 불만 → 빨간색
                    TTX_CHR_VOLTAGE.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Keeps to the same split as INSPECT_HIDDEN: the three listed codes need at least 0.3, and
        /// any other code needs at least 0.2. For example, 0.25 is red for "급속충전기" but green
        /// otherwise.
        /// </summary>
        private void TTX_CHR_REGIST_EditValueChanged(object sender, EventArgs e)
        {
            if (string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "급속충전기" || string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "중속충전기" || string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "버스충전기")
            {
                if (FUNC_DEC.DEC0(TTX_CHR_REGIST.Text) >= 0.3m)
                {
                    TTX_CHR_REGIST.ForeColor = Color.Green;
                }
                else
                {
                    TTX_CHR_REGIST.ForeColor = Color.Red;
                }
            }
            else
            {
                if (FUNC_DEC.DEC0(TTX_CHR_REGIST.Text) >= 0.2m)
                {
                    TTX_CHR_REGIST.ForeColor = Color.Green;
                }
                else
                {
                    TTX_CHR_REGIST.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// The ground limit is 10 for the three listed codes and 100 for everything else. For
        /// example, 50 is red for "버스충전기" but green for "완속충전기".
        /// </summary>
        private void TTX_CHR_REGIST_EARTH_EditValueChanged(object sender, EventArgs e)
        {
            if (string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "급속충전기" || string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "중속충전기" || string.Format("{0}", currentDataRow["ITEMGRP_CD"]) == "버스충전기")
            {
                if (FUNC_DEC.DEC0(TTX_CHR_REGIST_EARTH.Text) <= 10)
                {
                    TTX_CHR_REGIST_EARTH.ForeColor = Color.Green;
                }
                else
                {
                    TTX_CHR_REGIST_EARTH.ForeColor = Color.Red;
                }
            }
            else
            {
                if (FUNC_DEC.DEC0(TTX_CHR_REGIST_EARTH.Text) <= 100)
                {
                    TTX_CHR_REGIST_EARTH.ForeColor = Color.Green;
                }
                else
                {
                    TTX_CHR_REGIST_EARTH.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// A value of 0 hides the attendance date, its save button and the group that holds them.
        /// Any other value, including negative ones, shows them and loads the stored date.
        /// </summary>
        private void URGENT_HIDDEN(int urgent)
        {
            if (urgent == 0)
            {
                DT_URGENT_ATTEND_DTitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                BTN_ATTEND_SAVEitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                urgentGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // A DBNull field formats to an empty string, so a row with no stored date clears
                // the editor instead of showing the previous row's value.
                if (!string.IsNullOrEmpty(string.Format("{0}", currentDataRow["URGENT_ATTEND_DT"])))
                {
                    DT_URGENT_ATTEND_DT.EditValue = currentDataRow["URGENT_ATTEND_DT"];
                }
                else
                {
                    DT_URGENT_ATTEND_DT.Clear();
                }
                DT_URGENT_ATTEND_DTitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                BTN_ATTEND_SAVEitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                urgentGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Writes the chosen attendance time and the current user's RESNO to the AS_RCP row
        /// matching the current receipt number, in the database named by userInfo.INFDB_NAME.
        /// </summary>
        private async void BTN_ATTEND_SAVE_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();

            try
            {
                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..[AS_RCP] ");
                // The date is written as a quoted text literal in yyyy-MM-dd HH:mm:ss form, for
                // example '2000-01-31 14:05:00', and the database converts that text to a date.
                SQL.AppendLine(string.Format(" SET URGENT_ATTEND_DT = '{0:yyyy-MM-dd HH:mm:ss}'", DT_URGENT_ATTEND_DT.DateTime));
                // Doubling single quotes keeps a value that contains an apostrophe from ending the
                // N'...' literal too early.
                SQL.AppendLine(" ,   URGENT_ATTEND_RESNO = N'" + string.Format("{0}", userInfo.RESNO).Replace("'", "''") + "'");
                SQL.AppendLine(string.Format(" WHERE RCP_NB = N'{0}'", string.Format("{0}", currentDataRow["RCP_NB"]).Replace("'", "''")));

                RTNSQL rtnValue = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

                // A positive RTN_CODE counts as success. Zero or a negative code shows the
                // service's message and detail, and the prices are not recalculated.
                if (rtnValue.RTN_CODE > 0)
                {
                    XtraMessageBox.Show("출동 시간 저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Recalculates prices after the save, likely because the attendance time can
                    // affect the calculated charges; false is passed as the method's own flag.
                    await SET_ALL_PRICE_CALCULATE(false);
                }
                else
                {
                    XtraMessageBox.Show("출동 시간 저장 중 오류가 생겼습니다. : " + rtnValue.RTN_MESSAGE + Environment.NewLine + rtnValue.RTN_DETAIL, "경고", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building the query or calling the service end up here, so the
                // user sees a message instead of an unhandled error from this async void handler.
                XtraMessageBox.Show("출동 시간 저장 중 오류가 생겼습니다. : " + ex.Message, "경고", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the item rows that are still live, leaving out rows marked Deleted or Detached.
        /// Reading the current values of a deleted DataRow throws, so callers can read any field of
        /// the rows returned.
        /// </summary>
        private IEnumerable<DataRow> ValidItemRows()
        {
            // A table that was never loaded yields an empty sequence rather than null, so callers
            // can enumerate the result without a null check.
            if (dtWorkSetRCP_TREATITEM == null)
                return Enumerable.Empty<DataRow>();

            // The query is lazy: it reads the row states when the result is enumerated, not when
            // this method is called.
            return dtWorkSetRCP_TREATITEM.AsEnumerable()
                .Where(r =>
                    r.RowState != DataRowState.Deleted &&
                    r.RowState != DataRowState.Detached);
        }

        /// <summary>
        /// Disposes the designer-created components container when the control is disposed, then
        /// lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
