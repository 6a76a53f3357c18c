/*
 * Calculates settlement amounts for each work row in dtWorkSet1, using price and code tables that
 * are queried fresh through proxyService every time the method runs. DATA_COLLECT1 loads its
 * lookup tables first and then walks the work rows. A row gets fees only when T_TREAT_STATUS is
 * "조치 완료" and YUMUSANG_CD is "무상" or "특별무상". For such a row, up to three treatment codes are
 * mapped to price ids, and the largest agency fee is kept. An urgent fee is added when the row is
 * urgent and that is confirmed. Every row's CX_HAP_* totals are rebuilt from the long-trip, agency
 * and urgent parts, and the table is committed with AcceptChanges.
 */
namespace bririTro.UX_ASCOSTEL
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;

    using System.Collections.Generic;
    using System.Linq;
    using System.Text;


    public partial class AS_MAINTREATCALC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The method takes no input and returns nothing; its results are written into the CX_* and
        /// MODE columns of dtWorkSet1. All lookup tables are locals, so each call queries the
        /// database again. A query whose RTN_CODE is not positive leaves its table as the empty
        /// DataTable created here, and every later match against that table finds no rows.
        /// </summary>
        private void DATA_COLLECT1()
        {
            //가격
            DataTable dtPrice = new DataTable();
            //장거리 가격
            DataTable dtPrice_Trip = new DataTable();
            //거래처별 작업비 가격
            DataTable dtPrice_Dept = new DataTable();
            //배송비군코드
            DataTable dtShip_T_Cd = new DataTable();
            //조치코드
            DataTable dtTreat_Cd = new DataTable();
            //긴급조치 선정비
            DataTable dtUrgentPrice = new DataTable();

            //가격정보
            System.Text.StringBuilder SQL_TEXT = new System.Text.StringBuilder();
            // This is the general repair price list. IDID_ORG is the key that treatment codes map
            // to, and PRICE_FG decides whether PRICE_UM2 is treated as VAT-inclusive or net in the
            // branches below.
            SQL_TEXT.AppendLine("SELECT IDID");
            SQL_TEXT.AppendLine(", IDID_ORG");
            SQL_TEXT.AppendLine(", PRICE_FG");
            SQL_TEXT.AppendLine(", PRICE_UM2");
            SQL_TEXT.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE ");

            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            // The returned table is used only when RTN_CODE is positive; otherwise dtPrice stays
            // the empty table declared above, and the same rule holds for every query that
            // follows.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL_TEXT.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtPrice = rtnSQL.RTN_DATATABLE;
            }

            //거래처별 가격
            SQL_TEXT.Clear();
            // This query loads department-specific prices keyed by IDID_ORG plus DEPT_CD. Later,
            // DEPT_CD is compared with the work row's CHARGE_DEPT_CD to decide whether these
            // prices replace the general ones.
            SQL_TEXT.AppendLine("SELECT IDID "); 
            SQL_TEXT.AppendLine(", IDID_ORG "); 
            SQL_TEXT.AppendLine(", DEPT_CD "); 
            SQL_TEXT.AppendLine(", PRICE_FG "); 
            SQL_TEXT.AppendLine(", PRICE_UM2 "); 
            SQL_TEXT.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE_DEPT ");

            rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL_TEXT.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtPrice_Dept = rtnSQL.RTN_DATATABLE;
            }

            //배송비 코드,조치 코드
            SQL_TEXT.Clear();
            // This loads the codes of group SHIP_T, with IDID aliased to IDID_ORG.
            SQL_TEXT.AppendLine("SELECT IDID AS IDID_ORG ");
            SQL_TEXT.AppendLine(", G_CD ");
            SQL_TEXT.AppendLine(", L_CD ");
            SQL_TEXT.AppendLine(", M_CD ");
            SQL_TEXT.AppendLine(", S_CD ");
            SQL_TEXT.AppendLine(", KEY_CD ");
            SQL_TEXT.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_CODE ");
            SQL_TEXT.AppendLine("WHERE G_CD = 'SHIP_T' ");

            rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL_TEXT.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtShip_T_Cd = rtnSQL.RTN_DATATABLE;
            }

            //장거리 단가
            SQL_TEXT.Clear();
            // This loads a long-distance price list with the same column layout as the general
            // price list.
            SQL_TEXT.AppendLine("SELECT IDID");
            SQL_TEXT.AppendLine(", IDID_ORG");
            SQL_TEXT.AppendLine(", PRICE_FG");
            SQL_TEXT.AppendLine(", PRICE_UM2");
            SQL_TEXT.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_TRIP_PRICE ");

            rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL_TEXT.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtPrice_Trip = rtnSQL.RTN_DATATABLE;
            }

            //조치 코드 세트
            SQL_TEXT.Clear();
            // This loads the treatment code set. Aliasing IDID as IDID_ORG lets the ids found here
            // be compared directly with IDID_ORG in both price tables. L_CD, M_CD and S_CD are
            // matched against the row's item group, treatment class and treatment sub-code.
            SQL_TEXT.AppendLine("SELECT IDID AS IDID_ORG ");
            SQL_TEXT.AppendLine(", L_CD ");
            SQL_TEXT.AppendLine(", M_CD ");
            SQL_TEXT.AppendLine(", S_CD ");
            SQL_TEXT.AppendLine(", KEY_CD ");
            SQL_TEXT.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_CODE ");
            SQL_TEXT.AppendLine("WHERE G_CD = 'TREAT' ");

            rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL_TEXT.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtTreat_Cd = rtnSQL.RTN_DATATABLE;
            }

            SQL_TEXT.Clear();
            // This loads the urgent fee per department and item group. ISNULL turns a missing
            // URGENT_AM into 0, and the alias PRICE_UM2 lets the same PRICE_FG VAT logic be
            // applied to it as to the repair prices.
            SQL_TEXT.AppendLine("SELECT IDID ");
            SQL_TEXT.AppendLine(",DEPT_CD ");
            SQL_TEXT.AppendLine(",ITEMGRP_S_CD ");
            SQL_TEXT.AppendLine(",PRICE_FG ");
            SQL_TEXT.AppendLine(", ISNULL(URGENT_AM,0) AS PRICE_UM2 ");
            SQL_TEXT.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_URGENT (NOLOCK) ");

            rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL_TEXT.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtUrgentPrice = rtnSQL.RTN_DATATABLE;
            }

            //로직
            string sDivPrice = "";
            decimal iLongTripAM = 0;
            decimal iLongTripV = 0;
            decimal iLongTripH = 0;
            decimal iAM = 0;
            decimal iV = 0;
            decimal iH = 0;
            decimal iAM2 = 0;
            decimal iV2 = 0;
            decimal iH2 = 0;
            decimal iAM3 = 0;
            decimal iV3 = 0;
            decimal iH3 = 0;
            decimal iAMU = 0;
            decimal iVU = 0;
            decimal iHU = 0;
            long iIDID_ORG1 = 0;
            long iIDID_ORG2 = 0;
            long iIDID_ORG3 = 0;
            decimal iUrgentAM = 0;
            decimal iUrgentV = 0;
            decimal iUrgentH = 0;

            // Each work row is updated in place. The accumulators are reset at the top of every
            // pass, so an amount from one row cannot carry into the next.
            foreach (DataRow drWork in dtWorkSet1.Rows)
            {
                sDivPrice = "";
                iLongTripAM = 0;
                iLongTripV = 0;
                iLongTripH = 0;
                iAM = 0;
                iV = 0;
                iH = 0;
                iAM2 = 0;
                iV2 = 0;
                iH2 = 0;
                iAM3 = 0;
                iV3 = 0;
                iH3 = 0;
                iAMU = 0;
                iVU = 0;
                iHU = 0;
                iIDID_ORG1 = 0;
                iIDID_ORG2 = 0;
                iIDID_ORG3 = 0;
                iUrgentAM = 0;
                iUrgentV = 0;
                iUrgentH = 0;

                //2018-0713 조치완료일때만 조치비 원단위로 계산
                if (ConvertX.ToString(drWork["T_TREAT_STATUS"]) == "조치 완료")
                {
                    // string.Format turns DBNull into an empty string, so a row with a null
                    // YUMUSANG_CD falls to the else branch and gets zero agency and urgent fees.
                    if (string.Format("{0}", drWork["YUMUSANG_CD"]) == "무상" || string.Format("{0}", drWork["YUMUSANG_CD"]) == "특별무상")
                    {
                        sDivPrice = "PRICE_UM2";

                        // The first candidate looks up the price id for (ITEMGRP_CD, TREAT_FG1,
                        // TREAT_S_CD). The query is deferred, so Count() and First() below each
                        // run the filter again. If several code rows match, the first in result
                        // order wins, and the query sets no ORDER BY.
                        var TempIDID = dtTreat_Cd.AsEnumerable().Where(w => w.Field<string>("L_CD") == string.Format("{0}", drWork["ITEMGRP_CD"]) 
                                                                                            && w.Field<string>("M_CD") == string.Format("{0}", drWork["TREAT_FG1"]) 
                                                                                            && w.Field<string>("S_CD") == string.Format("{0}", drWork["TREAT_S_CD"])
                                                                                          ).Select(s => s.Field<long>("IDID_ORG"));

                        // When no code matches, the id stays 0. The price lookup can then only
                        // find a row stored under IDID_ORG 0; otherwise all three amounts for this
                        // candidate end up 0.
                        if (TempIDID == null || TempIDID.Count() < 1)
                        {
                            iIDID_ORG1 = 0;
                        }
                        else
                        {
                            iIDID_ORG1 = TempIDID.First();
                        }

                        // The department table is used only if it holds at least one row for this
                        // id and CHARGE_DEPT_CD; otherwise the general price for the id is taken.
                        // Both queries are deferred and capture iIDID_ORG1, so that variable must
                        // not change before drTemp1 is read below.
                        IEnumerable<DataRow> drTemp1 = null;
                        //iIDID_ORG1 과 같고 부서코드도 같은놈이 하나라도 있으면 드갑시다
                        if (dtPrice_Dept.AsEnumerable().Where(w => w.Field<long>("IDID_ORG") == iIDID_ORG1 
                                                                && w.Field<string>("DEPT_CD") == string.Format("{0}", drWork["CHARGE_DEPT_CD"])
                                                              ).Count() < 1)

                        {
                            drTemp1 = dtPrice.AsEnumerable().Where(w => w.Field<long>("IDID_ORG") == iIDID_ORG1).Select(s => s);
                        }
                        else
                        {
                            // If several department rows share this id and department, First()
                            // below takes whichever one arrives first.
                            drTemp1 = dtPrice_Dept.AsEnumerable().Where(w => w.Field<long>("IDID_ORG") == iIDID_ORG1 
                                                                            && w.Field<string>("DEPT_CD") == string.Format("{0}", drWork["CHARGE_DEPT_CD"])
                                                                       ).Select(s => s);
                        }

                        // A candidate with no price row gets a fee of 0, so it loses any later
                        // comparison with a candidate that has a price.
                        if (drTemp1 == null || drTemp1.Count() < 1)
                        {
                            iAM = 0; iV = 0; iH = 0;
                        }
                        else
                        {
                            // PRICE_FG "포함" treats PRICE_UM2 as a VAT-inclusive total and backs
                            // out 10% VAT. For example, 15000 gives iH 15000, and 15000/1.1 =
                            // 13636.36 rounds to iAM 13636, leaving iV 1364. Taking iV as the
                            // difference keeps iAM + iV exactly equal to iH.
                            if (drTemp1.First().Field<string>("PRICE_FG") == "포함")
                            {
                                iH = decimal.Round(drTemp1.First().Field<decimal>("PRICE_UM2"), 0, MidpointRounding.AwayFromZero);
                                iAM = decimal.Round(iH / (decimal)1.1, 0, MidpointRounding.AwayFromZero);
                                iV = iH - iAM;
                            }
                            else
                            {
                                // Any other PRICE_FG, including null, treats PRICE_UM2 as the net
                                // amount and adds 10% VAT rounded away from zero. For example,
                                // 12345 gives iAM 12345, iV 1234.5 rounded to 1235, and iH 13580.
                                iAM = decimal.Round(drTemp1.First().Field<decimal>("PRICE_UM2"), 0, MidpointRounding.AwayFromZero);
                                iV = decimal.Round(iAM * (decimal)0.1, 0, MidpointRounding.AwayFromZero);
                                iH = iAM + iV;
                            }
                        }

                        // Candidate 1 is written unconditionally as the baseline. Candidates 2 and
                        // 3 replace it only when their net amount is strictly larger.
                        drWork["CX_AGENCY"] = iAM;         //소계
                        drWork["CX_AGENCYV"] = iV;          //부가세
                        drWork["CX_AGENCYH"] = iH;          //합계


                        // The second candidate repeats the same lookup with TREAT_FG2 and
                        // TREAT_S_CD2, using the same department-override and VAT rules as
                        // candidate 1.
                        TempIDID = dtTreat_Cd.AsEnumerable().Where(w => w.Field<string>("L_CD") == string.Format("{0}", drWork["ITEMGRP_CD"])
                                                                        && w.Field<string>("M_CD") == string.Format("{0}", drWork["TREAT_FG2"])
                                                                        && w.Field<string>("S_CD") == string.Format("{0}", drWork["TREAT_S_CD2"])
                                                               ).Select(s => s.Field<long>("IDID_ORG"));
                        if (TempIDID == null || TempIDID.Count() < 1)
                        {
                            iIDID_ORG2 = 0;
                        }
                        else
                        {
                            iIDID_ORG2 = TempIDID.First();
                        }

                        // The same deferred-capture rule applies here: iIDID_ORG2 must stay
                        // unchanged until drTemp2 has been read.
                        IEnumerable<DataRow> drTemp2 = null;
                        //iIDID_ORG2 과 같고 부서코드도 같은놈이 하나라도 있으면 드갑시다
                        if (dtPrice_Dept.AsEnumerable().Where(w => w.Field<long>("IDID_ORG") == iIDID_ORG2 
                                                                && w.Field<string>("DEPT_CD") == string.Format("{0}", drWork["CHARGE_DEPT_CD"])
                                                               ).Count() < 1)

                        {
                            drTemp2 = dtPrice.AsEnumerable().Where(w => w.Field<long>("IDID_ORG") == iIDID_ORG2).Select(s => s);
                        }
                        else
                        {
                            drTemp2 = dtPrice_Dept.AsEnumerable().Where(w => w.Field<long>("IDID_ORG") == iIDID_ORG2 
                                                                            && w.Field<string>("DEPT_CD") == string.Format("{0}", drWork["CHARGE_DEPT_CD"])
                                                                       ).Select(s => s);
                        }

                        if (drTemp2 == null || drTemp2.Count() < 1)
                        {
                            iAM2 = 0; iV2 = 0; iH2 = 0;
                        }
                        else
                        {
                            if (drTemp2.First().Field<string>("PRICE_FG") == "포함")
                            {
                                iH2 = decimal.Round(drTemp2.First().Field<decimal>("PRICE_UM2"), 0, MidpointRounding.AwayFromZero);
                                iAM2 = decimal.Round(iH2 / (decimal)1.1, 0, MidpointRounding.AwayFromZero);
                                iV2 = iH2 - iAM2;
                            }
                            else
                            {
                                iAM2 = decimal.Round(drTemp2.First().Field<decimal>("PRICE_UM2"), 0, MidpointRounding.AwayFromZero);
                                iV2 = decimal.Round(iAM2 * (decimal)0.1, 0, MidpointRounding.AwayFromZero);
                                iH2 = iAM2 + iV2;
                            }
                        }

                        // Only net amounts (iAM) are compared, and a tie keeps the earlier
                        // candidate. For example, 10000 against 10000 leaves candidate 1 in the
                        // row.
                        if (iAM2 > iAM)
                        {
                            drWork["CX_AGENCY"] = iAM2;         //소계
                            drWork["CX_AGENCYV"] = iV2;          //부가세
                            drWork["CX_AGENCYH"] = iH2;          //합계
                        }

                        // The third candidate uses TREAT_FG3 and TREAT_S_CD3 and is priced the
                        // same way as the first two.
                        TempIDID = dtTreat_Cd.AsEnumerable().Where(w => w.Field<string>("L_CD") == string.Format("{0}", drWork["ITEMGRP_CD"])
                                                                        && w.Field<string>("M_CD") == string.Format("{0}", drWork["TREAT_FG3"])
                                                                        && w.Field<string>("S_CD") == string.Format("{0}", drWork["TREAT_S_CD3"])
                                                               ).Select(s => s.Field<long>("IDID_ORG"));
                        if (TempIDID == null || TempIDID.Count() < 1)
                        {
                            iIDID_ORG3 = 0;
                        }
                        else
                        {
                            iIDID_ORG3 = TempIDID.First();
                        }
                        IEnumerable<DataRow> drTemp3 = null;
                        //iIDID_ORG3 과 같고 부서코드도 같은놈이 하나라도 있으면 드갑시다
                        if (dtPrice_Dept.AsEnumerable().Where(w => w.Field<long>("IDID_ORG") == iIDID_ORG3 
                                                                && w.Field<string>("DEPT_CD") == string.Format("{0}", drWork["CHARGE_DEPT_CD"])
                                                               ).Count() < 1)
                        {
                            drTemp3 = dtPrice.AsEnumerable().Where(w => w.Field<long>("IDID_ORG") == iIDID_ORG3).Select(s => s);
                        }
                        else
                        {
                            drTemp3 = dtPrice_Dept.AsEnumerable().Where(w => w.Field<long>("IDID_ORG") == iIDID_ORG3 
                                                                            && w.Field<string>("DEPT_CD") == string.Format("{0}", drWork["CHARGE_DEPT_CD"])
                                                                       ).Select(s => s);
                        }

                        if (drTemp3 == null || drTemp3.Count() < 1)
                        {
                            iAM3 = 0; iV3 = 0; iH3 = 0;
                        }
                        else
                        {
                            if (drTemp3.First().Field<string>("PRICE_FG") == "포함")
                            {
                                iH3 = decimal.Round(drTemp3.First().Field<decimal>("PRICE_UM2"), 0, MidpointRounding.AwayFromZero);
                                iAM3 = decimal.Round(iH3 / (decimal)1.1, 0, MidpointRounding.AwayFromZero);
                                iV3 = iH3 - iAM3;
                            }
                            else
                            {
                                iAM3 = decimal.Round(drTemp3.First().Field<decimal>("PRICE_UM2"), 0, MidpointRounding.AwayFromZero);
                                iV3 = decimal.Round(iAM3 * (decimal)0.1, 0, MidpointRounding.AwayFromZero);
                                iH3 = iAM3 + iV3;
                            }
                        }

                        // Requiring iAM3 to beat both earlier nets means the row ends with the
                        // largest of the three. For example, nets of 10000, 15000 and 12000 leave
                        // candidate 2, because 12000 is not above 15000.
                        if (iAM3 > iAM && iAM3 > iAM2)
                        {
                            drWork["CX_AGENCY"] = iAM3;         //소계
                            drWork["CX_AGENCYV"] = iV3;          //부가세
                            drWork["CX_AGENCYH"] = iH3;          //합계
                        }

                        //---------------------------------------------------------------------------------------------
                        //2018-07-17 긴급조치비 선정
                        //---------------------------------------------------------------------------------------------
                        if (ConvertX.ToInt32(drWork["URGENT_YN"]) == 1 && ConvertX.ToInt32(drWork["URGENT_CONFIRM_YN"]) == 1)
                        {
                            //부서별로 긴급조치비를 따로 계산한다(2018-11-02)
                            var urgentPriceRows = (from t in dtUrgentPrice.AsEnumerable()
                                                 where ConvertX.ToString(t["DEPT_CD"]) == string.Format("{0}", drWork["CHARGE_DEPT_CD"])
                                                       && ConvertX.ToString(t["ITEMGRP_S_CD"]) == string.Format("{0}", drWork["ITEMGRP_CD"])
                                                 select t);

                            if (urgentPriceRows.Count() < 1)
                            {
                                urgentPriceRows = from t in dtUrgentPrice.AsEnumerable()
                                                where ConvertX.ToString(t["DEPT_CD"]) == string.Format("{0}", drWork["CHARGE_DEPT_CD"])
                                                      && ConvertX.ToString(t["ITEMGRP_S_CD"]) == string.Format("{0}", drWork["ITEMGRP_CD"])
                                                select t;
                            }

                            // This urgent branch is entered only when both URGENT_YN and
                            // URGENT_CONFIRM_YN convert to 1. Rows match when DEPT_CD equals
                            // CHARGE_DEPT_CD and ITEMGRP_S_CD equals the row's ITEMGRP_CD. With no
                            // match, all urgent amounts are 0.
                            if (urgentPriceRows == null || urgentPriceRows.Count() < 1)
                            {
                                iUrgentAM = 0; iUrgentV = 0; iUrgentH = 0;
                            }
                            else
                            {
                                // The urgent fee uses the same inclusive-or-net VAT split as the
                                // agency fee. Because of ISNULL in the query, a null URGENT_AM
                                // yields 0 for all three urgent amounts.
                                if (urgentPriceRows.First().Field<string>("PRICE_FG") == "포함")
                                {
                                    iUrgentH = decimal.Round(urgentPriceRows.First().Field<decimal>("PRICE_UM2"), 0, MidpointRounding.AwayFromZero);
                                    iUrgentAM = decimal.Round(iUrgentH / (decimal)1.1, 0, MidpointRounding.AwayFromZero);
                                    iUrgentV = iUrgentH - iUrgentAM;
                                }
                                else
                                {
                                    iUrgentAM = decimal.Round(urgentPriceRows.First().Field<decimal>("PRICE_UM2"), 0, MidpointRounding.AwayFromZero);
                                    iUrgentV = decimal.Round(iUrgentAM * (decimal)0.1, 0, MidpointRounding.AwayFromZero);
                                    iUrgentH = iUrgentAM + iUrgentV;
                                }
                            }
                        }
                        else
                        {
                            // Rows that are not urgent or not confirmed still get explicit zeros,
                            // so any urgent amount already stored in the row is cleared.
                            iUrgentAM = 0;
                            iUrgentV = 0;
                            iUrgentH = 0;
                        }

                        drWork["CX_URGENT"] = iUrgentAM;        //긴급조치비 소계
                        drWork["CX_URGENTV"] = iUrgentV;        //부가세
                        drWork["CX_URGENTH"] = iUrgentH;        //합계
                    }
                    else
                    {
                        // Completed rows that are neither "무상" nor "특별무상" keep only their
                        // long-trip amounts. Their agency and urgent columns are zeroed, so the
                        // totals below reduce to the CX_LONGTRIP values.
                        drWork["CX_URGENT"] = 0m;        //긴급조치비 소계
                        drWork["CX_URGENTV"] = 0m;        //부가세
                        drWork["CX_URGENTH"] = 0m;        //합계

                        drWork["CX_AGENCY"] = 0m;         //소계
                        drWork["CX_AGENCYV"] = 0m;          //부가세
                        drWork["CX_AGENCYH"] = 0m;          //합계
                                                           //무상이 아니면 장거리만 입력하세요
                    }

                    // The totals are rebuilt from the row's current column values. CX_LONGTRIP,
                    // CX_LONGTRIPV and CX_LONGTRIPH are read as they already stand in the row and
                    // are not calculated in this method. For example, a long trip of 5000 plus an
                    // agency fee of 13636 plus an urgent fee of 0 gives CX_HAP_AM 18636.
                    drWork["CX_HAP_AM"] = ConvertX.ToDecimal(drWork["CX_LONGTRIP"]) + ConvertX.ToDecimal(drWork["CX_AGENCY"]) + ConvertX.ToDecimal(drWork["CX_URGENT"]);            ////'합계_소계
                    drWork["CX_HAP_VAT"] = ConvertX.ToDecimal(drWork["CX_LONGTRIPV"]) + ConvertX.ToDecimal(drWork["CX_AGENCYV"]) + ConvertX.ToDecimal(drWork["CX_URGENTV"]);      //'합계_부가세
                    drWork["CX_HAP_HAP"] = ConvertX.ToDecimal(drWork["CX_LONGTRIPH"]) + ConvertX.ToDecimal(drWork["CX_AGENCYH"]) + ConvertX.ToDecimal(drWork["CX_URGENTH"]);      //'합계

                    // DBNull.ToString() returns an empty string, so a null or empty MODE becomes
                    // "Edit", while any other existing MODE value is kept.
                    if (drWork["MODE"].ToString() == "")
                    {
                        drWork["MODE"] = "Edit";
                    }
                }
                else //조치 완료가 아니면
                {
                    // Rows that have not reached the completed status get the same zeroing, so
                    // their totals equal the long-trip amounts alone.
                    drWork["CX_AGENCY"] = 0;         //소계
                    drWork["CX_AGENCYV"] = 0;          //부가세
                    drWork["CX_AGENCYH"] = 0;          //합계
                    drWork["CX_URGENT"] = 0m;        //긴급조치비 소계
                    drWork["CX_URGENTV"] = 0m;        //부가세
                    drWork["CX_URGENTH"] = 0m;        //합계
                    drWork["CX_HAP_AM"] = ConvertX.ToDecimal(drWork["CX_LONGTRIP"]);            ////장거리_소계
                    drWork["CX_HAP_VAT"] = ConvertX.ToDecimal(drWork["CX_LONGTRIPV"]);
                    drWork["CX_HAP_HAP"] = ConvertX.ToDecimal(drWork["CX_LONGTRIPH"]);

                    if (drWork["MODE"].ToString() == "")
                    {
                        drWork["MODE"] = "Edit";
                    }
                }
            }

            // AcceptChanges marks every row Unchanged after the edits, so DataRowState no longer
            // shows which rows were recalculated. The MODE values set above stay in the row data.
            dtWorkSet1.AcceptChanges();
        }
    }
}
