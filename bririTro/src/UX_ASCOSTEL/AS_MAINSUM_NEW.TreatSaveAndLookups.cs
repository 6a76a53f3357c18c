/*
 * Saves a quick treatment record for a receipt and resets the quick-treatment inputs afterwards.
 * It also fills the address, item and cascading code combo boxes, using popups and the in-memory
 * code table dtAllCode. The save method builds one SQL batch, either an update-or-insert or a
 * delete by identity, and runs it through DB_EXECUTE_ASYNC; on success it calls
 * CONTROL_SAVE_AFTER_SIMPLETREAT. The popup methods open a dialog below an anchor control, pass
 * the search text in a PARAM_POP_COMMON and copy the returned fields into the form. The combo
 * methods filter dtAllCode by group and parent codes, so each parent level must be chosen before
 * its child list is built.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using bririTro.UX_ZALTADOR;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : XtraUserControl
    {
        // SQL 문자열 리터럴용 작은따옴표 이스케이프
        private static string SQL_TEXT(object value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal, e.g.
            // O'Neil becomes O''Neil; Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        // (v2) 신속조치 - 저장
        private async Task<bool> RCP_SAVE_FROM_TREAT_SIMPLE(DataRow dtAddRowTREAT)
        {
            StringBuilder SQL = new StringBuilder();
            // Add and Edit build the same batch, and the server picks update or insert by whether
            // a row for the receipt exists. A MODE other than Add, Edit or Delete leaves SQL
            // empty, and that empty text is still executed below.
            if (dtAddRowTREAT["MODE"].ToString() == "Add" || dtAddRowTREAT["MODE"].ToString() == "Edit")
            {
                // 조치 내용 수정
                SQL.AppendLine("IF EXISTS ( SELECT 1 FROM " + userInfo.INFDB_NAME + "..AS_RCP_TREAT (NOLOCK) ");
                // The existence check keys only on RCP_NB, so the UPDATE below changes every
                // treatment row carrying that receipt number.
                SQL.AppendLine(String.Format("WHERE [RCP_NB] = N'{0}' ) ", SQL_TEXT(dtAddRowTREAT["RCP_NB"])));
                SQL.AppendLine("BEGIN ");
                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT SET ");
                // With CHK_FIX checked, the treatment date is today rather than the picker value;
                // the INSERT branch repeats the same choice.
                if (CHK_FIX.Checked)
                {
                    SQL.AppendLine(String.Format(" TREAT_DT = '{0:yyyyMMdd}' ", DateTime.Now));
                }
                else
                {
                    // The yyyyMMdd format writes the picker's date as eight digits; a null
                    // EditValue formats as an empty string, giving ''.
                    SQL.AppendLine(String.Format(" TREAT_DT = '{0:yyyyMMdd}' ", DTP_TREAT_DT_SIMPLE.EditValue));
                }
                // The status value is escaped with SQL_TEXT, and the two text boxes on the next
                // lines are escaped inline with the same quote doubling.
                SQL.AppendLine(String.Format(" , TREAT_STATUS    = '{0}' ", SQL_TEXT(CBO_TREAT_STATUS_SIMPLE.EditValue))); 
                SQL.AppendLine(" , TREAT_DC = '" + TX_TREAT_DC_SIMPLE.Text.Replace("'", "''") + "' ");
                SQL.AppendLine(" , REMARK_DC = '" + TX_REMARK_DC_SIMPLE.Text.Replace("'", "''") + "' ");
                SQL.AppendLine(" , UPDT_RESNO = '" + SQL_TEXT(userInfo.RESNO) + "' ");
                SQL.AppendLine(" , UPDT_DT = GETDATE() ");
                SQL.AppendLine(String.Format("WHERE RCP_NB = '{0}' ", SQL_TEXT(dtAddRowTREAT["RCP_NB"])));
                SQL.AppendLine(";");
                // AppendFormat with no arguments adds no line break, so END and ELSE BEGIN land on
                // one line; the trailing spaces keep the keywords apart.
                SQL.AppendFormat("END ");
                // 조치 내용 추가
                SQL.AppendFormat("ELSE BEGIN ");
                SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT ( ");
                SQL.AppendLine(" RCP_NB ");
                SQL.AppendLine(",TREAT_NB ");
                SQL.AppendLine(",TREAT_DT ");
                SQL.AppendLine(",TREAT_S_CD ");
                SQL.AppendLine(",TREAT_S_CD2 ");
                SQL.AppendLine(",TREAT_S_CD3 ");
                SQL.AppendLine(",SYMPTOM_M_CD ");
                SQL.AppendLine(",SYMPTOM_S_CD ");
                SQL.AppendLine(",TREAT_FG1 ");
                SQL.AppendLine(",TREAT_FG2 ");
                SQL.AppendLine(",TREAT_FG3 ");
                SQL.AppendLine(",REASON_CD ");
                SQL.AppendLine(",TREAT_STATUS ");
                SQL.AppendLine(",TREAT_DC ");
                SQL.AppendLine(",REMARK_DC ");
                SQL.AppendLine(",SERIAL_NO ");
                SQL.AppendLine(",TREAT_AM1 ");
                SQL.AppendLine(",TREAT_AM2 ");
                SQL.AppendLine(",TREAT_AM3 ");
                SQL.AppendLine(",LONG_DIST_YN ");
                SQL.AppendLine(",LONG_DIST_CONFIRM_YN ");
                SQL.AppendLine(",MNG_NM ");
                SQL.AppendLine(",INSRT_RESNO ");
                SQL.AppendLine(",INSRT_DT ");
                SQL.AppendLine(",UPGRADE_BEFORE_DC ");
                SQL.AppendLine(",UPGRADE_AFTER_DC ");
                SQL.AppendLine(") VALUES (");
                SQL.AppendLine(String.Format(" '{0}' ", SQL_TEXT(dtAddRowTREAT["RCP_NB"])));
                // TREAT_NB is given the receipt number as well, so a new row holds the same value
                // in RCP_NB and TREAT_NB.
                SQL.AppendLine(String.Format(",'{0}' ", SQL_TEXT(dtAddRowTREAT["RCP_NB"])));
                if (CHK_FIX.Checked)
                {
                    SQL.AppendLine(String.Format(",'{0:yyyyMMdd}' ", DateTime.Now));
                }
                else
                {
                    SQL.AppendLine(String.Format(",'{0:yyyyMMdd}' ", DTP_TREAT_DT_SIMPLE.EditValue));
                }
                // 조회건 기준 새 조치 내용 입력
                SQL.AppendLine(",'' ");
                SQL.AppendLine(",'' ");
                SQL.AppendLine(",'' ");
                SQL.AppendLine(",'' ");
                SQL.AppendLine(",'' ");
                SQL.AppendLine(",'' ");
                SQL.AppendLine(",'' ");
                SQL.AppendLine(",'' ");
                SQL.AppendLine(",'' ");
                SQL.AppendLine(String.Format(",'{0}' ", SQL_TEXT(CBO_TREAT_STATUS_SIMPLE.EditValue)));
                SQL.AppendLine(",'" + TX_TREAT_DC_SIMPLE.Text.Replace("'", "''") + "' ");
                SQL.AppendLine(",'" + TX_REMARK_DC_SIMPLE.Text.Replace("'", "''") + "' ");
                // 새 조치 내용 입력
                SQL.AppendLine(",''");
                SQL.AppendLine(", 0 ");
                SQL.AppendLine(", 0 ");
                SQL.AppendLine(", 0 ");
                SQL.AppendLine(", 0 ");
                SQL.AppendLine(", 0 ");
                SQL.AppendLine(", ''");
                SQL.AppendLine(",'" + SQL_TEXT(userInfo.RESNO) + "' ");
                SQL.AppendLine(",GETDATE() ");
                SQL.AppendLine(",''");
                SQL.AppendLine(",''");
                SQL.AppendLine("); ");
                SQL.AppendFormat("END ");
            }
            else if (dtAddRowTREAT["MODE"].ToString() == "Delete")
            {
                // 조치 내용 삭제 
                SQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT ");
                // A delete targets one row by its identity T_IDID rather than by receipt number.
                // The value is written unquoted as a number and does not pass through SQL_TEXT.
                SQL.AppendLine(String.Format("WHERE IDID = {0} ", dtAddRowTREAT["T_IDID"]));
                SQL.AppendLine(";");
            }

            // In this method the wait indicator is closed only on the failure branch.
            WAIT_STEP("조치 내용을 저장하는 중...");
            RTNSQL rtn = await DB_EXECUTE_ASYNC(SQL.ToString());
            // Only an RTN_CODE above zero counts as success; zero or negative shows the warning
            // and returns false.
            bool isSuccess = rtn.RTN_CODE > 0;

            if (isSuccess)
            {
                // 조치거래 저장 후 컨트롤 셋팅
                CONTROL_SAVE_AFTER_SIMPLETREAT();
            }
            else
            {
                WAIT_CLOSE();

                // The message reads code:message, then the detail on a new line, e.g. -1:error
                // text followed by its detail.
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn.RTN_CODE, rtn.RTN_MESSAGE, rtn.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            SQL.Clear();
            return isSuccess;
        }

        // (v2) 저장 시작부터 끝까지 컨트롤
        private void CONTROL_SAVE_AFTER()
        {
            // Confirms the save, shows the save button again and calls DATA_ADD_NEW to prepare the
            // form for a new entry.
            XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            BTN_SAVE.Visible = true;
            DATA_ADD_NEW();
        }

        // (v2) 조치/합의 저장 시작부터 끝까지 컨트롤 : 단순 조치
        private void CONTROL_SAVE_AFTER_SIMPLETREAT()
        {
            // Formatting today as yyyyMMdd and parsing it back drops the time of day, so the
            // picker holds today at midnight.
            DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);
            // ItemIndex -1 clears the combo selection without changing its list.
            CBO_RCP_STATUS_SIMPLE.ItemIndex = -1;
            CBO_TREAT_STATUS_SIMPLE.ItemIndex = -1;
            TX_TREAT_DC_SIMPLE.Text = "";
            TX_REMARK_DC_SIMPLE.Text = "";
        }

        // (v2) 주소 & 품목 기금정보 팝업
        private void OPEN_ADDRESS_ITEM_POPUP(Control paramAnchor, string paramSearchText)
        {
            // 파라미터 설정
            PARAM_POP_COMMON pSearch = new PARAM_POP_COMMON();
            // QUERY_DUMMY1 carries the search text in; the popup hands its result back through the
            // same pSearch object's RTN_obj.
            pSearch.QUERY_DUMMY1 = paramSearchText;

            // 팝업 오픈
            ZIPADDRESSITEMPOP f = new ZIPADDRESSITEMPOP(userInfo, pSearch);

            // 주소를 기준으로 좌표 설정
            Point locationPoint = this.PointToScreen(paramAnchor.Location);
            // The anchor's Location is converted to screen coordinates through this control;
            // adding its height puts the popup just below the anchor.
            locationPoint.Y += paramAnchor.Height;
            f.Location = locationPoint;
            // Without Manual start position, ShowDialog ignores the Location set above.
            f.StartPosition = FormStartPosition.Manual;

            // OK copies the chosen row into the form; Abort falls back to the plain address search
            // popup with the same text; other results change nothing.
            DialogResult dr = f.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                // Only the first row of the returned table is used; a null or empty table leaves
                // the fields untouched.
                DataTable dtRow = (DataTable)pSearch.RTN_obj;
                if (dtRow != null && dtRow.Rows.Count > 0)
                {
                    TX_ADDRESS_DC.Text = dtRow.Rows[0]["ADD_DC"].ToString();
                    TX_ZIP_CD.Text = dtRow.Rows[0]["ZIP_CD"].ToString();
                    TX_ITEM_NM.Text = dtRow.Rows[0]["ITEM_NM"].ToString();
                    TX_ITEM_CD.Text = dtRow.Rows[0]["ITEM_CD"].ToString();
                    TX_ITEM_DC.Text = dtRow.Rows[0]["ITEM_DC"].ToString();
                    // The same ITEMGRP_S_CD fills both the item group combo and the top symptom
                    // level, so the symptom cascade starts from the item's group.
                    CBO_ITEMGRP_CD.EditValue = dtRow.Rows[0]["ITEMGRP_S_CD"].ToString();
                    CBO_SYMPTOM_L_CD.EditValue = dtRow.Rows[0]["ITEMGRP_S_CD"].ToString();
                }
            }
            else if (dr == System.Windows.Forms.DialogResult.Abort)
            {
                // 조회팝업
                DATA_FIND_ADDRESS_POP(paramSearchText);
            }
        }

        // (v2) 주소와 연결된 품목정보 팝업 오픈
        private void OPEN_ITEM_POPUP(Control paramAnchor, string paramSearchText, string paramDummy2 = null)
        {
            // 파라미터 설정
            PARAM_POP_COMMON pSearch = new PARAM_POP_COMMON();
            pSearch.QUERY_DUMMY1 = paramSearchText;
            // QUERY_DUMMY2 is set only when a value is supplied, so the popup otherwise gets the
            // object's default.
            if (paramDummy2 != null) pSearch.QUERY_DUMMY2 = paramDummy2;

            // 팝업 오픈
            ZIPITEMPOP f = new ZIPITEMPOP(userInfo, pSearch);

            // 주소를 기준으로 좌표 설정
            Point locationPoint = this.PointToScreen(paramAnchor.Location);
            locationPoint.Y += paramAnchor.Height;
            f.Location = locationPoint;
            f.StartPosition = FormStartPosition.Manual;

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The lower symptom levels depend on the top level that is about to change, so
                // they are cleared first.
                CBO_SYMPTOM_SS_CD.EditValue = null;
                CBO_SYMPTOM_S_CD.EditValue = null;
                CBO_SYMPTOM_M_CD.EditValue = null;
                TX_ITEM_NM.Text = f.paramRtn.RTN_NM;
                TX_ITEM_CD.Text = f.paramRtn.RTN_CD;
                TX_ITEM_DC.Text = f.paramRtn.RTN_DC;
                // RTN_DUMMY2 carries the item group and feeds both combos, as in the address-item
                // popup.
                CBO_ITEMGRP_CD.EditValue = f.paramRtn.RTN_DUMMY2;
                CBO_SYMPTOM_L_CD.EditValue = f.paramRtn.RTN_DUMMY2;
            }
        }

        // (v2) 팝업으로 주소찾는 기능(오출력 팝업)
        private void DATA_FIND_ADDRESS_POP(string paramSearch)
        {
            // 팝업 파라미터 설정
            PARAM_POP_COMMON pSearch = new PARAM_POP_COMMON();

            // 팝업 오픈
            ZIPADDRESSPOP f = new ZIPADDRESSPOP(userInfo, pSearch, paramSearch);

            // 주소를 기준으로 좌표 설정
            Point locationPoint = this.PointToScreen(TX_ADDRESS_DC.Location);
            // This popup always anchors under TX_ADDRESS_DC, whichever control started the search.
            locationPoint.Y += TX_ADDRESS_DC.Height;
            f.Location = locationPoint;
            f.StartPosition = FormStartPosition.Manual;

            if (DialogResult.OK == f.ShowDialog())
            {
                TX_ITEM_NM.Focus();

                // The zip code and base address come from the code and name fields; the
                // description field is then split on commas.
                TX_ZIP_CD.Text = f.paramRtn.RTN_CD;
                TX_ADDRESS_DC.Text = f.paramRtn.RTN_NM;
                string strDC = f.paramRtn.RTN_DC;
                // Example: a description of X,Y Z) appends X) to the address, and the detail box
                // gets YZ with the bracket and spaces removed. Without a comma, the whole
                // description is appended. Parts after a second comma are dropped.
                string[] arrDC = strDC.Split(",".ToCharArray());
                if (arrDC == null || arrDC.Length < 2)
                {
                    TX_ADDRESS_DC.Text += strDC;
                }
                else
                {
                    TX_ADDRESS_DC.Text += arrDC[0] + ")";
                    TX_ADDRESS_DETAIL_DC.Text = arrDC[1].Replace(")", "");
                    TX_ADDRESS_DETAIL_DC.Text = TX_ADDRESS_DETAIL_DC.Text.Replace(" ", "");
                }
                // Focus ends on the detail box so the user can finish the address.
                TX_ADDRESS_DETAIL_DC.Focus();
            }
        }
        private void TX_ADDRESS_DC_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; text shorter than two characters, counted before
            // trimming, is ignored.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (TX_ADDRESS_DC.Text.Length < 2) return;
                OPEN_ADDRESS_ITEM_POPUP(TX_ADDRESS_DC, TX_ADDRESS_DC.Text.Trim());
            }
        }


        // (v2) 증상 콤보 데이터 바인딩 M
        private void DATA_FIND_SYMP_M_COMBOONLY(string paramL_CD, string paramSearch)
        {
            // 신규 작성 시 조회된 데이터가 없을 수 있으므로, 아무것도 나오지 않도록 조정
            var distinctValues = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SYMP" && w.Field<string>("L_CD") == paramL_CD && w.Field<string>("KEY_CD") == "Y")
                .OrderBy(o => o.Field<int>("DISP_SQ"))
                .GroupBy(r => r.Field<string>("M_CD"))
                .Select(g => g.Key);
            // The query is deferred, so Count() and each later Where run it again. Ordering by
            // DISP_SQ before GroupBy keeps each M_CD at the position of its first row, so codes
            // appear by their lowest display order. The query is never null; the null test never
            // fires.
            if (distinctValues == null || distinctValues.Count() < 1)
            {
                // On no match the list is emptied and the method returns before any preselection.
                XtraMessageBox.Show("접수건을 선택하지 않았거나 기준 정보에 제품군별 증상 마스터 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_SYMPTOM_M_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }
            var lov = new List<CBO_TYPE>();
            // A leading empty entry lets the user pick no value.
            lov.Add(new CBO_TYPE { Value = "", Text = "" });
            foreach (var value in distinctValues)
            {
                lov.Add(new CBO_TYPE { Value = value, Text = value });
            }
            CBO_SYMPTOM_M_CD.Properties.DataSource = lov;
            // An empty search leaves EditValue as it is. Otherwise the first code in list order
            // that starts with the text (case-sensitive) is selected, and with no match the value
            // is cleared to "".
            if (paramSearch != "")
            {
                if (distinctValues.Where(w => w.StartsWith(paramSearch)).Count() > 0)
                {
                    CBO_SYMPTOM_M_CD.EditValue = distinctValues.Where(w => w.StartsWith(paramSearch)).Select(s => s).First();
                }
                else
                {
                    CBO_SYMPTOM_M_CD.EditValue = "";
                }
            }
            return;
        }

        // (v2) 증상 콤보 데이터 바인딩 S
        private void DATA_FIND_SYMP_S_COMBOONLY(string paramL_CD, string paramM_CD, string paramSearch)
        {
            // 신규 작성 시 조회된 데이터가 없을 수 있으므로, 아무것도 나오지 않도록 조정
            var distinctValues = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SYMP" && w.Field<string>("L_CD") == paramL_CD 
                    && w.Field<string>("M_CD") == paramM_CD && w.Field<string>("KEY_CD") == "Y")
                .OrderBy(o => o.Field<int>("DISP_SQ"))
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(g => g.Key);
            // Same steps as the M level, adding the chosen M_CD to the filter and grouping on
            // S_CD.
            if (distinctValues == null || distinctValues.Count() < 1)
            {
                XtraMessageBox.Show("접수건을 선택하지 않았거나 기준 정보에 제품군별 증상 마스터 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_SYMPTOM_S_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }
            var lov = new List<CBO_TYPE>();
            lov.Add(new CBO_TYPE { Value = "", Text = "" });
            foreach (var value in distinctValues)
            {
                lov.Add(new CBO_TYPE { Value = value, Text = value });
            }
            CBO_SYMPTOM_S_CD.Properties.DataSource = lov;
            if (paramSearch != "")
            {
                if (distinctValues.Where(w => w.StartsWith(paramSearch)).Count() > 0)
                {
                    CBO_SYMPTOM_S_CD.EditValue = distinctValues.Where(w => w.StartsWith(paramSearch)).Select(s => s).First();
                }
                else
                {
                    CBO_SYMPTOM_S_CD.EditValue = "";
                }
            }
            return;
        }


        // (v2) 증상 콤보 데이터 바인딩 SS
        private void DATA_FIND_SYMP_SS_COMBOONLY(string paramL_CD, string paramM_CD, string paramS_CD, string paramSearch)
        {
            // The SS level has no DISP_SQ ordering, so codes follow the row order of dtAllCode.
            var distinctValues = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SYMP" && w.Field<string>("L_CD") == paramL_CD
                    && w.Field<string>("M_CD") == paramM_CD && w.Field<string>("S_CD") == paramS_CD && w.Field<string>("KEY_CD") == "Y")
                .GroupBy(r => r.Field<string>("SS_CD"))
                .Select(g => g.Key);
            if (distinctValues == null || distinctValues.Count() < 1)
            {
                XtraMessageBox.Show("접수건을 선택하지 않았거나 기준 정보에 제품군별 증상 마스터 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CBO_SYMPTOM_SS_CD.Properties.DataSource = new List<CBO_TYPE>();
                return;
            }
            var lov = new List<CBO_TYPE>();
            lov.Add(new CBO_TYPE { Value = "", Text = "" });
            foreach (var value in distinctValues)
            {
                lov.Add(new CBO_TYPE { Value = value, Text = value });
            }
            CBO_SYMPTOM_SS_CD.Properties.DataSource = lov;
            // Unlike the M and S levels, a search with no matching code leaves EditValue unchanged
            // instead of clearing it.
            if (paramSearch != "")
            {
                if (distinctValues.Where(w => w.StartsWith(paramSearch)).Count() > 0)
                {
                    CBO_SYMPTOM_SS_CD.EditValue = distinctValues.Where(w => w.StartsWith(paramSearch)).Select(s => s).First();
                }
            }
            return;
        }



        // (v2) 접수유형 콤보 데이터 바인딩 M
        private void DATA_FIND_TYPE_M_COMBOONLY(string paramL_CD, string paramSearch)
        {
            // Receipt-type codes use group SHIP_T, with no KEY_CD filter and no ordering, and show
            // no warning when nothing matches.
            var distinctValues = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("L_CD") == paramL_CD)
                .GroupBy(r => r.Field<string>("M_CD"))
                .Select(g => g.Key);
            // The list is bound before the empty check, so no match still binds a list holding
            // only the empty entry, and the text is then cleared.
            var lov = new List<CBO_TYPE>();
            lov.Add(new CBO_TYPE { Value = "", Text = "" });
            foreach (var value in distinctValues)
            {
                lov.Add(new CBO_TYPE { Value = value, Text = value });
            }
            CBO_TYPE_M_CD.Properties.DataSource = lov;
            if (distinctValues == null || distinctValues.Count() < 1)
            {
                CBO_TYPE_M_CD.Text = "";
            }
            if (paramSearch != "")
            {
                // Matching here is ordinal and case-insensitive, unlike the symptom combos.
                if (distinctValues.Where(w => w.StartsWith(paramSearch, StringComparison.OrdinalIgnoreCase)).Count() > 0)
                {
                    CBO_TYPE_M_CD.EditValue = distinctValues.Where(w => w.StartsWith(paramSearch, StringComparison.OrdinalIgnoreCase)).Select(s => s).First();
                }
                else
                {
                    CBO_TYPE_M_CD.EditValue = "";
                }
            }
            return;
        }

        // (v2) 접수유형 콤보 데이터 바인딩 S
        private void DATA_FIND_TYPE_S_COMBOONLY(string paramL_CD, string paramM_CD, string paramSearch)
        {
            // Same steps as the type M level, adding the chosen M_CD to the filter and grouping on
            // S_CD.
            var distinctValues = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("L_CD") == paramL_CD && w.Field<string>("M_CD") == paramM_CD)
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(g => g.Key);
            var lov = new List<CBO_TYPE>();
            lov.Add(new CBO_TYPE { Value = "", Text = "" });
            foreach (var value in distinctValues)
            {
                lov.Add(new CBO_TYPE { Value = value, Text = value });
            }
            CBO_TYPE_S_CD.Properties.DataSource = lov;
            if (distinctValues == null || distinctValues.Count() < 1)
            {
                CBO_TYPE_S_CD.Text = "";
            }
            // An empty search keeps the current value; a search with no matching code clears it to
            // "".
            if (paramSearch != "")
            {
                if (distinctValues.Where(w => w.StartsWith(paramSearch, StringComparison.OrdinalIgnoreCase)).Count() > 0)
                {
                    CBO_TYPE_S_CD.EditValue = distinctValues.Where(w => w.StartsWith(paramSearch, StringComparison.OrdinalIgnoreCase)).Select(s => s).First();
                }
                else
                {
                    CBO_TYPE_S_CD.EditValue = "";
                }
            }
            return;
        }
    }
}
