/*
 * Computes operator-billed repair, trip and parts charges for each row of dtWorkSet2 and writes
 * the per-item results back to the database. DATA_COLLECT2 first loads four lookup tables through
 * proxyService: repair prices, trip-type codes, trip prices and treatment codes. It then walks the
 * rows. A row whose OPER_YUMUSANG is not "운영사업자 유상" has every CX2 amount zeroed and its receipt
 * number queued. Every other row gets a price column chosen from its type codes, the highest of up
 * to three repair and three trip prices, and per-item amounts from a query on its receipt. Queued
 * receipts have their stored item results reset in batches of 1,000 once all rows are done.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATCALC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a T-SQL '...' literal; for example,
        /// O'Neil becomes O''Neil. Null becomes an empty string, so the literal becomes ''. The
        /// caller still writes the surrounding quotes itself.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Recomputes the CX2 billing columns of every row in dtWorkSet2 in place. It runs on the
        /// calling thread under a wait cursor and issues four lookup selects. For each paid row it
        /// then issues one item select and at most one batched update, and finally one reset update
        /// per 1,000 queued receipts. An exception stops the work where it occurs, leaving rows
        /// already processed changed, and is shown in a message box.
        /// </summary>
        private void DATA_COLLECT2()
        {
            // The wait cursor is put back at the end of the method, after the try/catch, so it is
            // restored on both the success and the caught-error paths.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // dtTypeSheet holds the trip-type codes and dtTypeRepair holds the treatment
                // codes. Both start empty, so a failed lookup leaves nothing to match.
                DataTable dtTypeSheet = new DataTable();
                // The two price tables are named RepairSale and TripSale. If their query fails
                // they stay empty, every price lookup below finds no row, and the affected amounts
                // fall back to zero.
                DataTable dtPriceRepairSale = new DataTable("RepairSale");
                DataTable dtPriceTripSale = new DataTable("TripSale");
                DataTable dtTypeRepair = new DataTable();

                StringBuilder sbQuery = new StringBuilder();

                // 고객판매품목 단가
                sbQuery.Clear();
                // Loads the whole repair price table. Each row ties a price entry to a treatment
                // code through IDID_ORG and carries PRICE_FG plus the candidate price columns, one
                // of which is picked per work row through col_name.
                sbQuery.AppendLine("SELECT IDID");
                sbQuery.AppendLine(", IDID_ORG");
                sbQuery.AppendLine(", PRICE_FG");
                sbQuery.AppendLine(", PRICE_UM1");
                sbQuery.AppendLine(", PRICE_UM2");
                sbQuery.AppendLine(", PRICE_UMS01");
                sbQuery.AppendLine(", PRICE_UMS02");
                sbQuery.AppendLine(", PRICE_UMS03");
                sbQuery.AppendLine(", PRICE_UMS04");
                sbQuery.AppendLine(", PRICE_UMS05");
                sbQuery.AppendLine(", PRICE_UMS06");
                sbQuery.AppendLine(", PRICE_UMS07");
                sbQuery.AppendLine(", PRICE_UMS08");
                sbQuery.AppendLine(", PRICE_UMS09");
                sbQuery.AppendLine(", PRICE_UMS10");
                sbQuery.AppendLine(", PRICE_UMS11");
                sbQuery.AppendLine(", PRICE_UMS12");
                sbQuery.AppendLine(", PRICE_UMS13");
                sbQuery.AppendLine(", PRICE_UMS14");
                sbQuery.AppendLine(", PRICE_UMS15");
                sbQuery.AppendLine(", PRICE_UMS16");
                sbQuery.AppendLine(", PRICE_UMS17");
                sbQuery.AppendLine(", PRICE_UMS18");
                sbQuery.AppendLine(", PRICE_UMS19");
                sbQuery.AppendLine(", PRICE_UMS20");
                sbQuery.AppendLine(", PRICE_UMS21");
                sbQuery.AppendLine(", PRICE_UMS22");
                sbQuery.AppendLine(", PRICE_UMS23");
                sbQuery.AppendLine(", PRICE_UMS24");
                sbQuery.AppendLine(", PRICE_UMS25");
                sbQuery.AppendLine(", PRICE_UMS26");
                sbQuery.AppendLine(", PRICE_UMS27");
                sbQuery.AppendLine(", PRICE_UMS28");
                sbQuery.AppendLine(", PRICE_UMS29");
                sbQuery.AppendLine(", PRICE_UMS30");
                sbQuery.AppendLine(", PRICE_UMS31");
                sbQuery.AppendLine(", PRICE_UMS32");
                sbQuery.AppendLine(", PRICE_UMS33");
                sbQuery.AppendLine(", PRICE_UMS34");
                sbQuery.AppendLine(", PRICE_UMS35");
                sbQuery.AppendLine(", PRICE_UMS36");
                sbQuery.AppendLine(", PRICE_UMS37");
                sbQuery.AppendLine(", PRICE_UMS38");
                sbQuery.AppendLine(", PRICE_UMS39");
                sbQuery.AppendLine(", PRICE_UMS40");
                sbQuery.AppendLine(", PRICE_UMS41");
                sbQuery.AppendLine(", PRICE_UMS42");
                sbQuery.AppendLine(", PRICE_UMS43");
                sbQuery.AppendLine(", PRICE_UMS44");
                sbQuery.AppendLine(", PRICE_UMS45");
                sbQuery.AppendLine(", PRICE_UMS46");
                sbQuery.AppendLine(", PRICE_UMS47");
                sbQuery.AppendLine(", PRICE_UMS48");
                sbQuery.AppendLine(", PRICE_UMS49");
                sbQuery.AppendLine(", PRICE_UMS50");
                sbQuery.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE ");
                RTNSQL rtnRepairSale = new RTNSQL();
                rtnRepairSale = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

                // Only a positive RTN_CODE is treated as success. Otherwise the empty table
                // created above is kept.
                if (rtnRepairSale.RTN_CODE > 0)
                {
                    dtPriceRepairSale = rtnRepairSale.RTN_DATATABLE;
                }

                // 출장비 분류 조회
                sbQuery.Clear();
                // Loads the trip-type codes under group SHIP_T. The KEY_CD of the first match on a
                // row's TYPE_L_CD, TYPE_M_CD and TYPE_S_CD is used as a column name in both price
                // tables and in the item query.
                sbQuery.AppendLine("SELECT IDID AS IDID_ORG ");
                sbQuery.AppendLine(", G_CD ");
                sbQuery.AppendLine(", L_CD ");
                sbQuery.AppendLine(", M_CD ");
                sbQuery.AppendLine(", S_CD ");
                sbQuery.AppendLine(", KEY_CD ");
                sbQuery.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_CODE ");
                sbQuery.AppendLine("WHERE G_CD = 'SHIP_T' ");
                // The same RTNSQL variable is reused for every lookup. Each result is copied out
                // before the next query replaces it.
                rtnRepairSale = new RTNSQL();
                rtnRepairSale = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

                if (rtnRepairSale.RTN_CODE > 0)
                {
                    dtTypeSheet = rtnRepairSale.RTN_DATATABLE;
                }

                // 출장비 단가
                sbQuery.Clear();
                // Trip prices use the same column layout as repair prices, so one col_name value
                // is valid against both tables.
                sbQuery.AppendLine("SELECT IDID");
                sbQuery.AppendLine(", IDID_ORG");
                sbQuery.AppendLine(", PRICE_FG");
                sbQuery.AppendLine(", PRICE_UM1");
                sbQuery.AppendLine(", PRICE_UM2");
                sbQuery.AppendLine(", PRICE_UMS01");
                sbQuery.AppendLine(", PRICE_UMS02");
                sbQuery.AppendLine(", PRICE_UMS03");
                sbQuery.AppendLine(", PRICE_UMS04");
                sbQuery.AppendLine(", PRICE_UMS05");
                sbQuery.AppendLine(", PRICE_UMS06");
                sbQuery.AppendLine(", PRICE_UMS07");
                sbQuery.AppendLine(", PRICE_UMS08");
                sbQuery.AppendLine(", PRICE_UMS09");
                sbQuery.AppendLine(", PRICE_UMS10");
                sbQuery.AppendLine(", PRICE_UMS11");
                sbQuery.AppendLine(", PRICE_UMS12");
                sbQuery.AppendLine(", PRICE_UMS13");
                sbQuery.AppendLine(", PRICE_UMS14");
                sbQuery.AppendLine(", PRICE_UMS15");
                sbQuery.AppendLine(", PRICE_UMS16");
                sbQuery.AppendLine(", PRICE_UMS17");
                sbQuery.AppendLine(", PRICE_UMS18");
                sbQuery.AppendLine(", PRICE_UMS19");
                sbQuery.AppendLine(", PRICE_UMS20");
                sbQuery.AppendLine(", PRICE_UMS21");
                sbQuery.AppendLine(", PRICE_UMS22");
                sbQuery.AppendLine(", PRICE_UMS23");
                sbQuery.AppendLine(", PRICE_UMS24");
                sbQuery.AppendLine(", PRICE_UMS25");
                sbQuery.AppendLine(", PRICE_UMS26");
                sbQuery.AppendLine(", PRICE_UMS27");
                sbQuery.AppendLine(", PRICE_UMS28");
                sbQuery.AppendLine(", PRICE_UMS29");
                sbQuery.AppendLine(", PRICE_UMS30");
                sbQuery.AppendLine(", PRICE_UMS31");
                sbQuery.AppendLine(", PRICE_UMS32");
                sbQuery.AppendLine(", PRICE_UMS33");
                sbQuery.AppendLine(", PRICE_UMS34");
                sbQuery.AppendLine(", PRICE_UMS35");
                sbQuery.AppendLine(", PRICE_UMS36");
                sbQuery.AppendLine(", PRICE_UMS37");
                sbQuery.AppendLine(", PRICE_UMS38");
                sbQuery.AppendLine(", PRICE_UMS39");
                sbQuery.AppendLine(", PRICE_UMS40");
                sbQuery.AppendLine(", PRICE_UMS41");
                sbQuery.AppendLine(", PRICE_UMS42");
                sbQuery.AppendLine(", PRICE_UMS43");
                sbQuery.AppendLine(", PRICE_UMS44");
                sbQuery.AppendLine(", PRICE_UMS45");
                sbQuery.AppendLine(", PRICE_UMS46");
                sbQuery.AppendLine(", PRICE_UMS47");
                sbQuery.AppendLine(", PRICE_UMS48");
                sbQuery.AppendLine(", PRICE_UMS49");
                sbQuery.AppendLine(", PRICE_UMS50");
                sbQuery.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_TRIP_PRICE ");
                rtnRepairSale = new RTNSQL();
                rtnRepairSale = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

                if (rtnRepairSale.RTN_CODE > 0)
                {
                    dtPriceTripSale = rtnRepairSale.RTN_DATATABLE;
                }

                // 자가수리 조회
                sbQuery.Clear();
                // Loads the treatment codes under group TREAT. The lookups below match L_CD to
                // ITEMGRP_CD, M_CD to a treatment flag and S_CD to a treatment sub code. IDID,
                // aliased to IDID_ORG, is the key into both price tables.
                sbQuery.AppendLine("SELECT IDID AS IDID_ORG ");
                sbQuery.AppendLine(", L_CD ");
                sbQuery.AppendLine(", M_CD ");
                sbQuery.AppendLine(", S_CD ");
                sbQuery.AppendLine(", KEY_CD ");
                sbQuery.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_CODE ");
                sbQuery.AppendLine("WHERE G_CD = 'TREAT' ");
                rtnRepairSale = new RTNSQL();
                rtnRepairSale = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

                if (rtnRepairSale.RTN_CODE > 0)
                {
                    dtTypeRepair = rtnRepairSale.RTN_DATATABLE;
                }

                // These working values are reused across loop iterations. R, V and H hold the
                // supply amount, VAT and VAT-inclusive total for repair candidates 1 to 3, and T,
                // TV and TH hold the same three values for trip candidates 1 to 3.
                string col_name = "";
                decimal dPriceR1 = 0;
                decimal dPriceV1 = 0;
                decimal dPriceH1 = 0;
                decimal dPriceR2 = 0;
                decimal dPriceV2 = 0;
                decimal dPriceH2 = 0;
                decimal dPriceR3 = 0;
                decimal dPriceV3 = 0;
                decimal dPriceH3 = 0;
                decimal dPriceT1 = 0;
                decimal dPriceTV1 = 0;
                decimal dPriceTH1 = 0;
                decimal dPriceT2 = 0;
                decimal dPriceTV2 = 0;
                decimal dPriceTH2 = 0;
                decimal dPriceT3 = 0;
                decimal dPriceTV3 = 0;
                decimal dPriceTH3 = 0;
                long iIDID_ORG1 = 0;
                long iIDID_ORG2 = 0;
                long iIDID_ORG3 = 0;
                string rcpNb = "";
                // dtWorkPart holds the item rows of the current receipt and is reloaded for each
                // paid row. lstParts collects the receipt numbers of non-paid rows for the bulk
                // reset after the loop.
                DataTable dtWorkPart = new DataTable("WorkPart");
                int iSeq = 0;
                List<string> lstParts = new List<string>();

                // 수리비와 출장비의 분기
                var dtcheck = dtWorkSet2.Rows;

                // Each DataRow of dtWorkSet2 is edited in place. No rows are added or removed, so
                // enumerating Rows while writing column values is allowed.
                foreach (DataRow dr in dtcheck)
                {
                    // The receipt number keys the item select and update for paid rows, and the
                    // reset list for non-paid rows.
                    rcpNb = ConvertX.ToString(dr["RCP_NB"]);

                    // 운영사업자 유상이 아닌 경우 수리비/출장비/부품비 공급가 계산 제외
                    if (ConvertX.ToString(dr["OPER_YUMUSANG"]) != "운영사업자 유상")
                    {
                        // A non-paid row gets every CX2 amount, item name slot and total cleared
                        // in memory. Its stored item rows are reset in the database only after the
                        // loop.
                        dr["CX2_REPAIR"] = 0;
                        dr["CX2_REPAIRV"] = 0;
                        dr["CX2_REPAIRH"] = 0;

                        dr["CX2_TRIP"] = 0;
                        dr["CX2_TRIPV"] = 0;
                        dr["CX2_TRIPH"] = 0;

                        dr["CX2_PART"] = 0;
                        dr["CX2_PARTV"] = 0;
                        dr["CX2_PARTH"] = 0;

                        dr["CX2_ITEM_NM1"] = "";
                        dr["CX2_ITEM_NM2"] = "";
                        dr["CX2_ITEM_NM3"] = "";
                        dr["CX2_ITEM_NM4"] = "";
                        dr["CX2_ITEM_NM5"] = "";
                        dr["CX2_ITEM_HAP1"] = 0;
                        dr["CX2_ITEM_HAP2"] = 0;
                        dr["CX2_ITEM_HAP3"] = 0;
                        dr["CX2_ITEM_HAP4"] = 0;
                        dr["CX2_ITEM_HAP5"] = 0;
                        dr["CX2_HAP_AM"] = 0;
                        dr["CX2_HAP_VAT"] = 0;
                        dr["CX2_HAP_HAP"] = 0;

                        // MODE is set to "Edit" only when it is empty, so a row that already
                        // carries a non-empty mode keeps it.
                        if (dr["MODE"].ToString() == "")
                        {
                            dr["MODE"] = "Edit";
                        }

                        // The receipt is queued instead of updated immediately, so all non-paid
                        // receipts are reset with a few batched statements.
                        lstParts.Add(rcpNb);
                    }
                    else
                    {
                        // 고객판매품목의 단가 조회
                        col_name = "";
                        // Clears the values left over from the previous row before this row's
                        // lookups begin.
                        dPriceR1 = 0;
                        dPriceV1 = 0;
                        dPriceH1 = 0;
                        dPriceR2 = 0;
                        dPriceV2 = 0;
                        dPriceH2 = 0;
                        dPriceR3 = 0;
                        dPriceV3 = 0;
                        dPriceH3 = 0;
                        dPriceT1 = 0;
                        dPriceTV1 = 0;
                        dPriceTH1 = 0;
                        dPriceT2 = 0;
                        dPriceTV2 = 0;
                        dPriceTH2 = 0;
                        dPriceT3 = 0;
                        dPriceTV3 = 0;
                        dPriceTH3 = 0;
                        iIDID_ORG1 = 0;
                        iIDID_ORG2 = 0;
                        iIDID_ORG3 = 0;

                        // string.Format("{0}", …) turns DBNull into an empty string, so the codes
                        // are compared as text. A null code matches only a code-table entry whose
                        // value is also empty.
                        var lstKeyCd = dtTypeSheet.AsEnumerable().Where(w => w.Field<string>("L_CD") == string.Format("{0}", dr["TYPE_L_CD"])
                                                                        && w.Field<string>("M_CD") == string.Format("{0}", dr["TYPE_M_CD"])
                                                                        && w.Field<string>("S_CD") == string.Format("{0}", dr["TYPE_S_CD"]))
                                                                .Select(s => s.Field<string>("KEY_CD"));

                        if (lstKeyCd == null || lstKeyCd.Count() < 1)
                        {
                            // With no trip-type match the price column defaults to PRICE_UM2. With
                            // several matches, the first KEY_CD returned wins.
                            col_name = "PRICE_UM2";
                        }
                        else
                        {
                            col_name = lstKeyCd.First();
                        }

                        // Repair candidate 1 comes from TREAT_FG1 and TREAT_S_CD. Without a match
                        // the key becomes 0, which finds a price only if a price row has IDID_ORG
                        // 0.
                        var lstIdidOrg1 = dtTypeRepair.AsEnumerable().Where(w => w.Field<string>("L_CD") == string.Format("{0}", dr["ITEMGRP_CD"])
                                                                        && w.Field<string>("M_CD") == string.Format("{0}", dr["TREAT_FG1"])
                                                                        && w.Field<string>("S_CD") == string.Format("{0}", dr["TREAT_S_CD"]))
                                                                .Select(s => s.Field<Int64>("IDID_ORG"));

                        if (lstIdidOrg1 == null || lstIdidOrg1.Count() < 1)
                        {
                            iIDID_ORG1 = 0;
                        }
                        else
                        {
                            iIDID_ORG1 = lstIdidOrg1.First();
                        }

                        // Reads PRICE_FG and the col_name column from the price row of candidate
                        // 1. Only the first matching price row is used below.
                        var drPriceSet1 = dtPriceRepairSale.AsEnumerable().Where(w => w.Field<Int64>("IDID_ORG") == iIDID_ORG1)
                                                     .Select(s => new { PRICE_FG = s.Field<string>("PRICE_FG"), PRICE = s.Field<decimal>(col_name) });

                        if (drPriceSet1 == null || drPriceSet1.Count() < 1)
                        {
                            dPriceR1 = 0;
                            dPriceH1 = 0;
                            dPriceV1 = 0;
                        }
                        else
                        {
                            // With "별도", the stored price excludes VAT and 10% is added, rounded
                            // away from zero. For example, 12,345 gives VAT 1,235 (1,234.5 rounds
                            // up) and a total of 13,580.
                            if (drPriceSet1.First().PRICE_FG == "별도")
                            {
                                dPriceR1 = drPriceSet1.First().PRICE;
                                dPriceV1 = Math.Round(dPriceR1 * 0.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceH1 = dPriceR1 + dPriceV1;
                            }
                            else
                            {
                                // Otherwise the stored price includes VAT. Supply is round(total /
                                // 1.1) and VAT is the remainder, so supply plus VAT always equals
                                // the total. For example, 10,005 splits into 9,095 and 910.
                                dPriceH1 = drPriceSet1.First().PRICE;
                                dPriceR1 = Math.Round(dPriceH1 / 1.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceV1 = dPriceH1 - dPriceR1;
                            }
                        }

                        // Candidate 1 is written first as the baseline that candidates 2 and 3
                        // must beat.
                        dr["CX2_REPAIR"] = dPriceR1;
                        dr["CX2_REPAIRV"] = dPriceV1;
                        dr["CX2_REPAIRH"] = dPriceH1;

                        // Repair candidate 2 uses TREAT_FG2 and TREAT_S_CD2 under the same item
                        // group, with the same lookup and VAT rules as candidate 1.
                        var lstIdidOrg2 = dtTypeRepair.AsEnumerable().Where(w => w.Field<string>("L_CD") == string.Format("{0}", dr["ITEMGRP_CD"])
                                                                        && w.Field<string>("M_CD") == string.Format("{0}", dr["TREAT_FG2"])
                                                                        && w.Field<string>("S_CD") == string.Format("{0}", dr["TREAT_S_CD2"]))
                                                                .Select(s => s.Field<Int64>("IDID_ORG"));

                        if (lstIdidOrg2 == null || lstIdidOrg2.Count() < 1)
                        {
                            iIDID_ORG2 = 0;
                        }
                        else
                        {
                            iIDID_ORG2 = lstIdidOrg2.First();
                        }

                        var drPriceSet2 = dtPriceRepairSale.AsEnumerable().Where(w => w.Field<Int64>("IDID_ORG") == iIDID_ORG2)
                                                     .Select(s => new { PRICE_FG = s.Field<string>("PRICE_FG"), PRICE = s.Field<decimal>(col_name) });

                        if (drPriceSet2 == null || drPriceSet2.Count() < 1)
                        {
                            dPriceR2 = 0;
                            dPriceH2 = 0;
                            dPriceV2 = 0;
                        }
                        else
                        {
                            if (drPriceSet2.First().PRICE_FG == "별도")
                            {
                                dPriceR2 = drPriceSet2.First().PRICE;
                                dPriceV2 = Math.Round(dPriceR2 * 0.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceH2 = dPriceR2 + dPriceV2;
                            }
                            else
                            {
                                dPriceH2 = drPriceSet2.First().PRICE;
                                dPriceR2 = Math.Round(dPriceH2 / 1.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceV2 = dPriceH2 - dPriceR2;
                            }
                        }

                        // Candidate 2 replaces the baseline only when its supply amount is
                        // strictly greater. A tie keeps candidate 1.
                        if (dPriceR2 > dPriceR1)
                        {
                            dr["CX2_REPAIR"] = dPriceR2;
                            dr["CX2_REPAIRV"] = dPriceV2;
                            dr["CX2_REPAIRH"] = dPriceH2;
                        }

                        // Repair candidate 3 uses TREAT_FG3 and TREAT_S_CD3. Its key, iIDID_ORG3,
                        // is also reused for trip candidate 3 further down.
                        var lstIdidOrg3 = dtTypeRepair.AsEnumerable().Where(w => w.Field<string>("L_CD") == string.Format("{0}", dr["ITEMGRP_CD"])
                                                                        && w.Field<string>("M_CD") == string.Format("{0}", dr["TREAT_FG3"])
                                                                        && w.Field<string>("S_CD") == string.Format("{0}", dr["TREAT_S_CD3"]))
                                                                .Select(s => s.Field<Int64>("IDID_ORG"));

                        if (lstIdidOrg3 == null || lstIdidOrg3.Count() < 1)
                        {
                            iIDID_ORG3 = 0;
                        }
                        else
                        {
                            iIDID_ORG3 = lstIdidOrg3.First();
                        }

                        var drPriceSet3 = dtPriceRepairSale.AsEnumerable().Where(w => w.Field<Int64>("IDID_ORG") == iIDID_ORG3)
                                                     .Select(s => new { PRICE_FG = s.Field<string>("PRICE_FG"), PRICE = s.Field<decimal>(col_name) });

                        if (drPriceSet3 == null || drPriceSet3.Count() < 1)
                        {
                            dPriceR3 = 0;
                            dPriceH3 = 0;
                            dPriceV3 = 0;
                        }
                        else
                        {
                            if (drPriceSet3.First().PRICE_FG == "별도")
                            {
                                dPriceR3 = drPriceSet3.First().PRICE;
                                dPriceV3 = Math.Round(dPriceR3 * 0.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceH3 = dPriceR3 + dPriceV3;
                            }
                            else
                            {
                                dPriceH3 = drPriceSet3.First().PRICE;
                                dPriceR3 = Math.Round(dPriceH3 / 1.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceV3 = dPriceH3 - dPriceR3;
                            }
                        }

                        // Candidate 3 must exceed both others. For example, with 20,000, 30,000
                        // and 25,000 the row keeps 30,000, because 25,000 is not greater than
                        // 30,000.
                        if (dPriceR3 > dPriceR2 && dPriceR3 > dPriceR1)
                        {
                            dr["CX2_REPAIR"] = dPriceR3;
                            dr["CX2_REPAIRV"] = dPriceV3;
                            dr["CX2_REPAIRH"] = dPriceH3;
                        }

                        // 출장비 품목 확인
                        var lstIdidOrgTrip1 = dtTypeRepair.AsEnumerable().Where(w => w.Field<string>("L_CD") == string.Format("{0}", dr["ITEMGRP_CD"])
                                                                                && w.Field<string>("M_CD") == string.Format("{0}", dr["TREAT_FG1"])
                                                                                && w.Field<string>("S_CD") == string.Format("{0}", dr["TREAT_S_CD"]))
                                                                        .Select(s => s.Field<Int64>("IDID_ORG"));

                        // Trip candidate 1 repeats the TREAT lookup of repair candidate 1, so
                        // iIDID_ORG1 gets the same value again. Trip candidates 2 and 3 reuse
                        // iIDID_ORG2 and iIDID_ORG3 from the repair lookups, applied to the trip
                        // price table.
                        if (lstIdidOrgTrip1 == null || lstIdidOrgTrip1.Count() < 1)
                        {
                            iIDID_ORG1 = 0;
                        }
                        else
                        {
                            iIDID_ORG1 = lstIdidOrgTrip1.First();
                        }

                        // Looks up the trip price with the same key and the same col_name column,
                        // and splits it with the same VAT rules as the repair prices.
                        var drPriceSet1Dis = dtPriceTripSale.AsEnumerable().Where(w => w.Field<Int64>("IDID_ORG") == iIDID_ORG1)
                                                     .Select(s => new { PRICE_FG = s.Field<string>("PRICE_FG"), PRICE = s.Field<decimal>(col_name) });

                        if (drPriceSet1Dis == null || drPriceSet1Dis.Count() < 1)
                        {
                            dPriceT1 = 0;
                            dPriceTH1 = 0;
                            dPriceTV1 = 0;
                        }
                        else
                        {
                            if (drPriceSet1Dis.First().PRICE_FG == "별도")
                            {
                                dPriceT1 = drPriceSet1Dis.First().PRICE;
                                dPriceTV1 = Math.Round(dPriceT1 * 0.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceTH1 = dPriceT1 + dPriceTV1;
                            }
                            else
                            {
                                dPriceTH1 = drPriceSet1Dis.First().PRICE;
                                dPriceT1 = Math.Round(dPriceTH1 / 1.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceTV1 = dPriceTH1 - dPriceT1;
                            }
                        }

                        // Trip candidate 1 is written as the baseline, in the same way as the
                        // repair amounts.
                        dr["CX2_TRIP"] = dPriceT1;
                        dr["CX2_TRIPV"] = dPriceTV1;
                        dr["CX2_TRIPH"] = dPriceTH1;

                        var drPriceSet2Dis = dtPriceTripSale.AsEnumerable().Where(w => w.Field<Int64>("IDID_ORG") == iIDID_ORG2)
                                                     .Select(s => new { PRICE_FG = s.Field<string>("PRICE_FG"), PRICE = s.Field<decimal>(col_name) });

                        if (drPriceSet2Dis == null || drPriceSet2Dis.Count() < 1)
                        {
                            dPriceT2 = 0;
                            dPriceTV2 = 0;
                            dPriceTH2 = 0;
                        }
                        else
                        {
                            if (drPriceSet2Dis.First().PRICE_FG == "별도")
                            {
                                dPriceT2 = drPriceSet2Dis.First().PRICE;
                                dPriceTV2 = Math.Round(dPriceT2 * 0.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceTH2 = dPriceT2 + dPriceTV2;
                            }
                            else
                            {
                                dPriceTH2 = drPriceSet2Dis.First().PRICE;
                                dPriceT2 = Math.Round(dPriceTH2 / 1.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceTV2 = dPriceTH2 - dPriceT2;
                            }
                        }

                        // Trip candidate 2 replaces the baseline only when its supply amount is
                        // strictly greater.
                        if (dPriceT2 > dPriceT1)
                        {
                            dr["CX2_TRIP"] = dPriceT2;
                            dr["CX2_TRIPV"] = dPriceTV2;
                            dr["CX2_TRIPH"] = dPriceTH2;
                        }

                        var drPriceSet3Dis = dtPriceTripSale.AsEnumerable().Where(w => w.Field<Int64>("IDID_ORG") == iIDID_ORG3)
                                                     .Select(s => new { PRICE_FG = s.Field<string>("PRICE_FG"), PRICE = s.Field<decimal>(col_name) });

                        if (drPriceSet3Dis == null || drPriceSet3Dis.Count() < 1)
                        {
                            dPriceT3 = 0;
                            dPriceTV3 = 0;
                            dPriceTH3 = 0;
                        }
                        else
                        {
                            if (drPriceSet3Dis.First().PRICE_FG == "별도")
                            {
                                dPriceT3 = drPriceSet3Dis.First().PRICE;
                                dPriceTV3 = Math.Round(dPriceT3 * 0.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceTH3 = dPriceT3 + dPriceTV3;
                            }
                            else
                            {
                                dPriceTH3 = drPriceSet3Dis.First().PRICE;
                                dPriceT3 = Math.Round(dPriceTH3 / 1.1m, 0, MidpointRounding.AwayFromZero);
                                dPriceTV3 = dPriceTH3 - dPriceT3;
                            }
                        }

                        // Trip candidate 3 must exceed both other trip supply amounts to be
                        // written.
                        if (dPriceT3 > dPriceT2 && dPriceT3 > dPriceT1)
                        {
                            dr["CX2_TRIP"] = dPriceT3;
                            dr["CX2_TRIPV"] = dPriceTV3;
                            dr["CX2_TRIPH"] = dPriceTH3;
                        }

                        // 수리비 부품비 출장비 항목 조회 및 금액 계산
                        sbQuery.Clear();
                        // Loads the treatment items of this receipt, joined to their item price
                        // and item master rows. The unit price is read from the col_name column as
                        // PRC. AMT, VAT and HAP start at 0 and are filled in per item below.
                        sbQuery.AppendLine("SELECT I.RCP_NB ");
                        sbQuery.AppendLine(", I.ITEM_CD ");
                        sbQuery.AppendLine(", I.ITEM_QT ");
                        sbQuery.AppendLine(", P.PRICE_FG ");
                        sbQuery.AppendLine(", P." + col_name + " AS PRC ");
                        sbQuery.AppendLine(", 0 AS AMT ");
                        sbQuery.AppendLine(", 0 AS VAT ");
                        sbQuery.AppendLine(", 0 AS HAP ");
                        sbQuery.AppendLine(", I.IDID  ");
                        sbQuery.AppendLine(", ISNULL(X.ITEM_NM,0) AS ITEM_NM  ");
                        sbQuery.AppendLine(", ISNULL(X.ITEM_DC,0) AS ITEM_DC  ");
                        sbQuery.AppendLine("FROM   iMCSINFDB.dbo.AS_RCP_TREAT_ITEM I (NOLOCK) ");
                        sbQuery.AppendLine(" INNER JOIN iMCSINFDB.dbo.AS_BASE_ITEM_PRICE P (NOLOCK) ON I.ITEM_CD = P.ITEM_CD ");
                        sbQuery.AppendLine(" INNER JOIN iMCSINFDB.dbo.AS_BASE_ITEM X (NOLOCK) ON I.ITEM_CD = X.ITEM_CD ");
                        // The receipt number is escaped before it is spliced into the WHERE
                        // clause.
                        sbQuery.AppendLine("WHERE I.RCP_NB = '" + EscapeSqlLiteral(rcpNb) + "' ");
                        // Sorting by the chosen unit price, highest first, puts the most expensive
                        // items into the five named slots.
                        sbQuery.AppendLine("ORDER BY P." + col_name + " DESC ");
                        RTNSQL rtnWorkTreat = new RTNSQL();
                        rtnWorkTreat = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

                        // The table is cleared before reloading. If the select fails, the cleared
                        // table is used, which gives no items and zero parts amounts.
                        dtWorkPart.Clear();

                        if (rtnWorkTreat.RTN_CODE > 0)
                        {
                            dtWorkPart = rtnWorkTreat.RTN_DATATABLE;
                        }

                        sbQuery.Clear();

                        if (dtWorkPart != null && dtWorkPart.Rows.Count > 0)
                        {
                            // iSeq counts the items of this receipt from 1 and decides which named
                            // slot, if any, an item fills.
                            iSeq = 1;

                            foreach (DataRow dtrItem in dtWorkPart.Rows)
                            {
                                // 고객판매품목 금액계산
                                if (ConvertX.ToString(dtrItem["PRICE_FG"]) == "별도")
                                {
                                    // 고객부담
                                    dtrItem["AMT"] = ConvertX.ToDecimal(dtrItem["PRC"]) * ConvertX.ToDecimal(dtrItem["ITEM_QT"]);
                                    // With "별도", AMT is PRC × ITEM_QT, VAT is 10% rounded away
                                    // from zero, and HAP is their sum. For example, 3,000 × 3
                                    // gives 9,000 + 900 = 9,900.
                                    dtrItem["VAT"] = Math.Round((ConvertX.ToDecimal(dtrItem["PRC"]) * ConvertX.ToDecimal(dtrItem["ITEM_QT"])) * 0.1m, 0, MidpointRounding.AwayFromZero);
                                    dtrItem["HAP"] = ((ConvertX.ToDecimal(dtrItem["PRC"]) * ConvertX.ToDecimal(dtrItem["ITEM_QT"])) + Math.Round((ConvertX.ToDecimal(dtrItem["PRC"]) * ConvertX.ToDecimal(dtrItem["ITEM_QT"])) * 0.1m, 0, MidpointRounding.AwayFromZero));
                                }
                                else
                                {
                                    // 부담안함
                                    dtrItem["HAP"] = ConvertX.ToDecimal(dtrItem["PRC"]) * ConvertX.ToDecimal(dtrItem["ITEM_QT"]);
                                    // Otherwise PRC × ITEM_QT is the VAT-inclusive HAP, AMT is
                                    // round(HAP / 1.1) and VAT is the remainder. For example,
                                    // 5,500 × 2 gives 11,000 = 10,000 + 1,000.
                                    dtrItem["AMT"] = Math.Round(ConvertX.ToDecimal(dtrItem["PRC"]) * ConvertX.ToDecimal(dtrItem["ITEM_QT"]) / 1.1m, 0, MidpointRounding.AwayFromZero);
                                    dtrItem["VAT"] = (ConvertX.ToDecimal(dtrItem["PRC"]) * ConvertX.ToDecimal(dtrItem["ITEM_QT"]) - Math.Round(ConvertX.ToDecimal(dtrItem["PRC"]) * ConvertX.ToDecimal(dtrItem["ITEM_QT"]) / 1.1m, 0, MidpointRounding.AwayFromZero));
                                }

                                // Only the first five items fill the named slots. Later items
                                // still get their own UPDATE and still count in the parts sums.
                                switch (iSeq)
                                {
                                    case 1:
                                        dr["CX2_ITEM_NM1"] = ConvertX.ToString(dtrItem["ITEM_NM"]);
                                        // Each slot holds the item name as text and its
                                        // VAT-inclusive amount rounded to whole units.
                                        dr["CX2_ITEM_HAP1"] = Math.Round(ConvertX.ToDecimal(dtrItem["HAP"]), 0, MidpointRounding.AwayFromZero);
                                        break;

                                    case 2:
                                        dr["CX2_ITEM_NM2"] = ConvertX.ToString(dtrItem["ITEM_NM"]);
                                        dr["CX2_ITEM_HAP2"] = Math.Round(ConvertX.ToDecimal(dtrItem["HAP"]), 0, MidpointRounding.AwayFromZero);
                                        break;

                                    case 3:
                                        dr["CX2_ITEM_NM3"] = ConvertX.ToString(dtrItem["ITEM_NM"]);
                                        dr["CX2_ITEM_HAP3"] = Math.Round(ConvertX.ToDecimal(dtrItem["HAP"]), 0, MidpointRounding.AwayFromZero);
                                        break;

                                    case 4:
                                        dr["CX2_ITEM_NM4"] = ConvertX.ToString(dtrItem["ITEM_NM"]);
                                        dr["CX2_ITEM_HAP4"] = Math.Round(ConvertX.ToDecimal(dtrItem["HAP"]), 0, MidpointRounding.AwayFromZero);
                                        break;

                                    case 5:
                                        dr["CX2_ITEM_NM5"] = ConvertX.ToString(dtrItem["ITEM_NM"]);
                                        dr["CX2_ITEM_HAP5"] = Math.Round(ConvertX.ToDecimal(dtrItem["HAP"]), 0, MidpointRounding.AwayFromZero);
                                        break;
                                }

                                // 합계 업데이트
                                sbQuery.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM ");
                                // Each item gets its own UPDATE, keyed by its IDID, against the
                                // database named by userInfo.INFDB_NAME. Name and description are
                                // escaped and cut to 50 characters by LEFT on the server.
                                sbQuery.AppendLine("SET CX2_ITEM_NM = LEFT('" + EscapeSqlLiteral(ConvertX.ToString(dtrItem["ITEM_NM"])) + "',50) ");
                                sbQuery.AppendLine(",CX2_ITEM_DC = LEFT('" + EscapeSqlLiteral(ConvertX.ToString(dtrItem["ITEM_DC"])) + "',50) ");
                                // The computed decimals are formatted straight into the SQL text
                                // as numeric literals.
                                sbQuery.AppendLine(string.Format(",CX2_AM = {0} ", ConvertX.ToDecimal(dtrItem["AMT"])));
                                sbQuery.AppendLine(string.Format(",CX2_VAT = {0} ", ConvertX.ToDecimal(dtrItem["VAT"])));
                                sbQuery.AppendLine(string.Format(",CX2_HAP = {0} ", ConvertX.ToDecimal(dtrItem["HAP"])));
                                sbQuery.AppendLine(string.Format("WHERE IDID = {0} ", dtrItem.Field<Int64>("IDID")));
                                // A semicolon separates the statements, so all item updates of one
                                // receipt are sent in the single DBQueryExcute call below.
                                sbQuery.AppendLine("; ");
                                iSeq = iSeq + 1;
                            }

                            // Runs once per paid receipt that has items, after every item row has
                            // been computed and appended.
                            proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbQuery.ToString());

                            // Marks the edits to AMT, VAT and HAP as accepted. The sums below read
                            // the current values either way.
                            dtWorkPart.AcceptChanges();

                            // 부품비
                            dr["CX2_PART"] = dtWorkPart.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["AMT"]));
                            // The parts totals cover every item of the receipt, not only the five
                            // shown in the slots.
                            dr["CX2_PARTV"] = dtWorkPart.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["VAT"]));
                            dr["CX2_PARTH"] = dtWorkPart.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["HAP"]));
                        }
                        else
                        {
                            // With no items, the parts amounts are zero, so the row total is made
                            // of the trip and repair amounts alone.
                            dtWorkPart.AcceptChanges();

                            // 부품비
                            dr["CX2_PART"] = 0;
                            dr["CX2_PARTV"] = 0;
                            dr["CX2_PARTH"] = 0;
                        }

                        // As in the non-paid branch, an empty MODE becomes "Edit" and a non-empty
                        // one is kept.
                        if (dr["MODE"].ToString() == "")
                        {
                            dr["MODE"] = "Edit";
                        }

                        // Row totals are trip plus repair plus parts, computed separately for
                        // supply, VAT and total. For example, trip 20,000, repair 30,000 and parts
                        // 9,000 give a supply total of 59,000.
                        dr["CX2_HAP_AM"] = ConvertX.ToDecimal(dr["CX2_TRIP"]) + ConvertX.ToDecimal(dr["CX2_REPAIR"]) + ConvertX.ToDecimal(dr["CX2_PART"]);
                        dr["CX2_HAP_VAT"] = ConvertX.ToDecimal(dr["CX2_TRIPV"]) + ConvertX.ToDecimal(dr["CX2_REPAIRV"]) + ConvertX.ToDecimal(dr["CX2_PARTV"]);
                        dr["CX2_HAP_HAP"] = ConvertX.ToDecimal(dr["CX2_TRIPH"]) + ConvertX.ToDecimal(dr["CX2_REPAIRH"]) + ConvertX.ToDecimal(dr["CX2_PARTH"]);
                    }
                }

                // 청구구분에 따라 초기화 필요한 접수번호 처리
                if (lstParts.Count > 0)
                {
                    // Only runs once the whole loop has finished without an exception. Receipts
                    // are sent in chunks of 1,000; for example, 2,350 receipts produce three
                    // UPDATEs of 1,000, 1,000 and 350.
                    for (var i = 0; i < lstParts.Count; i += 1000)
                    {
                        List<string> GPart = lstParts.Skip(i).Take(1000).ToList();

                        // 청구 초기화
                        sbQuery.Clear();
                        sbQuery.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM ");
                        sbQuery.AppendLine("SET CX2_ITEM_NM = '' ");
                        sbQuery.AppendLine(", CX2_ITEM_DC = '' ");
                        sbQuery.AppendLine(", CX2_AM = 0 ");
                        sbQuery.AppendLine(", CX2_VAT = 0 ");
                        sbQuery.AppendLine(", CX2_HAP = 0 ");
                        // Each receipt number is escaped and quoted for the IN list. A receipt
                        // listed twice matches the same rows and does no harm.
                        sbQuery.AppendLine("WHERE RCP_NB IN (" + string.Join(",", GPart.Select(x => "'" + EscapeSqlLiteral(x) + "'")) + ") ");

                        // Clears the stored per-item results of the non-paid receipts to match the
                        // zeroed amounts set on their rows in memory.
                        proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbQuery.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is written to debug output and then shown in an error dialog titled
                // "오류". Processing does not resume after the failing step.
                Debug.WriteLine(ex.Message);
                XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Restores the default cursor. It runs after the catch block, so it is reached on both
            // the success path and the caught-error path.
            this.Cursor = Cursors.Default;
        }
    }
}
