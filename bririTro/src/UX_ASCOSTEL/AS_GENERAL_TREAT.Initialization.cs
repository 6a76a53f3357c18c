/*
 * Controls the treatment-entry form: it locks or unlocks editors, fills the lookup combos, and
 * prepares a new treatment record in the current row. Every method reads or writes the shared
 * currentDataRow, and COMBO_DATA_INIT also reads dtUser and dtAllCode, so currentDataRow must be
 * set before COMBO_DATA_INIT or CreateNewTreat runs. CreateNewTreat writes default values into the
 * row and copies some of them onto editors. It then calls ClearTreatControls, the symptom loaders
 * and the helpers that show or hide sections. IsYusangMode decides whether the record is paid, and
 * NIGHT_SURCHARGE_HIDDEN uses that result to show or hide the night-surcharge checkbox.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        // Read-Only 일괄 설정
        public void SetControlsReadOnly(bool isReadOnly)
        {
            // 접수번호, 조치비, 등록/수정 정보, 조치비 최대값 Read-Only 설정
            TTX_RCP_NB.Properties.ReadOnly = true;
            // These fields, together with the part and total cost fields below, are set read-only
            // whatever isReadOnly is. The else branch never unlocks them, so they stay locked in
            // edit mode as well.
            TTX_TREAT_AM1.Properties.ReadOnly = true;
            TTX_TREAT_AM2.Properties.ReadOnly = true;
            TTX_TREAT_AM3.Properties.ReadOnly = true;
            TTX_INSRT_DT.Properties.ReadOnly = true;
            TTX_INSRT_USER_NM.Properties.ReadOnly = true;
            TTX_UPDT_DT.Properties.ReadOnly = true;
            TTX_UPDT_USER_NM.Properties.ReadOnly = true;
            TTX_TREAT_AM_MAX.Properties.ReadOnly = true;

            // 부품비, 부품부가세, 부품할인, 부품합계, 종합비용, 종합부가세, 종합할인, 종합합계 Read-Only 설정
            TTX_PART_AM.Properties.ReadOnly = true;
            TTX_PART_VAT.Properties.ReadOnly = true;
            TTX_PART_DISCOUNT.Properties.ReadOnly = true;
            TTX_PART_HAP.Properties.ReadOnly = true;
            TTX_CHUNG_AM1.Properties.ReadOnly = true;
            TTX_CHUNG_AM3.Properties.ReadOnly = true;
            TTX_CHUNG_AM3_VAT.Properties.ReadOnly = true;
            TTX_CHUNG_AM3_HAP.Properties.ReadOnly = true;

            // The urgent field is also locked in both modes and is never reset in the else branch.
            TTX_URGENT.Properties.ReadOnly = true;

            // The two branches change the same controls in the same order, one setting read-only
            // and the other clearing it. A control added to one branch must be added to the other,
            // or it stays stuck in whichever state it was last given.
            if (isReadOnly)
            {
                // 조치일, 근무자, 증상(대) ~ Read-Only 설정
                TDTP_TREAT_DT.Properties.ReadOnly = true;
                CBO_CHARGE_RESNO.Properties.ReadOnly = true;
                TTX_MNG_NM.Properties.ReadOnly = true;
                TCBO_SYMPTOM_M_CD.Properties.ReadOnly = true;
                TCBO_SYMPTOM_S_CD.Properties.ReadOnly = true;
                TTX_SERIAL_NO.Properties.ReadOnly = true;
                TCBO_REASON_CD.Properties.ReadOnly = true;
                TCBO_TREAT_FG1.Properties.ReadOnly = true;
                TCBO_TREAT_FG2.Properties.ReadOnly = true;
                TCBO_TREAT_FG3.Properties.ReadOnly = true;
                TCBO_TREAT_CD1.Properties.ReadOnly = true;
                TCBO_TREAT_CD2.Properties.ReadOnly = true;
                TCBO_TREAT_CD3.Properties.ReadOnly = true;
                TCBO_TREAT_STATUS.Properties.ReadOnly = true;
                TCBO_TREAT_STATUS_FG.Properties.ReadOnly = true;
                TTX_UPGRADE_BEFORE_DC.Properties.ReadOnly = true;
                TTX_UPGRADE_AFTER_DC.Properties.ReadOnly = true;
                TCHK_LONG_DIST_YN.Properties.ReadOnly = true;
                TCHK_NIGHT_SURCHARGE_YN.Properties.ReadOnly = true;
                TCHK_HQHELP_YN.Properties.ReadOnly = true;
                TTX_TREAT_DC.Properties.ReadOnly = true;
                TTX_REMARK_DC.Properties.ReadOnly = true;
                TTX_CHARGE_RESNO_DC.Properties.ReadOnly = true;
                TCBO_YUSANG_SPECIAL.Properties.ReadOnly = true;
                TTX_CHUNG_AM3_DISCOUNT.Properties.ReadOnly = true;

                // 조치 항목 그리드 버튼 및 속성 Read-Only 설정
                BTN_ITEM_ADD.Enabled = false;
                BTN_ITEM_DELETE.Enabled = false;
                // Making the view non-editable stops typing in grid cells, but the add and delete
                // buttons are separate controls, so they are disabled on their own lines above.
                itemView.OptionsBehavior.Editable = false;

                // 외관 상태 ~ 충전시간 Read-Only 설정
                TCBO_CHK_EXTERIOR.Properties.ReadOnly = true;
                TCBO_CHK_EXTERIOR2.Properties.ReadOnly = true;
                TCBO_CHK_EXTERIOR3.Properties.ReadOnly = true;
                TCBO_CHK_EXTERIOR4.Properties.ReadOnly = true;
                TCBO_CHK_DISPLAY.Properties.ReadOnly = true;
                TCBO_CHK_INSIDE.Properties.ReadOnly = true;
                TCBO_CHK_CHARGE.Properties.ReadOnly = true;
                TTX_INPUT_VOLTAGE.Properties.ReadOnly = true;
                TTX_CHR_VOLTAGE.Properties.ReadOnly = true;
                TTX_CHR_CURRENT.Properties.ReadOnly = true;
                TTX_CHR_REGIST.Properties.ReadOnly = true;
                TTX_CHR_REGIST_EARTH.Properties.ReadOnly = true;

                // 사진 입력 섹션 Read-Only 설정
                TCBO_PHOTO_FG.Properties.ReadOnly = true;
                BTN_PHOTO_ADD.Enabled = false;
                BTN_PHOTO_DELETE.Enabled = false;
                photoView.OptionsBehavior.Editable = false;

                // These two are locked here and unlocked again in the branch below.
                DT_URGENT_ATTEND_DT.ReadOnly = true;
                BTN_ATTEND_SAVE.Enabled = false;
            }
            else
            {
                // 조치일, 근무자, 증상(대) ~ Read-Only 해제 (수정 가능 상태로 복구)
                TDTP_TREAT_DT.Properties.ReadOnly = false;
                CBO_CHARGE_RESNO.Properties.ReadOnly = false;
                TTX_MNG_NM.Properties.ReadOnly = false;
                TCBO_SYMPTOM_M_CD.Properties.ReadOnly = false;
                TCBO_SYMPTOM_S_CD.Properties.ReadOnly = false;
                TTX_SERIAL_NO.Properties.ReadOnly = false;
                TCBO_REASON_CD.Properties.ReadOnly = false;
                TCBO_TREAT_FG1.Properties.ReadOnly = false;
                TCBO_TREAT_FG2.Properties.ReadOnly = false;
                TCBO_TREAT_FG3.Properties.ReadOnly = false;
                TCBO_TREAT_CD1.Properties.ReadOnly = false;
                TCBO_TREAT_CD2.Properties.ReadOnly = false;
                TCBO_TREAT_CD3.Properties.ReadOnly = false;
                TCBO_TREAT_STATUS.Properties.ReadOnly = false;
                TCBO_TREAT_STATUS_FG.Properties.ReadOnly = false;
                TTX_UPGRADE_BEFORE_DC.Properties.ReadOnly = false;
                TTX_UPGRADE_AFTER_DC.Properties.ReadOnly = false;
                TCHK_LONG_DIST_YN.Properties.ReadOnly = false;
                TCHK_NIGHT_SURCHARGE_YN.Properties.ReadOnly = false;
                TCHK_HQHELP_YN.Properties.ReadOnly = false;
                TTX_TREAT_DC.Properties.ReadOnly = false;
                TTX_REMARK_DC.Properties.ReadOnly = false;
                TTX_CHARGE_RESNO_DC.Properties.ReadOnly = false;
                TCBO_YUSANG_SPECIAL.Properties.ReadOnly = false;
                TTX_CHUNG_AM3_DISCOUNT.Properties.ReadOnly = false;

                // 조치 항목 그리드 버튼 및 속성 Read-Only 해제 (수정 가능 상태로 복구)
                BTN_ITEM_ADD.Enabled = true;
                BTN_ITEM_DELETE.Enabled = true;
                itemView.OptionsBehavior.Editable = true;

                // 외관 상태 ~ 충전시간 Read-Only 해제 (수정 가능 상태로 복구)
                TCBO_CHK_EXTERIOR.Properties.ReadOnly = false;
                TCBO_CHK_EXTERIOR2.Properties.ReadOnly = false;
                TCBO_CHK_EXTERIOR3.Properties.ReadOnly = false;
                TCBO_CHK_EXTERIOR4.Properties.ReadOnly = false;
                TCBO_CHK_DISPLAY.Properties.ReadOnly = false;
                TCBO_CHK_INSIDE.Properties.ReadOnly = false;
                TCBO_CHK_CHARGE.Properties.ReadOnly = false;
                TTX_INPUT_VOLTAGE.Properties.ReadOnly = false;
                TTX_CHR_VOLTAGE.Properties.ReadOnly = false;
                TTX_CHR_CURRENT.Properties.ReadOnly = false;
                TTX_CHR_REGIST.Properties.ReadOnly = false;
                TTX_CHR_REGIST_EARTH.Properties.ReadOnly = false;

                // 사진 입력 섹션 Read-Only 해제 (수정 가능 상태로 복구)
                TCBO_PHOTO_FG.Properties.ReadOnly = false;
                BTN_PHOTO_ADD.Enabled = true;
                BTN_PHOTO_DELETE.Enabled = true;
                photoView.OptionsBehavior.Editable = true;

                // The urgent attend date is set through ReadOnly on the control itself, not
                // through Properties as the other editors are.
                DT_URGENT_ATTEND_DT.ReadOnly = false;
                BTN_ATTEND_SAVE.Enabled = true;
            }
        }

        /// <summary>
        /// 콤보데이터 초기화
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            // ✅ 1. 근무자(CHARGE_RESNO) 바인딩
            // 📌 `dtUser`에서 현재 `currentDataRow["CHARGE_DEPT_NM"]`와 같은 부서를 가진 사용자 목록 필터링
            var UserRows = dtUser.AsEnumerable()
                .Where(w => w.Field<string>("DEPT_NM") == $"{currentDataRow["CHARGE_DEPT_NM"]}")
                .Select(s => s);

            // 📌 CBO_TYPE 리스트 초기화
            List<CBO_TYPE> ChargeList = new List<CBO_TYPE>();

            // 📌 **(0) 첫 번째 항목으로 공백 옵션을 강제 추가**
            ChargeList.Add(new CBO_TYPE { Value = "", Text = "", Remaks = "", ParentCd = "" });

            // 📌 `dtUser`에서 필터링된 데이터(`UserRows`)를 CBO_TYPE 리스트로 변환
            foreach (var rows in UserRows)
            {
                // Only users whose DEPT_NM equals the row's CHARGE_DEPT_NM are listed. A DBNull
                // department interpolates to an empty string, which then matches only users whose
                // DEPT_NM is an empty string, not null. Value holds the RESNO number and Text
                // holds the name, so the combo stores the number and shows the name. The blank
                // item added first lets the user clear the selection.
                ChargeList.Add(new CBO_TYPE
                {
                    Value = rows["RESNO"].ToString(), // ✅ 사번 (RESNO)
                    Text = rows["USER_NM"].ToString(), // ✅ 이름 (USER_NM)
                    Remaks = rows["TEL_HP"].ToString(), // ✅ 전화번호 (TEL_HP)
                    ParentCd = rows["DEPT_CD"].ToString() // ✅ 부서코드 (DEPT_CD)
                });
            }

            // 📌 `근무자(CHARGE_RESNO)` 콤보박스에 `ChargeList`를 바인딩
            CBO_CHARGE_RESNO.Properties.DataSource = ChargeList;

            // ✅ **기존 선택값 반영**
            if (!string.IsNullOrEmpty($"{currentDataRow["CHARGE_RESNO_NM"]}"))
            {
                // 📌 `currentDataRow["CHARGE_RESNO_NM"]` 값과 일치하는 `Text`가 있는지 확인
                var matchingCharge = ChargeList.FirstOrDefault(x => x.Text == $"{currentDataRow["CHARGE_RESNO_NM"]}");

                // The earlier choice is matched by display name, not by number. If two users in
                // the department share a name, FirstOrDefault picks the first in dtUser order. If
                // no name matches, EditValue is left unchanged.
                if (matchingCharge != null)
                {
                    // 📌 `CBO_CHARGE_RESNO`의 `EditValue` 값을 `Value`로 설정하여 자동 선택되도록 함
                    CBO_CHARGE_RESNO.EditValue = matchingCharge.Value;
                }
            }

            // ✅ 2. 조치 사유(TREAT_REASON) 바인딩 (`dtAllCode`에서 `G_CD = "TREAT_REASON"` 필터링)

            var ReasonRows = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "TREAT_REASON");

            // Unlike the symptom and request lists, the reason list has no blank first item, so
            // this combo has no empty choice to select.
            List<CBO_TYPE> ReasonList = new List<CBO_TYPE>();

            // Field<int> throws if DISP_SQ is DBNull or not an int, so every TREAT_REASON row
            // needs a number there. Value and Text are both L_CD, so the stored code is also the
            // label the user sees.
            foreach (var rows in ReasonRows.OrderBy(o => o.Field<int>("DISP_SQ")))
            {
                ReasonList.Add(new CBO_TYPE
                {
                    Value = rows["L_CD"].ToString(),
                    Text = rows["L_CD"].ToString()
                });
            }

            // CreateNewTreat later sets this editor to "기타", so a TREAT_REASON row with that L_CD
            // is needed for the default to match an item.
            TCBO_REASON_CD.Properties.DataSource = ReasonList;

            //증상(대)
            List<CBO_TYPE> SymptomList = new List<CBO_TYPE>();
            SymptomList.Add(new CBO_TYPE { Value = "", Text = "" }); // 공백 옵션 추가

            // Rows are sorted by DISP_SQ before grouping, and GroupBy keeps the order in which
            // each M_CD first appears, so each M_CD is listed once at its lowest DISP_SQ. Example:
            // rows (A, 3), (B, 1) and (A, 2) sort to B1, A2, A3 and give the list B, A.
            var SymptomInfo = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "TREAT" && w.Field<string>("KEY_CD") == "Y" && w.Field<string>("L_CD") == currentDataRow["ITEMGRP_CD"].ToString())
                .OrderBy(o => o.Field<int>("DISP_SQ"))
                .GroupBy(g => g.Field<string>("M_CD"))
                .Select(s => s.Key)
                .ToList(); // List<string> 반환

            foreach (var M_CD in SymptomInfo)
            {
                SymptomList.Add(new CBO_TYPE { Value = M_CD, Text = M_CD });
            }

            // 증상(대) 컨트롤러의 리스트를 바인딩 한다
            TCBO_TREAT_FG1.Properties.DataSource = SymptomList;
            // All three symptom combos are bound to the same list instance, so a change to
            // SymptomList shows in all three.
            TCBO_TREAT_FG2.Properties.DataSource = SymptomList;
            TCBO_TREAT_FG3.Properties.DataSource = SymptomList;

            var StatusRows = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "TREAT_STATUS");

            List<CBO_TYPE> StatusList = new List<CBO_TYPE>();

            // As with the reasons, there is no blank item here. CreateNewTreat sets "미완료", which
            // matches only if a TREAT_STATUS row carries that L_CD.
            foreach (var rows in StatusRows.OrderBy(o => o.Field<int>("DISP_SQ")))
            {
                StatusList.Add(new CBO_TYPE
                {
                    Value = rows["L_CD"].ToString(),
                    Text = rows["L_CD"].ToString()
                });
            }

            TCBO_TREAT_STATUS.Properties.DataSource = StatusList;

            //조치의뢰정보
            var FgRows = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "TREAT_STATUS_FG");

            List<CBO_TYPE> FGList = new List<CBO_TYPE>();

            // The blank first item lets the request field stay empty, which is also the value
            // CreateNewTreat writes to T_TREAT_STATUS_FG.
            FGList.Add(new CBO_TYPE { Value = "", Text = "" }); // 공백 옵션 추가

            foreach (var rows in FgRows.OrderBy(o => o.Field<int>("DISP_SQ")))
            {
                FGList.Add(new CBO_TYPE
                {
                    Value = rows["L_CD"].ToString(),
                    Text = rows["L_CD"].ToString()
                });
            }

            TCBO_TREAT_STATUS_FG.Properties.DataSource = FGList;

            // ✅ 3. `사진 구분(PHOTO_FG)` 콤보박스 바인딩
            // ✅ 1. `dtAllCode`에서 `G_CD = "PHOTO_FG"` 필터링 후 리스트 변환
            var PhotoRows = dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "PHOTO_FG");

            // ✅ 2. 콤보박스 데이터 소스(List<CBO_TYPE>) 생성
            List<CBO_TYPE> PhotoList = new List<CBO_TYPE>();

            // 📌 **(0) 첫 번째 항목 "==사진 구분=="을 강제 추가**
            PhotoList.Add(new CBO_TYPE { Value = "", Text = "== 사진 구분 ==" }); // value는 빈 문자열

            // Photo codes are not sorted by DISP_SQ and keep dtAllCode row order. Value comes from
            // KEY_CD rather than L_CD, unlike the other code lists, so the stored value is the key
            // while L_CD is only shown. The placeholder first item stores an empty string.
            foreach (var rows in PhotoRows)
            {
                PhotoList.Add(new CBO_TYPE
                {
                    Value = rows["KEY_CD"].ToString(), // 키 값 (KEY_CD)
                    Text = rows["L_CD"].ToString() // 표시될 값 (L_CD)
                });
            }


            // ✅ 3. 콤보박스 바인딩
            TCBO_PHOTO_FG.Properties.DataSource = PhotoList;

            // ✅ 6. 외관 상태, 표시모듈, 내부점검, 충전 상태 콤보박스 (전용 데이터 소스)
            List<CBO_TYPE> exteriorList = new List<CBO_TYPE>();
            // These are fixed values with Value equal to Text, so the row stores the Korean word
            // itself, which CreateNewTreat first resets to "".
            exteriorList.Add(new CBO_TYPE { Value = "정상", Text = "정상" });
            exteriorList.Add(new CBO_TYPE { Value = "불량", Text = "불량" });

            // Each inspection combo gets its own new list copied from exteriorList. The lists
            // differ, but the two CBO_TYPE items inside them are shared.
            TCBO_CHK_EXTERIOR.Properties.DataSource = new List<CBO_TYPE>(exteriorList);
            TCBO_CHK_EXTERIOR2.Properties.DataSource = new List<CBO_TYPE>(exteriorList);
            TCBO_CHK_EXTERIOR3.Properties.DataSource = new List<CBO_TYPE>(exteriorList);
            TCBO_CHK_EXTERIOR4.Properties.DataSource = new List<CBO_TYPE>(exteriorList);
            TCBO_CHK_DISPLAY.Properties.DataSource = new List<CBO_TYPE>(exteriorList);
            TCBO_CHK_INSIDE.Properties.DataSource = new List<CBO_TYPE>(exteriorList);

            List<CBO_TYPE> chargeList = new List<CBO_TYPE>();
            chargeList.Add(new CBO_TYPE { Value = "완료", Text = "완료" });
            chargeList.Add(new CBO_TYPE { Value = "미완료", Text = "미완료" });
            // chargeList differs from the earlier ChargeList only by case. This one holds the
            // fixed charge-state values, not the user list.
            TCBO_CHK_CHARGE.Properties.DataSource = chargeList;

            // ✅ 7. 유상 구분 콤보박스 바인딩 ★
            List<CBO_TYPE> yusangSpecialList = new List<CBO_TYPE>();
            // The empty item means no special choice. IsYusangMode then falls back to the master
            // row's YUMUSANG_CD.
            yusangSpecialList.Add(new CBO_TYPE { Value = "", Text = "" }); // 선택안함
            yusangSpecialList.Add(new CBO_TYPE { Value = "특별무상", Text = "특별무상" });
            yusangSpecialList.Add(new CBO_TYPE { Value = "특별유상", Text = "특별유상" });
            TCBO_YUSANG_SPECIAL.Properties.DataSource = yusangSpecialList;
        }

        /// <summary>
        /// 신규 조치 등록 시 초기값 설정
        /// </summary>
        private void CreateNewTreat()
        {
            // ✅ 마스터 row 기준 초기값 설정
            currentDataRow["MODE"] = "Add";
            // MODE "Add" and a T_IDID of 0 mark the row as a new treatment, and the treatment
            // number reuses the master's receipt number.
            currentDataRow["T_IDID"] = 0;
            currentDataRow["T_TREAT_NB"] = currentDataRow["RCP_NB"]; // 마스터의 접수번호 그대로 사용
            // The date is stored as a yyyyMMdd string and parsed back with the same format string
            // for the date editor. Changing one format without the other makes ParseExact throw.
            currentDataRow["T_TREAT_DT"] = DateTime.Now.ToString("yyyyMMdd");
            currentDataRow["T_SYMPTOM_M_CD"] = "";
            currentDataRow["T_SYMPTOM_S_CD"] = "";
            currentDataRow["T_TREAT_S_CD"] = "";
            currentDataRow["T_TREAT_S_CD2"] = "";
            currentDataRow["T_TREAT_S_CD3"] = "";
            currentDataRow["T_TREAT_FG1"] = "";
            currentDataRow["T_TREAT_FG2"] = "";
            currentDataRow["T_TREAT_FG3"] = "";
            // Only the reason and status get non-empty defaults, "기타" and "미완료". The other text
            // fields start as empty strings.
            currentDataRow["T_REASON_CD"] = "기타";
            currentDataRow["T_REMARK_DC"] = "";
            currentDataRow["T_TREAT_STATUS"] = "미완료";
            currentDataRow["T_TREAT_STATUS_FG"] = "";
            currentDataRow["T_SERIAL_NO"] = "";
            // The Y/N flags are written as the integer 0, not as a bool or a string.
            currentDataRow["T_LONG_DIST_YN"] = 0;
            currentDataRow["T_LONG_DIST_CONFIRM_YN"] = 0;
            currentDataRow["T_NIGHT_SURCHARGE_YN"] = 0;
            currentDataRow["T_HQHELP_YN"] = 0;
            currentDataRow["T_MNG_NM"] = "";

            currentDataRow["T_UPGRADE_BEFORE_DC"] = "";
            currentDataRow["T_UPGRADE_AFTER_DC"] = "";
            currentDataRow["T_REMARK_DC"] = "";
            currentDataRow["CHARGE_RESNO_DC"] = "";

            // 숫자 및 점검 컬럼 초기화
            InitializeNumericFields(currentDataRow);

            // ✅ UI 컨트롤 초기값 설정 (마스터 값도 함께 표시 가능)
            // TTX_RCP_NB에 마스터 접수번호 반영
            TTX_RCP_NB.Text = currentDataRow["RCP_NB"].ToString();
            // Passing null as the format provider makes ParseExact use the current culture. The
            // all-digit format needs no culture-specific parsing anyway.
            TDTP_TREAT_DT.EditValue = DateTime.ParseExact($"{currentDataRow["T_TREAT_DT"]}", "yyyyMMdd", null);

            TCBO_REASON_CD.EditValue = currentDataRow["T_REASON_CD"];
            TCBO_TREAT_STATUS.EditValue = currentDataRow["T_TREAT_STATUS"];
            T_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // ✅ 컨트롤러 초기화
            ClearTreatControls();

            // Both symptom loaders are keyed by the master's ITEMGRP_CD, the same value
            // COMBO_DATA_INIT uses to filter the symptom list.
            DATA_FIND_CAUSE_M_COMBOONLY(currentDataRow["ITEMGRP_CD"].ToString());   //증상(중)
            DATA_FIND_TREAT_COMBOONLY(currentDataRow["ITEMGRP_CD"].ToString());   //증상(소)

            //긴급처리 화면 표시 제어
            URGENT_HIDDEN(ConvertX.ToInt32(currentDataRow["URGENT_YN"]));

            // The inspection section's visibility depends on the item group code, just as the
            // symptom lists do.
            INSPECT_HIDDEN(currentDataRow["ITEMGRP_CD"].ToString());

            // This runs last, so it reads whatever TCBO_YUSANG_SPECIAL holds after the calls above
            // have run.
            NIGHT_SURCHARGE_HIDDEN();     // ★ 유상 구분에 따른 심야할증 표시 제어
        }

        /// <summary>
        /// 특별 유상/무상 선택을 우선하고, 없으면 마스터의 유무상 구분으로 유상 여부 판단
        /// </summary>
        private bool IsYusangMode()
        {
            // A null EditValue interpolates to an empty string and falls through to the master
            // check. Example: a blank special choice with YUMUSANG_CD "유상" gives true, while
            // "특별무상" with a master of "유상" gives false.
            string yusangSpecial = $"{TCBO_YUSANG_SPECIAL.EditValue}";
            if (yusangSpecial == "특별유상") return true;
            else if (yusangSpecial == "특별무상") return false;
            else return $"{currentDataRow["YUMUSANG_CD"]}" == "유상";
        }

        /// <summary>
        /// ★ 유상 구분이 "무상"이면 심야할증 컨트롤 숨김, "유상"이면 표시
        /// </summary>
        private void NIGHT_SURCHARGE_HIDDEN()
        {
            // Without a current row there is no master value to decide from, so the visibility is
            // left as it is.
            if (currentDataRow == null) return;
            if (IsYusangMode())
            {
                TCHK_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                TCHK_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Hiding the checkbox also unchecks it, so a hidden checkbox never stays checked
                // in free mode.
                if (TCHK_NIGHT_SURCHARGE_YN.Checked)
                {
                    TCHK_NIGHT_SURCHARGE_YN.Checked = false;
                }
                // The free branch also hides T_NIGHT_SURCHARGE_YNitem, but the paid branch does
                // not show it again, so it stays hidden until other code changes it.
                T_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 숫자형 및 점검 컬럼 초기화
        /// </summary>
        private void InitializeNumericFields(DataRow row)
        {
            // The m suffix stores decimal values in the row, so these columns must accept decimal.
            row["T_INPUT_VOLTAGE"] = 0.0m;
            row["T_CHR_VOLTAGE"] = 0.0m;
            row["T_CHR_CURRENT"] = 0.0m;
            row["T_CHR_REGIST"] = 0.0m;
            row["T_CHR_REGIST_EARTH"] = 0.0m;
            row["T_CHK_EXTERIOR"] = "";
            row["T_CHK_EXTERIOR2"] = "";
            row["T_CHK_EXTERIOR3"] = "";
            row["T_CHK_EXTERIOR4"] = "";
            row["T_CHK_DISPLAY"] = "";
            row["T_CHK_INSIDE"] = "";
            row["T_CHK_CHARGE"] = "";
            // The special paid/free choice is reset to empty, so a new record starts by following
            // the master's paid/free code in IsYusangMode.
            row["T_YUSANG_SPECIAL"] = "";
            // All cost and total amounts start at zero. Their editors are among those that
            // SetControlsReadOnly always locks, except the discount field.
            row["T_TREAT_AM1"] = 0m;
            row["T_TREAT_AM2"] = 0m;
            row["T_TREAT_AM3"] = 0m;
            row["T_TREAT_AM_MAX"] = 0m;
            row["T_CHUNG_AM1"] = 0m;
            row["T_CHUNG_AM3"] = 0m;
            row["T_CHUNG_AM3_VAT"] = 0m;
            row["T_CHUNG_AM3_HAP"] = 0m;
            row["T_CHUNG_AM3_DISCOUNT"] = 0m;
        }
    }
}
