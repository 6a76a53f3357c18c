/*
 * Copies the values of the receipt-entry form's editors into the working row dtWorkSetAddRow,
 * checks that row before it is saved, and blocks saving when the save button is hidden.
 * CONTROL_SAVE_BEFORE writes each column it sets from its control or a constant. It then throws
 * InvalidOperationException carrying the Korean message for the first empty required column it
 * finds. DATA_SAVE checks BTN_SAVE.Visible, then runs PRE_SAVE_CHECK and calls RCP_SAVE_FROM only
 * when that returns true.
 */
namespace bririTro.UX_ASCOSTEL
{
    #region ...Using 정의
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;


    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.ImageSlider;
    using DevExpress.XtraSpreadsheet.Model;
    using DevExpress.XtraSpreadsheet.Services;
    using DevExpress.XtraSplashScreen;
    using DevExpress.XtraGrid.Columns;
    #endregion

    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        #region CONTROL_SAVE_BEFORE
        /// <summary>
        /// Fills the row from the form first and validates afterwards, so the checks read the
        /// stored column values, not the controls. Any failure leaves the row already filled with
        /// the current form values.
        /// </summary>
        private void CONTROL_SAVE_BEFORE()
        {
            if (this.dtWorkSetAddRow["MODE"].ToString() == "Add" && this.dtWorkSetAddRow["RCP_NB"].ToString() != "") { }
            else { }

            // A date value becomes an eight-digit year-month-day string, for example the fifth of
            // March becomes ending "0305". A null EditValue formats to an empty string.
            this.dtWorkSetAddRow["RCP_DT"] = string.Format("{0:yyyyMMdd}", this.DTP_RCP_DT.EditValue);
            // Uses a 24-hour clock, so quarter past two in the afternoon is stored as "14:15".
            this.dtWorkSetAddRow["RCP_HHMM"] = string.Format("{0:HH:mm}", this.TX_RCP_HHMM.EditValue);
            this.dtWorkSetAddRow["CUST_NM"] = this.TX_CUST_NM.Text;
            this.dtWorkSetAddRow["CUST_PHONE1"] = this.TX_CUST_PHONE1.Text;
            this.dtWorkSetAddRow["CUST_PHONE2"] = this.TX_CUST_PHONE2.Text;
            // LONG_YN and SERIAL_NO are fixed constants here, whatever the form shows.
            this.dtWorkSetAddRow["LONG_YN"] = "N";
            this.dtWorkSetAddRow["ZIP_CD"] = this.TX_ZIP_CD.Text;
            this.dtWorkSetAddRow["ADDRESS_DC"] = this.TX_ADDRESS_DC.Text;
            this.dtWorkSetAddRow["ADDRESS_DETAIL_DC"] = this.TX_ADDRESS_DETAIL_DC.Text;
            this.dtWorkSetAddRow["ITEMGRP_CD"] = this.CBO_ITEMGRP_CD.EditValue;
            this.dtWorkSetAddRow["ITEM_CD"] = this.TX_ITEM_CD.Text;
            this.dtWorkSetAddRow["PUR_DT_DC"] = this.TX_PUR_DT_DC.Text;
            this.dtWorkSetAddRow["PUR_LOC_DC"] = this.TX_PUR_LOC_DC.Text;
            this.dtWorkSetAddRow["SERIAL_NO"] = "";

            this.dtWorkSetAddRow["SYMPTOM_L_CD"] = this.CBO_SYMPTOM_L_CD.EditValue;
            this.dtWorkSetAddRow["SYMPTOM_M_CD"] = this.CBO_SYMPTOM_M_CD.EditValue;
            this.dtWorkSetAddRow["SYMPTOM_S_CD"] = this.CBO_SYMPTOM_S_CD.EditValue;
            // The fourth symptom level is optional. A null selection is stored as an empty string,
            // and this column is not among the required fields checked below.
            if (this.CBO_SYMPTOM_SS_CD.EditValue != null) { this.dtWorkSetAddRow["SYMPTOM_SS_CD"] = this.CBO_SYMPTOM_SS_CD.EditValue; }
            else { this.dtWorkSetAddRow["SYMPTOM_SS_CD"] = ""; }
            this.dtWorkSetAddRow["DETAIL_DC"] = this.TX_DETAIL_DC.Text;

            this.dtWorkSetAddRow["METHOD_L_CD"] = this.CBO_METHOD_L_CD.EditValue;
            this.dtWorkSetAddRow["METHOD_M_CD"] = this.CBO_METHOD_M_CD.EditValue;
            this.dtWorkSetAddRow["METHOD_S_CD"] = this.CBO_METHOD_S_CD.EditValue;
            this.dtWorkSetAddRow["YUMUSANG_CD"] = this.CBO_YUMUSANG_CD.EditValue;
            this.dtWorkSetAddRow["MUSANG_DC"] = this.TX_MUSANG_DC.Text;
            this.dtWorkSetAddRow["STATUS_CD"] = this.CBO_STATUS_CD.EditValue;

            this.dtWorkSetAddRow["TYPE_L_CD"] = this.CBO_TYPE_L_CD.EditValue;
            this.dtWorkSetAddRow["TYPE_M_CD"] = this.CBO_TYPE_M_CD.EditValue;
            this.dtWorkSetAddRow["TYPE_S_CD"] = this.CBO_TYPE_S_CD.EditValue;

            this.dtWorkSetAddRow["CHARGE_DEPT_CD"] = this.CBO_CHARGE_DEPT_CD.EditValue;
            this.dtWorkSetAddRow["CHARGE_RESNO"] = this.CBO_CHARGE_RESNO.EditValue;
            this.dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"] = this.TX_CHAGE_RESNO_CONTACT_DC.Text;
            this.dtWorkSetAddRow["CHARGE_RESNO_DC"] = this.TX_CHARGE_RESNO_DC.Text;

            this.dtWorkSetAddRow["UPDT_RESNO"] = this.TX_UPDT_USER_NM.Text;
            this.dtWorkSetAddRow["REMARK_DC"] = this.TX_REMARK_DC.Text;
            this.dtWorkSetAddRow["REMINDER_CNT"] = this.REMINDER_CNT.Value;
            this.dtWorkSetAddRow["OPER_YUMUSANG"] = this.CBO_OPER_YUMUSANG.EditValue;

            // Maps each column that must be filled to the message raised when it is empty. Columns
            // left out, such as TYPE_M_CD, CUST_PHONE2 and DETAIL_DC, may stay empty.
            var requiredFields = new Dictionary<string, string>
            {
                {"CUST_NM", "고객명이 비어있습니다."},
                {"CUST_PHONE1", "대표번호가 비어있습니다."},
                {"ZIP_CD", "우편번호가 비어있습니다."},
                {"ADDRESS_DC", "주소가 비어있습니다."},
                {"ADDRESS_DETAIL_DC", "상세주소가 비어있습니다."},
                {"ITEMGRP_CD", "제품군이 비어있습니다."},
                {"ITEM_CD", "품목코드가 비어있습니다."},
                {"SYMPTOM_L_CD", "증상(대분류)이 비어있습니다."},
                {"SYMPTOM_M_CD", "증상(중분류)이 비어있습니다."},
                {"SYMPTOM_S_CD", "증상(소분류)이 비어있습니다."},
                {"METHOD_L_CD", "접수방법(대분류)이 비어있습니다."},
                {"METHOD_M_CD", "접수방법(중분류)이 비어있습니다."},
                {"METHOD_S_CD", "접수방법(소분류)이 비어있습니다."},
                {"YUMUSANG_CD", "유무상구분이 비어있습니다."},
                {"STATUS_CD", "접수상태가 비어있습니다."},
                {"TYPE_L_CD", "납품처가 비어있습니다."},
                {"CHARGE_DEPT_CD", "담당부서가 비어있습니다."},
                {"CHARGE_RESNO", "담당자가 비어있습니다."}
            };

            foreach (var kvp in requiredFields)
            {
                // A whitespace-only value fails just like a missing one, so a name of "  " raises
                // the customer-name message. The loop stops at the first failure, so only one
                // message comes out per attempt.
                if (string.IsNullOrWhiteSpace(ConvertX.ToString(dtWorkSetAddRow[kvp.Key])))
                    throw new InvalidOperationException(kvp.Value);
            }

            // Applies only when TYPE_M_CD equals this exact literal. In that case OPER_YUMUSANG
            // becomes required as well; for any other TYPE_M_CD it may be empty.
            if (ConvertX.ToString(dtWorkSetAddRow["TYPE_M_CD"]) == "운영사업자" && string.IsNullOrWhiteSpace(ConvertX.ToString(dtWorkSetAddRow["OPER_YUMUSANG"])))
                    throw new InvalidOperationException("운영사업자일 경우는 운영사업자 유/무상 구분을 반드시 입력해주세요");
            
        }
        #endregion

        #region DATA_SAVE
        private void DATA_SAVE()
        {
            // The message states that a hidden save button marks a closed receipt. The method
            // warns and returns before any check or save runs.
            if (!this.BTN_SAVE.Visible) { DevExpress.XtraEditors.XtraMessageBox.Show("마감된 접수건은 수정할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }

            // RCP_SAVE_FROM runs only when PRE_SAVE_CHECK returns true, and it receives an empty
            // string argument.
            if (PRE_SAVE_CHECK())
            {
                this.RCP_SAVE_FROM("");
            }
        }
        #endregion
    }
}
