/*
 * Handles changes in the item group combo and a list refresh. When a group is picked, its ITEMGRPT
 * row in dtAllCode seeds the method, type and symptom combos, the symptom middle list is reloaded,
 * and the small symptom text is cleared. The type and operation controls are shown only for the
 * charger and server PC groups. DATA_REFLASH opens the list popup when it is closed and then
 * reloads the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        #region [ 이벤트 ]
        /// <summary>
        ///  상위분류 콤보박스 값 변경시--> 하위 분류 콤보 박스 활성화 이벤트
        /// </summary>
        private void CBO_ITEMGRP_CD_EditValueChanged(object sender, EventArgs e)
        {
            // A null edit value hides the type and operation combos without reading dtAllCode.
            if (CBO_ITEMGRP_CD.EditValue == null)
            {
                CBO_TYPE_L_CD.Visible = false;
                CBO_TYPE_M_CD.Visible = false;
                CBO_TYPE_S_CD.Visible = false;
                CBO_OPER_YUMUSANG.Visible = false;
            }
            else
            {

                if (CBO_ITEMGRP_CD.EditValue.ToString() != "")
                {
                    // Selects dtAllCode rows with G_CD "ITEMGRPT" whose S_CD equals the selected
                    // group; the query is lazy, so Count and each First call re-run it.
                    var query_di = (from w in dtAllCode.AsEnumerable()
                                    where w.Field<String>("G_CD") == "ITEMGRPT" && w.Field<String>("S_CD") == string.Format("{0}", this.CBO_ITEMGRP_CD.EditValue)
                                    select w).Select((s, i) => s);

                    if (query_di != null && query_di.Count() > 0)
                    {
                        // The first matching row supplies L_CD to both the method and type large
                        // combos and its own S_CD to the symptom large combo; an unmatched group
                        // leaves these combos unchanged.
                        CBO_METHOD_L_CD.EditValue = query_di.First().Field<String>("L_CD");
                        CBO_TYPE_L_CD.EditValue = query_di.First().Field<String>("L_CD");
                        CBO_SYMPTOM_L_CD.EditValue = query_di.First().Field<String>("S_CD");
                        DATA_FIND_SYMP_M_COMBOONLY(CBO_ITEMGRP_CD.EditValue.ToString(), "");


                        CBO_SYMPTOM_S_CD.Text = "";

                    }


                    // The double negation reduces to: the value equals one of the four charger
                    // names or "서버PC". For example, "완속충전기" shows the type controls, while any
                    // other group hides them.
                    if (!(!CBO_ITEMGRP_CD.EditValue.ToString().Equals("급속충전기") && !CBO_ITEMGRP_CD.EditValue.ToString().Equals("중속충전기") && !CBO_ITEMGRP_CD.EditValue.ToString().Equals("완속충전기") && !CBO_ITEMGRP_CD.EditValue.ToString().Equals("버스충전기")) || CBO_ITEMGRP_CD.EditValue.ToString().Equals("서버PC"))
                    {
                        CBO_TYPE_L_CD.Visible = true;
                        CBO_TYPE_M_CD.Visible = true;
                        CBO_TYPE_S_CD.Visible = true;
                        lbl_type.Visible = true;
                        labelOPER_YUMUSANG1.Visible = true;
                        labelOPER_YUMUSANG2.Visible = true;
                        CBO_OPER_YUMUSANG.Visible = true;
                    }
                    else
                    {
                        CBO_TYPE_L_CD.Visible = false;
                        CBO_TYPE_M_CD.Visible = false;
                        CBO_TYPE_S_CD.Visible = false;
                        lbl_type.Visible = false;
                        labelOPER_YUMUSANG1.Visible = false;
                        labelOPER_YUMUSANG2.Visible = false;
                        CBO_OPER_YUMUSANG.Visible = false;
                    }
                }
                else
                {
                    CBO_TYPE_L_CD.Visible = false;
                    CBO_TYPE_M_CD.Visible = false;
                    CBO_TYPE_S_CD.Visible = false;
                    labelOPER_YUMUSANG1.Visible = false;
                    labelOPER_YUMUSANG2.Visible = false;
                    CBO_OPER_YUMUSANG.Visible = false;
                    lbl_type.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens the list popup only when it is closed, then reloads the form with an empty
        /// argument.
        /// </summary>
        private void DATA_REFLASH()
        {
            if (!FP_LIST.IsPopupOpen)
                ToggleListPopup();

            DATA_REFLASH_FORM("");
        }
        #endregion

    }
}
