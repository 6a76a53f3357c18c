/*
 * Computes the charge for the current A/S treatment record in a DevExpress user control, and
 * checks the treatment input before saving. SET_ALL_PRICE_CALCULATE reads the current row and the
 * editors, then takes either the free path (every amount set to 0) or the paid path. The paid path
 * looks up repair, trip and urgent prices through RestCall for up to three treatment slots, takes
 * the largest repair and the largest trip price, and passes them to GET_ALL_PRICE. GET_ALL_PRICE
 * adds the item grid sums and splits each cost into supply, VAT and total through CalculatePrices.
 * The results are written to the TTX_ text boxes and any discount is then applied.
 * ValidateTreatData checks the inputs by status, compares the treatment date with AS_CLOSE_DT, and
 * rejects duplicate items and closed records.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 가격 계산하는 함수
        /// </summary>
        /// <param name="isModeChange">모드변경으로 UI처리로직 변경이 필요한 경우 true</param>
        private async Task SET_ALL_PRICE_CALCULATE(bool isModeChange = false)
        {
            // 이미 계산 중이면 무시
            if (_isCalculating) return;

            // Set before the first await, so a second call made while REST lookups are pending
            // returns at the guard above. The finally block clears the flag on every exit,
            // including the early returns and exceptions.
            _isCalculating = true;

            // Any exception from the lookups or from parsing is caught below and shown in a
            // message box, so callers never see it. Text boxes keep whatever values were written
            // before the failure.
            try
            {
                // 데이터 로우 상태 체크
                if (currentDataRow != null && currentDataRow.RowState != DataRowState.Deleted && currentDataRow.RowState != DataRowState.Detached)
                {
                    // 필요 데이터
                    var snapItemGrpCd = $"{currentDataRow["ITEMGRP_CD"]}";          // 품목군
                    // Row values are copied into local strings, and the later lookups use these
                    // copies rather than reading the row again.
                    var snapTypeMCd = $"{currentDataRow["TYPE_M_CD"]}";             // 유형
                    var snapTypeSCd = $"{currentDataRow["TYPE_S_CD"]}";             // 유형상세
                    var snapMethodMCd = FUNC_STRING.nullToEmpty($"{currentDataRow["METHOD_M_CD"]}");   // 접수구분
                    var snapChargeDeptCd = $"{currentDataRow["CHARGE_DEPT_CD"]}";   // 접수반
                    var snapAddressDc = $"{currentDataRow["ADDRESS_DC"]}";          // 현장주소
                    var snapYumusangCd = currentDataRow["YUMUSANG_CD"]?.ToString() ?? ""; // 유무상구분
                    var snapUrgentAttend = $"{currentDataRow["URGENT_ATTEND_DT"]}"; // 긴급출동
                    // The sub-type code goes to the repair and trip price lookups only when the
                    // type is "운영사업자". For any other type an empty string is sent.
                    var sTempTYPE_S_CD = snapTypeMCd == "운영사업자" ? snapTypeSCd : "";

                    // 특별유무상 체크에 따른 단가 계산
                    var yusangSpecial = TCBO_YUSANG_SPECIAL.EditValue?.ToString() ?? "";

                    // The combo value takes priority, and the row's 유무상 code is used only when the
                    // combo is empty. Combo "특별유상" with row code "무상" takes the paid branch; an
                    // empty combo with row code "유상" does too. Any other combination reaches the
                    // final else and changes nothing.
                    if (yusangSpecial == "특별무상" || (string.IsNullOrEmpty(yusangSpecial) && snapYumusangCd == "무상"))
                    {
                        // 특별무상: 출장비 0원, 수리비 0원, 긴급출동비 0원
                        TTX_TREAT_AM1.Text = "0";           // 출장비
                        TTX_TREAT_AM2.Text = "0";           // 긴급출동비
                        TTX_TREAT_AM3.Text = "0";           // 출장비+수리비+긴급출동비
                        TTX_TREAT_AM_MAX.Text = "0";        // 수리비 최대값
                        TTX_CHUNG_AM1.Text = "0";           // 출장비
                        TTX_CHUNG_AM3.Text = "0";           // 청구 금액
                        TTX_CHUNG_AM3_VAT.Text = "0";       // 청구 VAT
                        TTX_CHUNG_AM3_HAP.Text = "0";       // 청구 합계
                        TTX_CHUNG_AM3_DISCOUNT.Text = "0";  // 할인
                        TTX_URGENT.Text = "0";              // 긴급출동비 표시

                        // DISCOUNT 열 읽기전용 처리
                        if (itemView != null && itemView.Columns["DISCOUNT"] != null)
                        {
                            // Discount cannot be edited in the item grid while the charge is free.
                            // The paid branch turns editing back on.
                            itemView.Columns["DISCOUNT"].OptionsColumn.AllowEdit = false;
                        }

                        // 모드 변경 시 품목 유무상구분 변경 및 할인 0 설정
                        if (isModeChange && dtWorkSetRCP_TREATITEM != null)
                        {
                            // Item rows are rewritten only on a mode change. A normal
                            // recalculation leaves each item's 유무상 and discount as the user set
                            // them.
                            foreach (DataRow dr in dtWorkSetRCP_TREATITEM.Rows)
                            {
                                dr["YUMUSANG_DC"] = "무상";
                                dr["DISCOUNT"] = 0;
                            }
                            // Refreshes the grid so it shows the values just written into the
                            // DataTable.
                            GRID_ITEM_USE.RefreshDataSource();
                        }
                    }
                    else if (yusangSpecial == "특별유상" || (string.IsNullOrEmpty(yusangSpecial) && snapYumusangCd == "유상"))
                    {
                        // 특별유상 또는 일반유상
                        if (itemView != null && itemView.Columns["DISCOUNT"] != null)
                        {
                            itemView.Columns["DISCOUNT"].OptionsColumn.AllowEdit = true;
                        }

                        // 모드 변경 시 품목 유무상구분 변경
                        if (isModeChange && dtWorkSetRCP_TREATITEM != null)
                        {
                            foreach (DataRow dr in dtWorkSetRCP_TREATITEM.Rows)
                            {
                                // Unlike the free branch, the paid branch sets only 유무상 and keeps
                                // existing discount values.
                                dr["YUMUSANG_DC"] = "유상";
                            }
                            GRID_ITEM_USE.RefreshDataSource();
                        }

                        // 유상일 경우: 출장비와 수리비 계산 수행
                        var call = new RestCall(userInfo);

                        //
                        // 수리비 계산
                        //

                        // 수리비 - 각 조치구분별 금액 조회
                        var repairPrices = new decimal[3]; // VAT 포함된 금액
                        // Each entry is true when PRICE_FG is "별도" and false for any other value.
                        // Empty slots and slots with no price row default to true.
                        var repairFgArray = new bool[3];   // 각 조치별 부가가치세 포함 여부

                        // Slot i uses the combos FG1..FG3 and CD1..CD3 in order. The trip loop
                        // below repeats the same mapping.
                        for (int i = 0; i < 3; i++)
                        {
                            var treatFgCombo = (i == 0) ? TCBO_TREAT_FG1 : (i == 1) ? TCBO_TREAT_FG2 : TCBO_TREAT_FG3;
                            var treatCdCombo = (i == 0) ? TCBO_TREAT_CD1 : (i == 1) ? TCBO_TREAT_CD2 : TCBO_TREAT_CD3;

                            var treatFg = treatFgCombo.EditValue?.ToString() ?? "";
                            var treatCd = treatCdCombo.EditValue?.ToString() ?? "";


                            // A slot missing either its 구분 or its code counts as 0 and makes no
                            // lookup.
                            if (string.IsNullOrEmpty(treatFg) || string.IsNullOrEmpty(treatCd))
                            {
                                repairPrices[i] = 0;
                                repairFgArray[i] = true; 
                                continue;
                            }

                            // Each slot's lookup is awaited before the next starts, so the three
                            // requests run one after another.
                            var vpricelist = await call.GetCalletoRepairPrice(sTempTYPE_S_CD, snapItemGrpCd, treatFg, treatCd);

                            if (vpricelist != null && vpricelist.Count() > 0)
                            {
                                // Only the first returned price row is used.
                                var price = vpricelist.First().PRICE_UM;
                                var priceFg = vpricelist.First().PRICE_FG;

                                // 부가세 부분 체크
                                repairFgArray[i] = priceFg == "별도";

                                // VAT 포함된 금액
                                if (priceFg == "포함")
                                {
                                    repairPrices[i] = price; // 금액에 포함되어 있음
                                }
                                else
                                {
                                    // Any PRICE_FG other than "포함" is grossed up by 10% and
                                    // rounded to 2 decimals. For example, PRICE_UM 20000 marked
                                    // "별도" becomes 22000.00.
                                    repairPrices[i] = Math.Round(price * 1.1M, 2); // 부가세 포함
                                }
                            }
                            else
                            {
                                repairPrices[i] = 0;
                                repairFgArray[i] = true;
                            }
                        }

                        // 수리비 최대값
                        var maxRepairIndex = Array.IndexOf(repairPrices, repairPrices.Max());
                        // Only the largest slot price is charged, not the sum of the slots.
                        // Array.IndexOf returns the first index holding the maximum, so {0, 22000,
                        // 22000} picks index 1, and three empty slots give 0 at index 0.
                        var repairMax = repairPrices[maxRepairIndex];
                        var repairFgResult = repairFgArray[maxRepairIndex];

                        // UI 표시: 최대 수리비
                        TTX_TREAT_AM_MAX.Text = string.Format("{0:#,##0}", repairMax);

                        //
                        // 출장비 계산
                        //
                        var tripPrices = new decimal[3]; // 출장비
                        // Holds the raw PRICE_FG text. Empty slots and slots with no price row
                        // default to "별도".
                        var tripFgArray = new string[3]; // 출장비 별도포함 여부

                        for (int i = 0; i < 3; i++)
                        {
                            var treatFgCombo = (i == 0) ? TCBO_TREAT_FG1 : (i == 1) ? TCBO_TREAT_FG2 : TCBO_TREAT_FG3;
                            var treatCdCombo = (i == 0) ? TCBO_TREAT_CD1 : (i == 1) ? TCBO_TREAT_CD2 : TCBO_TREAT_CD3;

                            var treatFg = treatFgCombo.EditValue?.ToString() ?? "";
                            var treatCd = treatCdCombo.EditValue?.ToString() ?? "";

                            if (string.IsNullOrEmpty(treatFg) || string.IsNullOrEmpty(treatCd))
                            {
                                tripPrices[i] = 0;
                                tripFgArray[i] = "별도";
                                continue;
                            }

                            // The treatment code is sent only when the 접수구분 is "A/S접수"; any other
                            // value sends the literal "ZZZ" in its place. The charge department
                            // and site address are passed to this lookup too.
                            var vtriplist = await call.GetCalletoTripPrice(sTempTYPE_S_CD, snapItemGrpCd, treatFg, snapMethodMCd == "A/S접수" ? treatCd : "ZZZ", snapChargeDeptCd, snapAddressDc);

                            if (vtriplist != null && vtriplist.Count() > 0)
                            {
                                // Trip prices are stored as returned, without the 10% gross-up
                                // used for repair. Their tax handling comes later from the flag
                                // passed to GET_ALL_PRICE.
                                tripPrices[i] = vtriplist.First().PRICE_UM;
                                tripFgArray[i] = vtriplist.First().PRICE_FG;
                            }
                            else
                            {
                                tripPrices[i] = 0;
                                tripFgArray[i] = "별도";
                            }
                        }

                        // 출장비 최대값
                        var maxTripIndex = Array.IndexOf(tripPrices, tripPrices.Max());
                        // Uses the same first-maximum rule as repair. The flag comes from the same
                        // slot as the chosen price, so on a tie the earliest slot's flag is used.
                        var tripMax = tripPrices[maxTripIndex];
                        var tripFgResult = tripFgArray[maxTripIndex];

                        // 심야 출장비 할증 체크 (UI에서 체크된 경우에만 추가)
                        var isNightSurcharge = TCHK_NIGHT_SURCHARGE_YN?.Checked ?? false;
                        if (isNightSurcharge)
                        {
                            // Added after the maximum is picked, so the surcharge applies once
                            // however many slots are filled. It appears both in the displayed trip
                            // amount and in the amount sent to GET_ALL_PRICE.
                            tripMax += 5000; // UI에서 체크된 경우에만 심야할증 추가
                        }

                        // 갑지 / 을지 공통표시 : 출장비
                        var finalTripAmount = tripMax;
                        // Stays 0 unless the urgent lookup below runs and returns a row.
                        var finalUrgentAmount = 0m;

                        //
                        // 긴급출동
                        //
                        var finalurgentFg = "포함";
                        // Both the date editor and the row's URGENT_ATTEND_DT must be non-empty.
                        // Otherwise TTX_URGENT keeps its previous text, the urgent cost is 0 and
                        // the flag is "포함".
                        if (DT_URGENT_ATTEND_DT.EditValue != null && !string.IsNullOrEmpty(snapUrgentAttend))
                        {
                            var vurgentlist = await call.GetCalletoUrgentPrice(snapChargeDeptCd, snapItemGrpCd);

                            // Only the first row's YUSANG_AM and PRICE_FG are used, both for the
                            // display and for the tax flag.
                            if (vurgentlist.Count() > 0)
                            {
                                TTX_URGENT.Text = string.Format("{0:#,##0}", vurgentlist.First().YUSANG_AM);
                                finalUrgentAmount = vurgentlist.First().YUSANG_AM;
                                finalurgentFg = vurgentlist.First().PRICE_FG;
                            }
                            else
                            {
                                TTX_URGENT.Text = "0";
                                finalUrgentAmount = 0;
                                finalurgentFg = "포함";
                            }
                        }


                        // UI 표시: 출장비 (계산된 출장비 사용)
                        TTX_CHUNG_AM1.Text = string.Format("{0:#,##0}", finalTripAmount);
                        // 출장비 + 수리비
                        // repairMax is already VAT-inclusive (별도 prices were grossed up above)
                        var resultAmList = GET_ALL_PRICE(repairMax, tripMax, finalUrgentAmount, false, tripFgResult == "별도", finalurgentFg == "별도");

                        // UI 표시: 출장비 + 수리비 (VAT 제외)
                        TTX_CHUNG_AM3.Text = string.Format("{0:#,##0}", resultAmList[0]);
                        // UI 표시: VAT
                        TTX_CHUNG_AM3_VAT.Text = string.Format("{0:#,##0}", resultAmList[1]);
                        // UI 표시: 출장비 + 수리비 (VAT 포함)
                        TTX_CHUNG_AM3_HAP.Text = string.Format("{0:#,##0}", resultAmList[2]);

                        // 할인 계산: 할인이 있으면 할인 후 금액으로 표시
                        var discount = ConvertX.ToDecimal(TTX_CHUNG_AM3_DISCOUNT.Text);
                        // This branch never writes the discount text box, so a discount entered
                        // earlier stays in place and is applied again to each newly computed
                        // total.
                        if (discount != 0)
                        {
                            // Re-reads the total just formatted with "#,##0". The discount is
                            // therefore taken from the whole-unit displayed total, not from the
                            // 2-decimal value in resultAmList.
                            var chungHap = ConvertX.ToDecimal(TTX_CHUNG_AM3_HAP.Text);
                            var chungHapAfterDiscount = chungHap - discount;

                            // A discount equal to or larger than the total sets all three fields
                            // to 0 instead of showing a negative amount.
                            if (chungHapAfterDiscount <= 0)
                            {
                                // 할인 후 금액이 0 이하면 모두 0으로 설정
                                TTX_CHUNG_AM3.Text = "0";
                                TTX_CHUNG_AM3_VAT.Text = "0";
                                TTX_CHUNG_AM3_HAP.Text = "0";
                            }
                            else
                            {
                                // 할인 후 금액으로 재계산
                                // 공급가액 = (할인 후 합계 / 1.1)을 1원 단위로 반올림
                                var chungAfterDiscount = Math.Round(chungHapAfterDiscount / 1.1m, 0, MidpointRounding.AwayFromZero);
                                // VAT = 할인 후 합계 - 공급가액
                                var chungVatAfterDiscount = chungHapAfterDiscount - chungAfterDiscount;

                                // Example: a total of 55,000 with a 5,000 discount gives 50,000.
                                // Supply rounds 45,454.545... to 45,455 and VAT is 4,545, so
                                // supply plus VAT always equals the discounted total.
                                TTX_CHUNG_AM3.Text = string.Format("{0:#,##0}", chungAfterDiscount);
                                TTX_CHUNG_AM3_VAT.Text = string.Format("{0:#,##0}", chungVatAfterDiscount);
                                TTX_CHUNG_AM3_HAP.Text = string.Format("{0:#,##0}", chungHapAfterDiscount);
                            }
                        }
                    }
                    else
                    {
                        // 유무상 구분이 없으면 계산하지 않음
                        return;
                    }
                }
                else
                {
                    // When the row is missing, deleted or detached, nothing is recalculated and
                    // the displayed amounts stay unchanged.
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"금액 계산 중 오류가 발생했습니다.\n{ex.Message}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _isCalculating = false;
            }
        }

        /// <summary>
        /// 출장비 + 수리비 계산 함수 (별도/포함 여부에 따라 다르게 계산)
        /// </summary>
        /// <param name="repairCost">수리비</param>
        /// <param name="visitCost">출장비</param>
        /// <param name="urgentCost">긴급출동비</param>
        /// <param name="isRepairTaxSeparate">수리비 부가세 별도 여부 (true: V+, false: W+)</param>
        /// <param name="isVisitTaxSeparate">출장비 부가세 별도 여부 (true: V+, false: W+)</param>
        /// <param name="isUrgentTaxSeparate">긴급출동비 부가세 별도 여부 (true: V+, false: W+)</param>
        public List<decimal> GET_ALL_PRICE(decimal repairCost, decimal visitCost, decimal urgentCost,
            bool isRepairTaxSeparate, bool isVisitTaxSeparate, bool isUrgentTaxSeparate)
        {
            // Returns three values in a fixed order: index 0 is supply, 1 is VAT, 2 is total, and
            // the caller reads them by position. Each value is the item grid sum plus the split
            // repair, trip and urgent costs.
            var amList = new List<decimal>();
            // The same 10% rate is used for all three cost splits.
            var taxRate = 0.1M;

            // 새로운 품목 그리드 데이터 계산
            decimal newTSupply = 0, newTTax = 0, newTTotal = 0;

            if (dtWorkSetRCP_TREATITEM != null && dtWorkSetRCP_TREATITEM.Rows.Count > 0)
            {
                // Deleted and detached rows are left out. AM, VAT and HAP_AM are summed as stored
                // on each item row and not recomputed here.
                EnumerableRowCollection<DataRow> items = dtWorkSetRCP_TREATITEM.AsEnumerable()
                    .Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached);

                newTSupply = items.Sum(s => ConvertX.ToDecimal(s["AM"]));
                newTTax = items.Sum(s => ConvertX.ToDecimal(s["VAT"]));
                newTTotal = items.Sum(s => ConvertX.ToDecimal(s["HAP_AM"]));
            }

            // Repair is split with the caller's flag; the paid branch passes false, so repairCost
            // is treated as already including VAT.
            CalculatePrices(repairCost, isRepairTaxSeparate, taxRate, out decimal repairAm, out decimal repairVat, out decimal repairHap);

            // 출장비 계산 - UI 표시 값 기준 VAT 포함
            CalculatePrices(visitCost, isVisitTaxSeparate, taxRate, out decimal visitAm, out decimal visitVat, out decimal visitHap);

            // 긴급출동
            CalculatePrices(urgentCost, isUrgentTaxSeparate, taxRate, out decimal urgentAm, out decimal urgentVat, out decimal urgentHap);

            // CalculatePrices keeps supply plus tax equal to total for each cost. So totalAm +
            // totalVat equals totalHap whenever each item row's AM plus VAT equals its HAP_AM.
            var totalAm = newTSupply + repairAm + visitAm + urgentAm;
            var totalVat = newTTax + repairVat + visitVat + urgentVat;
            var totalHap = newTTotal + repairHap + visitHap + urgentHap;
            
            // Rounded to 2 decimals only. The caller formats with "#,##0", which shows whole
            // units.
            amList.Add(Math.Round(totalAm, 2));
            amList.Add(Math.Round(totalVat, 2));
            amList.Add(Math.Round(totalHap, 2));

            return amList;
        }

        /// <summary>
        /// Splits one cost into supply, VAT and total at the given rate, rounding to 2 decimals
        /// with midpoints away from zero. The remaining part is always found by addition or
        /// subtraction, so supply + tax equals total exactly.
        /// </summary>
        private void CalculatePrices(
            decimal cost,               // 계산 기준 금액 (통화 단위)
            bool isTaxSeparate,         // 세금 별도 여부
            decimal taxRate,            // 세율 (예: 0.1 = 10%)
            out decimal supply,         // 공급가액 (세전)
            out decimal tax,            // 부가세 (세금)
            out decimal total)          // 합계금액 (세후)
        {
            if (isTaxSeparate)
            {
                // Tax-separate case: cost is the pre-tax supply. For 10,000 at 0.1 the tax is
                // 1,000.00 and the total is 11,000.00.
                supply = cost;
                tax = Math.Round((decimal)(supply * taxRate), 2, MidpointRounding.AwayFromZero);
                total = supply + tax;
            }
            else
            {
                // Tax-included case: cost already contains the tax. For 10,001, supply is 10,001 /
                // 1.1 = 9,091.8181..., rounded to 9,091.82, and tax is the remainder 909.18.
                total = cost;
                supply = Math.Round((decimal)(total / (1.0m + taxRate)), 2, MidpointRounding.AwayFromZero);
                tax = total - supply;
            }
        }

        /// <summary>
        /// Returns CLOSE_DT from the AS_MONTH_CLOSE row with the latest INSRT_DT, in the database
        /// named by userInfo.INFDB_NAME. With no row or a DBNull value it returns the current time,
        /// so ValidateTreatData then rejects any treatment date up to now.
        /// </summary>
        private DateTime AS_CLOSE_DT()
        {
            var sSql = new StringBuilder();
            sSql.AppendLine("SELECT TOP(1) CLOSE_DT FROM " + userInfo.INFDB_NAME + "..[AS_MONTH_CLOSE] ORDER BY INSRT_DT DESC");
            var dt = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sSql.ToString());
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["CLOSE_DT"] != DBNull.Value)
            {
                return dt.Rows[0].Field<DateTime>("CLOSE_DT");
            }
            else return DateTime.Now;
        }

        /// <summary>
        /// Runs its checks in a fixed order and stops at the first failure, showing a message and
        /// returning false. It returns true only when every check passes, and each call queries the
        /// close date once.
        /// </summary>
        private bool ValidateTreatData()
        {
            // 조치상태 체크
            if (TCBO_TREAT_STATUS.EditValue == null || ($"{TCBO_TREAT_STATUS.EditValue}").Length < 1)
            {
                XtraMessageBox.Show("조치상태를 입력하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // 조치구분이 공백이 아닌데 조치코드가 공백일때 메시지 표시
            if (TCBO_TREAT_FG1.EditValue != null && $"{TCBO_TREAT_FG1.EditValue}".Length >= 1)
            {
                // A code is required only for a slot whose 구분 is filled. A code with an empty 구분
                // passes this check.
                if (TCBO_TREAT_CD1.EditValue == null || $"{TCBO_TREAT_CD1.EditValue}".Length < 1)
                {
                    XtraMessageBox.Show("조치구분 1에 해당하는 조치 코드를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            if (TCBO_TREAT_FG2.EditValue != null && $"{TCBO_TREAT_FG2.EditValue}".Length >= 1)
            {
                if (TCBO_TREAT_CD2.EditValue == null || $"{TCBO_TREAT_CD2.EditValue}".Length < 1)
                {
                    XtraMessageBox.Show("조치구분 2에 해당하는 조치 코드를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            if (TCBO_TREAT_FG3.EditValue != null && $"{TCBO_TREAT_FG3.EditValue}".Length >= 1)
            {
                if (TCBO_TREAT_CD3.EditValue == null || $"{TCBO_TREAT_CD3.EditValue}".Length < 1)
                {
                    XtraMessageBox.Show("조치구분 3에 해당하는 조치 코드를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // 처리일자 체크
            if ($"{TCBO_TREAT_STATUS.EditValue}" == "조치 완료" || $"{TCBO_TREAT_STATUS.EditValue}" == "조치 완료(전화상담)" || $"{TCBO_TREAT_STATUS.EditValue}" == "접수 취소")
            {
                // For completed, phone-completed and cancelled statuses, the date must be present,
                // not DBNull and not DateTime.MinValue.
                if ((TDTP_TREAT_DT.EditValue == null || TDTP_TREAT_DT.EditValue == DBNull.Value) || Convert.ToDateTime(TDTP_TREAT_DT.EditValue) == DateTime.MinValue)
                {
                    XtraMessageBox.Show("처리일자를 입력하세요!");
                    return false;
                }
            }

            // 마감일자 체크
            var closeDt = AS_CLOSE_DT();
            // For other statuses an empty date is still checked. A null EditValue converts to
            // DateTime.MinValue (DBNull is treated the same way), which is always on or before the close date and is rejected.
            if (Convert.ToDateTime(TDTP_TREAT_DT.EditValue == DBNull.Value ? null : TDTP_TREAT_DT.EditValue) <= closeDt)
            {
                // The comparison is <=, so a treatment date equal to the close date is rejected as
                // well.
                XtraMessageBox.Show($"마감일자 {closeDt:yyyy/MM/dd} 이전으로 조치일을 저장할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // 조치완료일 경우 체크
            if ($"{TCBO_TREAT_STATUS.EditValue}" == "조치 완료")
            {
                // The checks in this block apply only to "조치 완료"; "조치 완료(전화상담)" skips them.
                if (TTX_SERIAL_NO.Text.Length < 1)
                {
                    XtraMessageBox.Show("시리얼 No.를 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (TCBO_REASON_CD.Text.Length < 1)
                {
                    XtraMessageBox.Show("서비스귀책을 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (TCBO_SYMPTOM_M_CD.EditValue == null || ($"{TCBO_SYMPTOM_M_CD.EditValue}").Length < 1)
                {
                    XtraMessageBox.Show("원인을 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (TCBO_SYMPTOM_S_CD.EditValue == null || ($"{TCBO_SYMPTOM_S_CD.EditValue}").Length < 1)
                {
                    XtraMessageBox.Show("원인상세를 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (TTX_MNG_NM.Text.Length < 1)
                {
                    XtraMessageBox.Show("배석자를 입력하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Fails when all three combos have ItemIndex below 1, so both index 0 and -1 count
                // as no selection.
                if (TCBO_TREAT_FG1.ItemIndex < 1 && TCBO_TREAT_FG2.ItemIndex < 1 && TCBO_TREAT_FG3.ItemIndex < 1)
                {
                    XtraMessageBox.Show("조치구분을 입력하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Firmware before and after text is required for every METHOD_L_CD except "B2C".
                if ($"{currentDataRow["METHOD_L_CD"]}" != "B2C" && (TTX_UPGRADE_BEFORE_DC.Text.Length < 1 || TTX_UPGRADE_AFTER_DC.Text.Length < 1))
                {
                    XtraMessageBox.Show("펌웨어 버전을 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if ($"{TCBO_TREAT_FG1.EditValue}" == "부품교체" ||
                    $"{TCBO_TREAT_FG2.EditValue}" == "부품교체" ||
                    $"{TCBO_TREAT_FG3.EditValue}" == "부품교체")
                {
                    // Counts every row in the item table, including rows whose MODE is "Delete".
                    if (dtWorkSetRCP_TREATITEM.Rows.Count < 1)
                    {
                        XtraMessageBox.Show("사용한 자재를 선택해주세요!", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            else
            {
                // 조치상태가 재약속("미방문재약속" 또는 "방문후재약속")일 경우 재방문 사유 필수 입력
                if ($"{TCBO_TREAT_STATUS.EditValue}" == "미방문재약속" || $"{TCBO_TREAT_STATUS.EditValue}" == "방문후재약속")
                {
                    // Applies only to statuses other than "조치 완료", and only the two 재약속 statuses
                    // need a reason.
                    if (TCBO_TREAT_STATUS_FG.EditValue == null || ($"{TCBO_TREAT_STATUS_FG.EditValue}").Length < 1)
                    {
                        XtraMessageBox.Show("조치상태가 재약속일 경우 재방문 사유를 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }

            // 품목 중복 체크
            if (dtWorkSetRCP_TREATITEM != null && dtWorkSetRCP_TREATITEM.Rows.Count > 0)
            {
                // Rows whose MODE is "Delete" are skipped. Two rows with the same ITEM_CD and
                // YUMUSANG_DC conflict, but the same item code once as 유상 and once as 무상 is
                // allowed.
                var duplicateGroups = dtWorkSetRCP_TREATITEM.AsEnumerable()
                    .Where(w => w.Field<string>("MODE") != "Delete")
                    .GroupBy(g => new { ITEM_CD = g.Field<string>("ITEM_CD"), YUMUSANG_DC = g.Field<string>("YUMUSANG_DC") })
                    .Where(g => g.Count() > 1);

                if (duplicateGroups.Any())
                {
                    XtraMessageBox.Show("중복된 품목이 있습니다. 같은 품목코드와 유무상구분이 중복될 수 없습니다.", "중복 품목 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // 마감확인
            if (ConvertX.ToDecimal(currentDataRow["T_CLOSE_YN"]) == 1 || ConvertX.ToDecimal(currentDataRow["T_CX2_CLOSE_YN"]) == 1)
            {
                // The closed-record check runs last, after all input checks. A value of 1 in
                // either T_CLOSE_YN or T_CX2_CLOSE_YN blocks saving.
                XtraMessageBox.Show("마감된 조치정보는 수정할 수 없습니다.", "마감된 항목", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }
    }
}
