/*
 * Fills the receipt editors of this control from rows of dtWorkSet, the shared table both methods
 * search by IDID. DATA_ADD_COPY_NEW builds a fresh row that takes over only the customer name,
 * first phone and address of an existing receipt, resets every other field, and pushes the values
 * into the editors. DATA_EDIT_FROM_LIST takes a copy of the matching row, picks Add or Edit mode,
 * refills the dependent code lists level by level, and sets which treatment editors are open and
 * whether OPEN_SAVE or CLOSE_SAVE runs. Both methods leave their working row in the field
 * dtWorkSetAddRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;

using bririTro.Properties;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM : XtraUserControl
    {
        #region "화면 액션 정의"

        //접수, 수정 화면의 값 세팅
        private void DATA_ADD_COPY_NEW(long pIDID)
        {
            // Builds a new receipt for the same customer as the row with IDID pIDID. Field<long>
            // throws if a row's IDID is DBNull, so every row of dtWorkSet needs an IDID.
            DataTable dtSumm;

            // The match count picks the path. With one or more matches, the else branch copies
            // them. With none, the inner test runs the same query, finds none again, and the
            // method returns below.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).Count() < 1) 
            {
                if (dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).Count() > 0)
                {
                    dtSumm = dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).CopyToDataTable();
                }
                else
                {
                    // Leaves without a message and without touching the editors or
                    // dtWorkSetAddRow.
                    return;
                }
            }
            else
            {
                // CopyToDataTable builds a new table of copied rows, so reading dtSumm never
                // changes dtWorkSet.
                dtSumm = dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).CopyToDataTable();
            }

            // Only the first copied row is read below; any further rows with the same IDID are
            // ignored.
            if (dtSumm == null || dtSumm.Rows.Count < 1)
            {
                XtraMessageBox.Show("복사할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // NewRow gives a row with dtWorkSet's columns that is not yet part of the table.
                // Nothing in this method adds it, so it lives only in dtWorkSetAddRow.
                dtWorkSetAddRow = dtWorkSet.NewRow();

                dtWorkSetAddRow["CHK"] = 0;
                dtWorkSetAddRow["MODE"] = "Add";

                // IDID 0 and an empty RCP_NB are set so the new row takes none of the source
                // receipt's keys.
                dtWorkSetAddRow["IDID"] = 0;
                dtWorkSetAddRow["RCP_NB"] = "";
                // RCP_DT holds today as eight-digit yyyyMMdd text. RCP_DTD holds the same day as a
                // DateTime at midnight, because the date is formatted and parsed back, which drops
                // the time part. At 14:05, RCP_HHMM becomes "14:05".
                dtWorkSetAddRow["RCP_DT"] = string.Format("{0:yyyyMMdd}", DateTime.Now);
                dtWorkSetAddRow["RCP_DTD"] = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
                dtWorkSetAddRow["RCP_HHMM"] = string.Format("{0:HH:mm}", DateTime.Now);

                // Only these four customer fields come from the source row. string.Format turns a
                // DBNull into empty text instead of throwing.
                dtWorkSetAddRow["CUST_NM"] = string.Format("{0}", dtSumm.Rows[0]["CUST_NM"]);
                dtWorkSetAddRow["CUST_PHONE1"] = string.Format("{0}", dtSumm.Rows[0]["CUST_PHONE1"]);
                dtWorkSetAddRow["CUST_PHONE2"] = "";

                dtWorkSetAddRow["LONG_YN"] = "N";
                dtWorkSetAddRow["ZIP_CD"] = string.Format("{0}", dtSumm.Rows[0]["ZIP_CD"]);
                dtWorkSetAddRow["ADDRESS_DC"] = string.Format("{0}", dtSumm.Rows[0]["ADDRESS_DC"]);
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

                // The creator is the signed-in user from userInfo and the creation time is now.
                // The update fields are cleared, with UPDT_DT set to DBNull.
                dtWorkSetAddRow["INSRT_RESNO"] = userInfo.RESNO;
                dtWorkSetAddRow["INSRT_DT"] = DateTime.Now;

                dtWorkSetAddRow["METHOD_L_CD"] = "";
                dtWorkSetAddRow["METHOD_M_CD"] = "";
                dtWorkSetAddRow["METHOD_S_CD"] = "";

                // Payment type and status start at fixed text values. Item, symptom, method, type
                // and charge fields start empty.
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

                // From here on, the editors are filled from the new row, so the form shows the
                // values set above.
                TX_RCP_NB.Text = dtWorkSetAddRow["RCP_NB"].ToString();
                DTP_RCP_DT.EditValue = Convert.ToDateTime(dtWorkSetAddRow["RCP_DTD"]);
                TX_RCP_HHMM.EditValue = string.Format("{0:HH:mm}", DateTime.Now);
                TX_CUST_NM.Text = dtWorkSetAddRow["CUST_NM"].ToString();
                TX_CUST_PHONE1.Text = dtWorkSetAddRow["CUST_PHONE1"].ToString();
                TX_CUST_PHONE2.Text = dtWorkSetAddRow["CUST_PHONE2"].ToString();

                TX_ZIP_CD.Text = dtWorkSetAddRow["ZIP_CD"].ToString();
                TX_ADDRESS_DC.Text = dtWorkSetAddRow["ADDRESS_DC"].ToString();
                TX_ADDRESS_DETAIL_DC.Text = dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString();

                CBO_ITEMGRP_CD.EditValue = dtWorkSetAddRow["ITEMGRP_CD"].ToString();
                TX_ITEM_CD.Text = dtWorkSetAddRow["ITEM_CD"].ToString();
                // Item name and description are not set on the row above, so their editors are
                // simply cleared.
                TX_ITEM_NM.Text = "";
                TX_ITEM_DC.Text = "";
                TX_PUR_DT_DC.Text = dtWorkSetAddRow["PUR_DT_DC"].ToString();
                TX_PUR_LOC_DC.Text = dtWorkSetAddRow["PUR_LOC_DC"].ToString();

                CBO_SYMPTOM_L_CD.EditValue = dtWorkSetAddRow["SYMPTOM_L_CD"].ToString();
                CBO_SYMPTOM_M_CD.EditValue = dtWorkSetAddRow["SYMPTOM_M_CD"].ToString();
                CBO_SYMPTOM_S_CD.EditValue = dtWorkSetAddRow["SYMPTOM_S_CD"].ToString();
                CBO_SYMPTOM_SS_CD.EditValue = dtWorkSetAddRow["SYMPTOM_SS_CD"].ToString();

                TX_DETAIL_DC.Text = dtWorkSetAddRow["DETAIL_DC"].ToString();
                // INSRT_USER_NM is not assigned above, so this shows whatever default the new row
                // holds for that column.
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
                TX_UPDT_DT.Text = "";

                TX_REMARK_DC.Text = dtWorkSetAddRow["REMARK_DC"].ToString();
                REMINDER_CNT.Value = Convert.ToDecimal(dtWorkSetAddRow["REMINDER_CNT"]);

                CBO_OPER_YUMUSANG.EditValue = dtWorkSetAddRow["OPER_YUMUSANG"].ToString();

                // The simple treatment editors are cleared. The treatment date picker is enabled
                // and set to today at midnight, built the same way as RCP_DTD.
                CBO_RCP_STATUS_SIMPLE.EditValue = "";
                CBO_TREAT_STATUS_SIMPLE.EditValue = "";

                TX_TREAT_DC_SIMPLE.Text = "";
                TX_REMARK_DC_SIMPLE.Text = "";

                DTP_TREAT_DT_SIMPLE.Enabled = true;
                DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            }
        }

        //목록에서 수정, 상세 버튼을 클릭 했을 때 실행
        private void DATA_EDIT_FROM_LIST(long pIDID)
        {
            // The save button is shown before any check, so it stays visible even when no row is
            // found.
            BTN_SAVE.Visible = true;

            // When no row has this IDID, the first message is shown and the method stops before
            // any editor changes.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).Count() < 1)
            {
                XtraMessageBox.Show("수정할 데이터가 없습니다1.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // dtWorkSetAddRow becomes a row of this copied table, not of dtWorkSet, so the CHK and
            // MODE changes below do not reach dtWorkSet's rows.
            DataTable dt = dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).CopyToDataTable();

            if (dt == null || dt.Rows.Count < 1)
            {
                XtraMessageBox.Show("수정할 데이터가 없습니다2.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                dtWorkSetAddRow = dt.AsEnumerable().First();

                dtWorkSetAddRow["CHK"] = 0;

                // T_IDID "0" selects Add mode and any other text selects Edit. A DBNull T_IDID
                // gives empty text and therefore Edit.
                if (dtWorkSetAddRow["T_IDID"].ToString() == "0")
                {
                    dtWorkSetAddRow["MODE"] = "Add";
                }
                else
                {
                    dtWorkSetAddRow["MODE"] = "Edit";
                }

                TX_RCP_NB.Text = dtWorkSetAddRow["RCP_NB"].ToString();
                // Convert.ToDateTime throws if RCP_DTD is DBNull. Unlike the copy path, the time
                // comes from the stored RCP_HHMM text.
                DTP_RCP_DT.EditValue = Convert.ToDateTime(dtWorkSetAddRow["RCP_DTD"]);
                TX_RCP_HHMM.EditValue = dtWorkSetAddRow["RCP_HHMM"].ToString();

                TX_CUST_NM.Text = dtWorkSetAddRow["CUST_NM"].ToString();

                TX_CUST_PHONE1.Text = dtWorkSetAddRow["CUST_PHONE1"].ToString();
                TX_CUST_PHONE2.Text = dtWorkSetAddRow["CUST_PHONE2"].ToString();

                TX_ZIP_CD.Text = dtWorkSetAddRow["ZIP_CD"].ToString();
                TX_ADDRESS_DC.Text = dtWorkSetAddRow["ADDRESS_DC"].ToString();
                TX_ADDRESS_DETAIL_DC.Text = dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString();

                CBO_ITEMGRP_CD.EditValue = dtWorkSetAddRow["ITEMGRP_CD"].ToString();
                TX_ITEM_CD.Text = dtWorkSetAddRow["ITEM_CD"].ToString();
                TX_ITEM_NM.Text = dtWorkSetAddRow["ITEM_NM"].ToString();
                TX_ITEM_DC.Text = dtWorkSetAddRow["ITEM_DC"].ToString();
                TX_PUR_DT_DC.Text = dtWorkSetAddRow["PUR_DT_DC"].ToString();
                TX_PUR_LOC_DC.Text = dtWorkSetAddRow["PUR_LOC_DC"].ToString();

                // Each lower code level is assigned only after the lookup call that receives the
                // codes above it, in L, M, S, SS order. The M symptom lookup takes ITEMGRP_CD, not
                // SYMPTOM_L_CD.
                CBO_SYMPTOM_L_CD.EditValue = dtWorkSetAddRow["SYMPTOM_L_CD"].ToString();
                DATA_FIND_SYMP_M_COMBOONLY(dtWorkSetAddRow["ITEMGRP_CD"].ToString(), "");

                CBO_SYMPTOM_M_CD.EditValue = dtWorkSetAddRow["SYMPTOM_M_CD"].ToString();

                DATA_FIND_SYMP_S_COMBOONLY(dtWorkSetAddRow["ITEMGRP_CD"].ToString(), dtWorkSetAddRow["SYMPTOM_M_CD"].ToString(), "");

                CBO_SYMPTOM_S_CD.EditValue = dtWorkSetAddRow["SYMPTOM_S_CD"].ToString();

                DATA_FIND_SYMP_SS_COMBOONLY(dtWorkSetAddRow["ITEMGRP_CD"].ToString(), dtWorkSetAddRow["SYMPTOM_M_CD"].ToString(), dtWorkSetAddRow["SYMPTOM_S_CD"].ToString(), "");

                CBO_SYMPTOM_SS_CD.EditValue = dtWorkSetAddRow["SYMPTOM_SS_CD"].ToString();

                TX_DETAIL_DC.Text = dtWorkSetAddRow["DETAIL_DC"].ToString();
                TX_INSRT_USER_NM.Text = dtWorkSetAddRow["INSRT_USER_NM"].ToString();

                CBO_METHOD_L_CD.EditValue = dtWorkSetAddRow["METHOD_L_CD"].ToString();
                // Method codes follow the same order, passing METHOD_L_CD and then METHOD_M_CD to
                // the lookups.
                DATA_FIND_METHOD_M_COMBOONLY(dtWorkSetAddRow["METHOD_L_CD"].ToString(), "");

                CBO_METHOD_M_CD.EditValue = dtWorkSetAddRow["METHOD_M_CD"].ToString();

                DATA_FIND_METHOD_S_COMBOONLY(dtWorkSetAddRow["METHOD_L_CD"].ToString(), dtWorkSetAddRow["METHOD_M_CD"].ToString(), "");

                CBO_METHOD_S_CD.EditValue = dtWorkSetAddRow["METHOD_S_CD"].ToString();

                CBO_YUMUSANG_CD.EditValue = dtWorkSetAddRow["YUMUSANG_CD"].ToString();
                TX_MUSANG_DC.Text = dtWorkSetAddRow["MUSANG_DC"].ToString();

                CBO_STATUS_CD.EditValue = dtWorkSetAddRow["STATUS_CD"].ToString();
                CBO_TYPE_L_CD.EditValue = dtWorkSetAddRow["TYPE_L_CD"].ToString();

                // Type codes follow the same order, passing TYPE_L_CD and then TYPE_M_CD.
                DATA_FIND_TYPE_M_COMBOONLY(dtWorkSetAddRow["TYPE_L_CD"].ToString(), "");

                CBO_TYPE_M_CD.EditValue = dtWorkSetAddRow["TYPE_M_CD"].ToString();

                DATA_FIND_TYPE_S_COMBOONLY(dtWorkSetAddRow["TYPE_L_CD"].ToString(), dtWorkSetAddRow["TYPE_M_CD"].ToString(), "");

                CBO_TYPE_S_CD.EditValue = dtWorkSetAddRow["TYPE_S_CD"].ToString();

                CBO_CHARGE_DEPT_CD.EditValue = dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString();

                // This is a deferred query over dtUserDept for users whose DEPT_CD equals the
                // charge department. It runs again each time it is counted or enumerated below.
                var deptUsers = (from w in dtUserDept.AsEnumerable()
                              where w.Field<string>("DEPT_CD") == dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString()
                              select w).AsEnumerable().Select(s => s);

                // Only charge department code 2040 enables the simple treatment pickers and makes
                // their text boxes editable. Any other code, including empty, disables and locks
                // them. The date picker's Enabled state is set again further down from T_TREAT_DT.
                if (dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString() == "2040")
                {
                    DTP_TREAT_DT_SIMPLE.Enabled = true;
                    CBO_RCP_STATUS_SIMPLE.Enabled = true;
                    CBO_TREAT_STATUS_SIMPLE.Enabled = true;

                    TX_TREAT_DC_SIMPLE.Properties.ReadOnly = false;
                    TX_REMARK_DC_SIMPLE.Properties.ReadOnly = false;
                }
                else
                {
                    DTP_TREAT_DT_SIMPLE.Enabled = false;
                    CBO_RCP_STATUS_SIMPLE.Enabled = false;
                    CBO_TREAT_STATUS_SIMPLE.Enabled = false;

                    TX_TREAT_DC_SIMPLE.Properties.ReadOnly = true;
                    TX_REMARK_DC_SIMPLE.Properties.ReadOnly = true;
                }

                // Each department user becomes a CBO_TYPE, with RESNO as value, USER_NM as text,
                // TEL_HP in Remaks and DEPT_CD in ParentCd. With no users the list stays empty.
                List<CBO_TYPE> _userList = new List<CBO_TYPE>();

                if (deptUsers == null || deptUsers.Count() < 1)
                {
                    
                }
                else
                {
                    foreach (DataRow _dr in deptUsers)
                    {
                        _userList.Add(new CBO_TYPE() { Value = _dr["RESNO"].ToString(), Text = _dr["USER_NM"].ToString(), Remaks = _dr["TEL_HP"].ToString(), ParentCd = _dr["DEPT_CD"].ToString() });
                    }
                }

                // The user list is bound before CHARGE_RESNO is assigned, so the combo already
                // holds the department's users when its value is set.
                CBO_CHARGE_RESNO.Properties.DataSource = _userList;
                CBO_CHARGE_RESNO.EditValue = dtWorkSetAddRow["CHARGE_RESNO"].ToString();

                TX_CHAGE_RESNO_CONTACT_DC.Text = dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"].ToString();
                TX_CHARGE_RESNO_DC.Text = dtWorkSetAddRow["CHARGE_RESNO_DC"].ToString();

                // Unlike the copy path, the update-user editor shows UPDT_USER_NM rather than
                // UPDT_RESNO.
                TX_UPDT_USER_NM.Text = dtWorkSetAddRow["UPDT_USER_NM"].ToString();
                
                // A DBNull update time shows as empty text; otherwise it is formatted as
                // yyyy-MM-dd HH:mm:ss.
                if (dtWorkSetAddRow["UPDT_DT"]== null || dtWorkSetAddRow["UPDT_DT"] == System.DBNull.Value)
                {
                    TX_UPDT_DT.Text = "";
                }
                else
                {
                    TX_UPDT_DT.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}", Convert.ToDateTime(dtWorkSetAddRow["UPDT_DT"]));
                }

                TX_REMARK_DC.Text = dtWorkSetAddRow["REMARK_DC"].ToString();
                // REMINDER_CNT must hold a number, since Convert.ToDecimal throws on DBNull.
                REMINDER_CNT.Value = Convert.ToDecimal(dtWorkSetAddRow["REMINDER_CNT"]);

                CBO_OPER_YUMUSANG.EditValue = dtWorkSetAddRow["OPER_YUMUSANG"].ToString();

                // This overrides the Enabled value set in the department branch. With an empty
                // T_TREAT_DT, the picker shows today and stays editable. Otherwise the text must
                // be exactly eight digits in yyyyMMdd form or ParseExact throws, and the picker is
                // locked.
                if (dtWorkSetAddRow["T_TREAT_DT"] == null || dtWorkSetAddRow["T_TREAT_DT"].ToString() == "")
                {
                    DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
                    DTP_TREAT_DT_SIMPLE.Enabled = true;
                }
                else
                {
                    DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact(dtWorkSetAddRow["T_TREAT_DT"].ToString(), "yyyyMMdd", null);
                    DTP_TREAT_DT_SIMPLE.Enabled = false;
                }

                // The simple receipt status mirrors STATUS_CD. The other simple fields come from
                // the T_ columns.
                CBO_RCP_STATUS_SIMPLE.EditValue = dtWorkSetAddRow["STATUS_CD"].ToString();
                CBO_TREAT_STATUS_SIMPLE.EditValue = dtWorkSetAddRow["T_TREAT_STATUS"].ToString();

                TX_TREAT_DC_SIMPLE.Text = dtWorkSetAddRow["T_TREAT_DC"].ToString();
                TX_REMARK_DC_SIMPLE.Text = dtWorkSetAddRow["T_REMARK_DC"].ToString();

                // OPEN_SAVE runs only when T_CLOSE_YN and T_CX2_CLOSE_YN are both "0". Any other
                // text in either one, including the empty text from DBNull, leads to CLOSE_SAVE.
                if (dtWorkSetAddRow["T_CLOSE_YN"].ToString() == "0" && dtWorkSetAddRow["T_CX2_CLOSE_YN"].ToString() == "0")
                {
                    OPEN_SAVE();
                }
                else
                {
                    CLOSE_SAVE();
                }

                // The status combo stays editable only for the one status value tested here; every
                // other status locks it.
                if (dtWorkSetAddRow["STATUS_CD"].ToString() == "재약속")
                {
                    CBO_STATUS_CD.Enabled = true;
                }
                else
                {
                    CBO_STATUS_CD.Enabled = false;
                }

                // A non-empty RCP_NB_ORG shows the label with that number in parentheses after the
                // fixed prefix. For example, "A100" ends the text with "(A100)". An empty value
                // hides the label.
                if (((dtWorkSetAddRow["RCP_NB_ORG"]) == null) || (dtWorkSetAddRow["RCP_NB_ORG"].ToString() == ""))
                {
                    LBL_TECH.Visible = false;
                }
                else
                {
                    LBL_TECH.Visible = true;
                    LBL_TECH.Text = string.Format("기술지원({0})", dtWorkSetAddRow["RCP_NB_ORG"]);
                }
            }
        }

        #endregion

    }
}
