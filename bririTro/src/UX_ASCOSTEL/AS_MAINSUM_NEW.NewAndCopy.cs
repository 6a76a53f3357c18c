/*
 * Prepares the AS_MAINSUM_NEW form for a new entry, either blank or seeded from an existing row.
 * Both methods build a detached row in the shared field dtWorkSetAddRow from dtWorkSet's schema
 * and fill it with defaults (MODE "Add", IDID 0, status "접수", "무상", current user as inserter).
 * They then push each row value into its editor control. DATA_ADD_COPY_NEW first looks up
 * dtWorkSet rows by IDID and carries over only the customer name, first phone, zip code and
 * address from the first match. Both methods end by opening the treatment-result inputs and hiding
 * the SVG image box.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        // 2025-10-12 : 행추가 수행
        private void DATA_ADD_NEW()
        {
            // NewRow gives a row with dtWorkSet's columns but does not add it to dtWorkSet.Rows.
            // The row is kept in the dtWorkSetAddRow field so other members of the partial class
            // can read it. Every column named below must exist in dtWorkSet, or the indexer throws
            // ArgumentException.
            dtWorkSetAddRow = dtWorkSet.NewRow();
            dtWorkSetAddRow["CHK"] = 0;
            dtWorkSetAddRow["MODE"] = "Add";
            dtWorkSetAddRow["IDID"] = 0;
            dtWorkSetAddRow["RCP_NB"] = "";
            // RCP_DT is stored as an eight-digit year-month-day string, while the date picker
            // below receives a DateTime; the hour and minute go only to TX_RCP_HHMM.
            dtWorkSetAddRow["RCP_DT"] = DateTime.Now.ToString("yyyyMMdd");
            dtWorkSetAddRow["CUST_NM"] = "";
            dtWorkSetAddRow["CUST_PHONE1"] = "";
            dtWorkSetAddRow["CUST_PHONE2"] = "";
            dtWorkSetAddRow["LONG_YN"] = "N";
            dtWorkSetAddRow["ZIP_CD"] = "";
            dtWorkSetAddRow["ADDRESS_DC"] = "";
            dtWorkSetAddRow["ADDRESS_DETAIL_DC"] = "";
            dtWorkSetAddRow["ITEMGRP_CD"] = "";
            dtWorkSetAddRow["ITEM_CD"] = "";
            dtWorkSetAddRow["PUR_DT_DC"] = "";
            dtWorkSetAddRow["PUR_LOC_DC"] = "";
            dtWorkSetAddRow["SERIAL_NO"] = "";
            dtWorkSetAddRow["SYMPTOM_L_CD"] = "";
            dtWorkSetAddRow["SYMPTOM_M_CD"] = "";
            dtWorkSetAddRow["SYMPTOM_S_CD"] = "";
            dtWorkSetAddRow["SYMPTOM_SS_CD"] = "";
            dtWorkSetAddRow["DETAIL_DC"] = "";
            // The inserter comes from userInfo. INSRT_DT holds a full DateTime including the time
            // of day, unlike the date-only RCP_DT string.
            dtWorkSetAddRow["INSRT_RESNO"] = userInfo.RESNO;
            dtWorkSetAddRow["INSRT_USER_NM"] = userInfo.USER_NM;
            dtWorkSetAddRow["INSRT_DT"] = DateTime.Now;
            dtWorkSetAddRow["METHOD_L_CD"] = "";
            dtWorkSetAddRow["METHOD_M_CD"] = "";
            dtWorkSetAddRow["METHOD_S_CD"] = "";
            // These literal defaults are pushed to CBO_YUMUSANG_CD and CBO_STATUS_CD below, so
            // changing them here changes what the form shows for a new entry.
            dtWorkSetAddRow["YUMUSANG_CD"] = "무상";
            dtWorkSetAddRow["MUSANG_DC"] = "";
            dtWorkSetAddRow["STATUS_CD"] = "접수";
            dtWorkSetAddRow["TYPE_L_CD"] = "";
            dtWorkSetAddRow["TYPE_M_CD"] = "";
            dtWorkSetAddRow["TYPE_S_CD"] = "";
            dtWorkSetAddRow["CHARGE_DEPT_CD"] = "";
            dtWorkSetAddRow["CHARGE_RESNO"] = "";
            dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"] = "";
            dtWorkSetAddRow["CHARGE_RESNO_DC"] = "";
            dtWorkSetAddRow["UPDT_RESNO"] = "";
            // DBNull here makes the UPDT_DT check further down take the empty-text branch.
            dtWorkSetAddRow["UPDT_DT"] = DBNull.Value;
            dtWorkSetAddRow["REMARK_DC"] = "";
            dtWorkSetAddRow["REMINDER_CNT"] = 0;
            dtWorkSetAddRow["OPER_YUMUSANG"] = "";
            // These flags are stored as numeric 0, while LONG_YN above uses the text "N".
            dtWorkSetAddRow["T_CLOSE_YN"] = 0;
            dtWorkSetAddRow["T_CX2_CLOSE_YN"] = 0;
            dtWorkSetAddRow["T_HQHELP_YN"] = 0;
            dtWorkSetAddRow["URGENT_YN"] = 0;



            // For a new entry the edit-close button is hidden and the save button shown.
            BTN_CLOSE_EDIT.Visible = false;
            BTN_SAVE.Visible = true;

            // Each control is filled from the row just built, so a default changed above flows to
            // the form; ToString on an empty string gives empty text.
            TX_RCP_NB.Text = dtWorkSetAddRow["RCP_NB"].ToString();
            // The picker gets the full current DateTime, while the row's RCP_DT holds only the
            // date string.
            DTP_RCP_DT.EditValue = DateTime.Now;
            TX_RCP_HHMM.EditValue = string.Format("{0:HH:mm}", DateTime.Now);
            TX_CUST_NM.Text = dtWorkSetAddRow["CUST_NM"].ToString();
            TX_CUST_PHONE1.Text = dtWorkSetAddRow["CUST_PHONE1"].ToString();
            TX_CUST_PHONE2.Text = dtWorkSetAddRow["CUST_PHONE2"].ToString();
            TX_ZIP_CD.Text = dtWorkSetAddRow["ZIP_CD"].ToString();
            TX_ADDRESS_DC.Text = dtWorkSetAddRow["ADDRESS_DC"].ToString();
            TX_ADDRESS_DETAIL_DC.Text = dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString();
            CBO_ITEMGRP_CD.EditValue = dtWorkSetAddRow["ITEMGRP_CD"].ToString();
            TX_ITEM_CD.Text = dtWorkSetAddRow["ITEM_CD"].ToString();
            // Item name and description have no column set on the row, so they are cleared
            // directly.
            TX_ITEM_NM.Text = "";
            TX_ITEM_DC.Text = "";
            TX_PUR_DT_DC.Text = dtWorkSetAddRow["PUR_DT_DC"].ToString();
            TX_PUR_LOC_DC.Text = dtWorkSetAddRow["PUR_LOC_DC"].ToString();
            CBO_SYMPTOM_L_CD.EditValue = dtWorkSetAddRow["SYMPTOM_L_CD"].ToString();
            CBO_SYMPTOM_M_CD.EditValue = dtWorkSetAddRow["SYMPTOM_M_CD"].ToString();
            CBO_SYMPTOM_S_CD.EditValue = dtWorkSetAddRow["SYMPTOM_S_CD"].ToString();
            CBO_SYMPTOM_SS_CD.EditValue = dtWorkSetAddRow["SYMPTOM_SS_CD"].ToString();
            TX_DETAIL_DC.Text = dtWorkSetAddRow["DETAIL_DC"].ToString();
            TX_INSRT_USER_NM.Text = dtWorkSetAddRow["INSRT_USER_NM"].ToString();
            CBO_METHOD_L_CD.EditValue = dtWorkSetAddRow["METHOD_L_CD"].ToString();
            CBO_METHOD_M_CD.EditValue = dtWorkSetAddRow["METHOD_M_CD"].ToString();
            CBO_METHOD_S_CD.EditValue = dtWorkSetAddRow["METHOD_S_CD"].ToString();
            CBO_YUMUSANG_CD.EditValue = dtWorkSetAddRow["YUMUSANG_CD"].ToString();
            TX_MUSANG_DC.Text = dtWorkSetAddRow["MUSANG_DC"].ToString();
            CBO_STATUS_CD.EditValue = dtWorkSetAddRow["STATUS_CD"].ToString();
            CBO_TYPE_L_CD.EditValue = dtWorkSetAddRow["TYPE_L_CD"].ToString();
            CBO_TYPE_M_CD.EditValue = dtWorkSetAddRow["TYPE_M_CD"].ToString();
            CBO_TYPE_S_CD.EditValue = dtWorkSetAddRow["TYPE_S_CD"].ToString();
            CBO_CHARGE_DEPT_CD.EditValue = dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString();
            // EditValue is set to "" before the DataSource is replaced further down; the blank
            // first list entry, whose Value is "", lets that empty value match an item.
            CBO_CHARGE_RESNO.EditValue = dtWorkSetAddRow["CHARGE_RESNO"].ToString();
            TX_CHAGE_RESNO_CONTACT_DC.Text = dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"].ToString();
            TX_CHARGE_RESNO_DC.Text = dtWorkSetAddRow["CHARGE_RESNO_DC"].ToString();
            TX_UPDT_USER_NM.Text = dtWorkSetAddRow["UPDT_RESNO"].ToString();
            // UPDT_DT was set to DBNull above, so the else branch, which would format as
            // year-month-day plus hours, minutes and seconds, is not reached here.
            if (dtWorkSetAddRow["UPDT_DT"] == null || dtWorkSetAddRow["UPDT_DT"] == DBNull.Value)
            {
                TX_UPDT_DT.Text = "";
            }
            else
            {
                TX_UPDT_DT.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}", Convert.ToDateTime(dtWorkSetAddRow["UPDT_DT"]));
            }
            TX_REMARK_DC.Text = dtWorkSetAddRow["REMARK_DC"].ToString();
            // Convert.ToDecimal turns the stored 0 into 0m for the numeric control.
            REMINDER_CNT.Value = Convert.ToDecimal(dtWorkSetAddRow["REMINDER_CNT"]);
            CBO_OPER_YUMUSANG.EditValue = dtWorkSetAddRow["OPER_YUMUSANG"].ToString();

            // 배송
            CBO_RCP_STATUS_SIMPLE.EditValue = "";
            // The simple delivery fields are reset together, so no values from a previously shown
            // record remain.
            CBO_TREAT_STATUS_SIMPLE.EditValue = "";
            TX_TREAT_DC_SIMPLE.Text = "";
            TX_REMARK_DC_SIMPLE.Text = "";

            // 기사명 리턴
            var userYes = from row in dtUserDept.AsEnumerable()
                          orderby (row["RESNO"].ToString() == string.Format("{0}", userInfoMore["RESNO"]) ? 0 : 1)
                              , row["RESNO"].ToString()
                          select row;


            // userYes is a deferred LINQ query over dtUserDept, run by the foreach below. It gives
            // key 0 to the row whose RESNO equals userInfoMore["RESNO"] and key 1 to all others,
            // then sorts by RESNO text. Example: users A, B, C with current user B come out as B,
            // A, C. Formatting with "{0}" turns a null userInfoMore value into empty text.
            List<CBO_TYPE> cbLst = new List<CBO_TYPE>();
            // A blank first entry lets the combo show no selection. Each user then contributes
            // RESNO as Value, USER_NM as Text, TEL_HP in Remaks and DEPT_CD in ParentCd.
            cbLst.Add(new CBO_TYPE() { Value = "", Text = "", Remaks = "", ParentCd = "" });
            foreach (DataRow dRow in userYes)
            {
                cbLst.Add(new CBO_TYPE() { Value = dRow["RESNO"].ToString(), Text = dRow["USER_NM"].ToString(), Remaks = dRow["TEL_HP"].ToString(), ParentCd = dRow["DEPT_CD"].ToString() });
            }
            // The combo's list is rebuilt and replaced each time this method runs.
            CBO_CHARGE_RESNO.Properties.DataSource = cbLst;

            // 처리결과 활성화
            BTN_SAVE_TREAT.Visible = true;
            // The treatment date is editable and set to now including the time of day; the copy
            // method below sets today at midnight instead.
            DTP_TREAT_DT_SIMPLE.Enabled = true;
            DTP_TREAT_DT_SIMPLE.EditValue = DateTime.Now;
            CBO_RCP_STATUS_SIMPLE.Enabled = true;
            CBO_TREAT_STATUS_SIMPLE.Enabled = true;
            TX_TREAT_DC_SIMPLE.ReadOnly = false;
            TX_REMARK_DC_SIMPLE.ReadOnly = false;

            // 긴급건 숨기기
            LBL_TECHitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 서명활성화
            TCHK_HQHELP_YN.Checked = ConvertX.ToDecimal(dtWorkSetAddRow["T_HQHELP_YN"]) != 0;
            // The HQ help checkbox above follows T_HQHELP_YN, which is 0 on this row, while the
            // urgent checkbox is cleared directly to match URGENT_YN 0.
            CHK_URGENT_YN.Checked = false;

            // Both the image control and its layout item are hidden; LayoutVisibility.Never also
            // removes the item's space from the layout.
            SVG_IMAGE.Visible = false;
            SVG_IMAGE_BOX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        // 2025-10-15 : 데이터 복사해서 행추가 수행
        private void DATA_ADD_COPY_NEW(long pIDID)
        {
            // dt holds a copy of the matching rows, so the reads below do not touch dtWorkSet
            // itself.
            DataTable dt;

            // The IDID column must hold long values; Field<long> throws on DBNull or another type.
            // CopyToDataTable throws on an empty sequence, so rows are copied only after a count
            // shows at least one match. With no match the method returns with no message and no
            // change to the form.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).Count() < 1)
            {
                if (dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).Count() > 0)
                    dt = dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).CopyToDataTable();
                else
                    return;
            }
            else
            {
                dt = dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).CopyToDataTable();
            }

            // When the copy holds no row, the user gets a warning and the form is left unchanged.
            if (dt == null || dt.Rows.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("복사할 데이터가 없습니다."
                                                            , "알림"
                                                            , System.Windows.Forms.MessageBoxButtons.OK
                                                            , System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // The row is again detached from dtWorkSet. Only the columns written below are set;
            // the rest keep the values NewRow gives them from the column defaults.
            dtWorkSetAddRow = dtWorkSet.NewRow();
            dtWorkSetAddRow["CHK"] = 0;
            dtWorkSetAddRow["MODE"] = "Add";
            dtWorkSetAddRow["IDID"] = 0;
            dtWorkSetAddRow["RCP_NB"] = "";
            dtWorkSetAddRow["RCP_DT"] = string.Format("{0:yyyyMMdd}", DateTime.Now);
            // Formatting today as eight digits and parsing back drops the time, so a call at 14:05
            // gives today at 00:00. RCP_HHMM keeps the hour and minute as "14:05".
            dtWorkSetAddRow["RCP_DTD"] = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            dtWorkSetAddRow["RCP_HHMM"] = string.Format("{0:HH:mm}", DateTime.Now);
            // Only the customer name, first phone, zip code and address come from the first copied
            // row; string.Format with "{0}" turns DBNull into empty text. Every other field resets
            // to the blank-entry defaults.
            dtWorkSetAddRow["CUST_NM"] = string.Format("{0}", dt.Rows[0]["CUST_NM"]);
            dtWorkSetAddRow["CUST_PHONE1"] = string.Format("{0}", dt.Rows[0]["CUST_PHONE1"]);
            dtWorkSetAddRow["CUST_PHONE2"] = "";
            dtWorkSetAddRow["LONG_YN"] = "N";
            dtWorkSetAddRow["ZIP_CD"] = string.Format("{0}", dt.Rows[0]["ZIP_CD"]);
            dtWorkSetAddRow["ADDRESS_DC"] = string.Format("{0}", dt.Rows[0]["ADDRESS_DC"]);
            dtWorkSetAddRow["ADDRESS_DETAIL_DC"] = "";
            dtWorkSetAddRow["ITEMGRP_CD"] = "";
            dtWorkSetAddRow["ITEM_CD"] = "";
            dtWorkSetAddRow["PUR_DT_DC"] = "";
            dtWorkSetAddRow["PUR_LOC_DC"] = "";
            dtWorkSetAddRow["SERIAL_NO"] = "";
            dtWorkSetAddRow["SYMPTOM_L_CD"] = "";
            dtWorkSetAddRow["SYMPTOM_M_CD"] = "";
            dtWorkSetAddRow["SYMPTOM_S_CD"] = "";
            dtWorkSetAddRow["SYMPTOM_SS_CD"] = "";
            dtWorkSetAddRow["DETAIL_DC"] = "";
            dtWorkSetAddRow["INSRT_RESNO"] = userInfo.RESNO;
            dtWorkSetAddRow["INSRT_DT"] = DateTime.Now;
            dtWorkSetAddRow["METHOD_L_CD"] = "";
            dtWorkSetAddRow["METHOD_M_CD"] = "";
            dtWorkSetAddRow["METHOD_S_CD"] = "";
            dtWorkSetAddRow["YUMUSANG_CD"] = "무상";
            dtWorkSetAddRow["MUSANG_DC"] = "";
            dtWorkSetAddRow["STATUS_CD"] = "접수";
            dtWorkSetAddRow["TYPE_L_CD"] = "";
            dtWorkSetAddRow["TYPE_M_CD"] = "";
            dtWorkSetAddRow["TYPE_S_CD"] = "";
            dtWorkSetAddRow["CHARGE_DEPT_CD"] = "";
            dtWorkSetAddRow["CHARGE_RESNO"] = "";
            dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"] = "";
            dtWorkSetAddRow["CHARGE_RESNO_DC"] = "";
            dtWorkSetAddRow["UPDT_RESNO"] = "";
            dtWorkSetAddRow["UPDT_DT"] = DBNull.Value;
            dtWorkSetAddRow["REMARK_DC"] = "";
            dtWorkSetAddRow["REMINDER_CNT"] = 0;
            dtWorkSetAddRow["OPER_YUMUSANG"] = "";

            // Of the flag columns, only T_HQHELP_YN and URGENT_YN are written here.
            dtWorkSetAddRow["T_HQHELP_YN"] = 0;
            dtWorkSetAddRow["URGENT_YN"] = 0;

            TX_RCP_NB.Text = dtWorkSetAddRow["RCP_NB"].ToString();
            // RCP_DTD was just set, so the DBNull fallback is not taken and the picker gets today
            // at midnight.
            DTP_RCP_DT.EditValue = dtWorkSetAddRow["RCP_DTD"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dtWorkSetAddRow["RCP_DTD"]);
            TX_RCP_HHMM.EditValue = string.Format("{0:HH:mm}", DateTime.Now);
            TX_CUST_NM.Text = dtWorkSetAddRow["CUST_NM"].ToString();
            TX_CUST_PHONE1.Text = dtWorkSetAddRow["CUST_PHONE1"].ToString();
            TX_CUST_PHONE2.Text = dtWorkSetAddRow["CUST_PHONE2"].ToString();
            TX_ZIP_CD.Text = dtWorkSetAddRow["ZIP_CD"].ToString();
            TX_ADDRESS_DC.Text = dtWorkSetAddRow["ADDRESS_DC"].ToString();
            TX_ADDRESS_DETAIL_DC.Text = dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString();
            CBO_ITEMGRP_CD.EditValue = dtWorkSetAddRow["ITEMGRP_CD"].ToString();
            TX_ITEM_CD.Text = dtWorkSetAddRow["ITEM_CD"].ToString();
            TX_ITEM_NM.Text = "";
            TX_ITEM_DC.Text = "";
            TX_PUR_DT_DC.Text = dtWorkSetAddRow["PUR_DT_DC"].ToString();
            TX_PUR_LOC_DC.Text = dtWorkSetAddRow["PUR_LOC_DC"].ToString();
            CBO_SYMPTOM_L_CD.EditValue = dtWorkSetAddRow["SYMPTOM_L_CD"].ToString();
            CBO_SYMPTOM_M_CD.EditValue = dtWorkSetAddRow["SYMPTOM_M_CD"].ToString();
            CBO_SYMPTOM_S_CD.EditValue = dtWorkSetAddRow["SYMPTOM_S_CD"].ToString();
            CBO_SYMPTOM_SS_CD.EditValue = dtWorkSetAddRow["SYMPTOM_SS_CD"].ToString();
            TX_DETAIL_DC.Text = dtWorkSetAddRow["DETAIL_DC"].ToString();
            // INSRT_USER_NM is not assigned in this method, so the text comes from the new row's
            // column value; DBNull gives empty text.
            TX_INSRT_USER_NM.Text = dtWorkSetAddRow["INSRT_USER_NM"].ToString();
            CBO_METHOD_L_CD.EditValue = dtWorkSetAddRow["METHOD_L_CD"].ToString();
            CBO_METHOD_M_CD.EditValue = dtWorkSetAddRow["METHOD_M_CD"].ToString();
            CBO_METHOD_S_CD.EditValue = dtWorkSetAddRow["METHOD_S_CD"].ToString();
            CBO_YUMUSANG_CD.EditValue = dtWorkSetAddRow["YUMUSANG_CD"].ToString();
            TX_MUSANG_DC.Text = dtWorkSetAddRow["MUSANG_DC"].ToString();
            CBO_STATUS_CD.EditValue = dtWorkSetAddRow["STATUS_CD"].ToString();
            CBO_TYPE_L_CD.EditValue = dtWorkSetAddRow["TYPE_L_CD"].ToString();
            CBO_TYPE_M_CD.EditValue = dtWorkSetAddRow["TYPE_M_CD"].ToString();
            CBO_TYPE_S_CD.EditValue = dtWorkSetAddRow["TYPE_S_CD"].ToString();
            CBO_CHARGE_DEPT_CD.EditValue = dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString();
            CBO_CHARGE_RESNO.EditValue = dtWorkSetAddRow["CHARGE_RESNO"].ToString();
            TX_CHAGE_RESNO_CONTACT_DC.Text = dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"].ToString();
            TX_CHARGE_RESNO_DC.Text = dtWorkSetAddRow["CHARGE_RESNO_DC"].ToString();
            TX_UPDT_USER_NM.Text = dtWorkSetAddRow["UPDT_RESNO"].ToString();
            // UPDT_DT is DBNull on this row, so the text is cleared directly.
            TX_UPDT_DT.Text = "";
            TX_REMARK_DC.Text = dtWorkSetAddRow["REMARK_DC"].ToString();
            REMINDER_CNT.Value = Convert.ToDecimal(dtWorkSetAddRow["REMINDER_CNT"]);
            CBO_OPER_YUMUSANG.EditValue = dtWorkSetAddRow["OPER_YUMUSANG"].ToString();

            // 배송
            CBO_RCP_STATUS_SIMPLE.EditValue = "";
            // The simple delivery fields are cleared so nothing from the source record carries
            // over.
            CBO_TREAT_STATUS_SIMPLE.EditValue = "";
            TX_TREAT_DC_SIMPLE.Text = "";
            TX_REMARK_DC_SIMPLE.Text = "";

            // 처리결과 활성화
            CBO_RCP_STATUS_SIMPLE.Enabled = true;
            // Only the treatment inputs are enabled here. BTN_SAVE, BTN_CLOSE_EDIT,
            // BTN_SAVE_TREAT, CHK_URGENT_YN, LBL_TECHitem and the charge-person list are not
            // touched, so they keep their current state.
            CBO_TREAT_STATUS_SIMPLE.Enabled = true;
            TX_TREAT_DC_SIMPLE.ReadOnly = false;
            TX_REMARK_DC_SIMPLE.ReadOnly = false;
            DTP_TREAT_DT_SIMPLE.Enabled = true;
            // The same format-and-parse round trip gives today at 00:00 for the treatment date.
            DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            // 서명활성화
            TCHK_HQHELP_YN.Checked = ConvertX.ToDecimal(dtWorkSetAddRow["T_HQHELP_YN"]) != 0;

            // The image control and its layout item are hidden, as in the blank-entry method.
            SVG_IMAGE.Visible = false;
            SVG_IMAGE_BOX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
