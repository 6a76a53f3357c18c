/*
 * Saves edited billing rows to AS_RCP_TREAT as one SQL batch, and keeps a grid row's totals in
 * step while its amount cells are edited. DATA_SAVE2 picks the rows of dtWorkSet2 whose MODE is
 * "Edit" and stages them in a temp table. It then updates the target rows by IDID, sends the batch
 * through proxyService, and reloads with DATA_REFLASH2 on success. The gridView1 handler
 * recomputes sums as cells change and sets MODE to "Edit" on the touched row, which is the mark
 * the save step filters on.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet.Commands;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using static bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATCALC : DevExpress.XtraEditors.XtraUserControl
    {
        //데이터 저장.
        private async Task DATA_SAVE2()
        {
            // One try covers the whole save. Any exception, such as Field<long> failing on a row
            // with a null IDID_TREAT, ends in the error box. The finally block still closes the
            // wait form, also on the early return when nothing is marked.
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("저장 중", "저장 중입니다...");

                // Only rows whose MODE is exactly "Edit" are sent. Rows with an empty MODE or with
                // "Delete" are left out, and the comparison is case-sensitive.
                var targets = dtWorkSet2.AsEnumerable()
                    .Where(w => w.Field<string>("MODE") == "Edit")
                    .ToList();

                if (targets.Count < 1) { XtraMessageBox.Show("저장할 데이터가 없습니다."); return; }

                // Fallback period for rows whose CX2_YYYYMM arrives empty; the UPDATE below
                // substitutes it through a CASE.
                string baseYm = DTP_BASE.DateTime.ToString("yyyyMM");

                StringBuilder SQL = new StringBuilder();

                // #T2 is created, filled, used and dropped inside the one batch sent by
                // DBQueryExcute. INSERT names no columns, so the column order here must match the
                // 27 values of each tuple built below.
                SQL.AppendLine("CREATE TABLE #T2 (");
                SQL.AppendLine("  IDID BIGINT PRIMARY KEY,");
                SQL.AppendLine("  CX2_REPAIR DECIMAL(18,2), CX2_REPAIRV DECIMAL(18,2), CX2_REPAIRH DECIMAL(18,2),");
                SQL.AppendLine("  CX2_TRIP DECIMAL(18,2), CX2_TRIPV DECIMAL(18,2), CX2_TRIPH DECIMAL(18,2),");
                SQL.AppendLine("  CX2_PART DECIMAL(18,2), CX2_PARTV DECIMAL(18,2), CX2_PARTH DECIMAL(18,2),");
                SQL.AppendLine("  CX2_HAP_AM DECIMAL(18,2), CX2_HAP_VAT DECIMAL(18,2), CX2_HAP_HAP DECIMAL(18,2),");
                SQL.AppendLine("  CX2_CLOSE_YN DECIMAL(18,0), CX2_YYYYMM NVARCHAR(6),");
                SQL.AppendLine("  CX2_ITEM_NM1 NVARCHAR(200), CX2_ITEM_NM2 NVARCHAR(200), CX2_ITEM_NM3 NVARCHAR(200),");
                SQL.AppendLine("  CX2_ITEM_NM4 NVARCHAR(200), CX2_ITEM_NM5 NVARCHAR(200),");
                SQL.AppendLine("  CX2_ITEM_HAP1 DECIMAL(18,2), CX2_ITEM_HAP2 DECIMAL(18,2), CX2_ITEM_HAP3 DECIMAL(18,2),");
                SQL.AppendLine("  CX2_ITEM_HAP4 DECIMAL(18,2), CX2_ITEM_HAP5 DECIMAL(18,2),");
                SQL.AppendLine("  LONG_DIST_CONFIRM_YN DECIMAL(18,0), URGENT_CONFIRM_YN DECIMAL(18,0)");
                SQL.AppendLine(");");

                // SQL Server accepts at most 1000 rows in one VALUES list, so targets are cut into
                // chunks. For example, 2500 rows give i = 0, 1000, 2000 and three INSERTs of 1000,
                // 1000 and 500 rows.
                for (int i = 0; i < targets.Count; i += 1000)
                {
                    var chunk = targets.Skip(i).Take(1000).ToList();
                    SQL.AppendLine("INSERT INTO #T2 VALUES");
                    // Each tuple holds the values in #T2's column order. Text has single quotes
                    // doubled so it stays inside its N'...' literal. A null text becomes N'',
                    // because ?. yields null and interpolation writes nothing for it.
                    SQL.AppendLine(string.Join(",\r\n", chunk.Select(loop =>
                        $"({loop.Field<long>("IDID_TREAT")}" +
                        $",{ConvertX.ToDecimal(loop["CX2_REPAIR"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_REPAIRV"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_REPAIRH"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_TRIP"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_TRIPV"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_TRIPH"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_PART"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_PARTV"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_PARTH"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_HAP_AM"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_HAP_VAT"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_HAP_HAP"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_CLOSE_YN"])}" +
                        $",N'{ConvertX.ToString(loop["CX2_YYYYMM"])?.Replace("'", "''")}'" +
                        $",N'{ConvertX.ToString(loop["CX2_ITEM_NM1"])?.Replace("'", "''")}'" +
                        $",N'{ConvertX.ToString(loop["CX2_ITEM_NM2"])?.Replace("'", "''")}'" +
                        $",N'{ConvertX.ToString(loop["CX2_ITEM_NM3"])?.Replace("'", "''")}'" +
                        $",N'{ConvertX.ToString(loop["CX2_ITEM_NM4"])?.Replace("'", "''")}'" +
                        $",N'{ConvertX.ToString(loop["CX2_ITEM_NM5"])?.Replace("'", "''")}'" +
                        $",{ConvertX.ToDecimal(loop["CX2_ITEM_HAP1"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_ITEM_HAP2"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_ITEM_HAP3"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_ITEM_HAP4"])}" +
                        $",{ConvertX.ToDecimal(loop["CX2_ITEM_HAP5"])}" +
                        $",{ConvertX.ToDecimal(loop["LONG_DIST_CONFIRM_YN"])}" +                                   
                        $",{ConvertX.ToDecimal(loop["URGENT_CONFIRM_YN"])})"
                    )));
                    // Ends each chunk's INSERT so the next chunk starts a new statement.
                    SQL.AppendLine(";");
                }

                // Only AS_RCP_TREAT rows whose IDID matches a staged IDID are changed; a staged
                // IDID with no such row has no effect.
                SQL.AppendLine("UPDATE A SET");
                SQL.AppendLine("  A.CX2_REPAIR = T.CX2_REPAIR, A.CX2_REPAIRV = T.CX2_REPAIRV, A.CX2_REPAIRH = T.CX2_REPAIRH");
                SQL.AppendLine(" ,A.CX2_TRIP = T.CX2_TRIP, A.CX2_TRIPV = T.CX2_TRIPV, A.CX2_TRIPH = T.CX2_TRIPH");
                SQL.AppendLine(" ,A.CX2_CLOSE_YN = T.CX2_CLOSE_YN");
                SQL.AppendLine(" ,A.CX2_PART = T.CX2_PART, A.CX2_PARTV = T.CX2_PARTV, A.CX2_PARTH = T.CX2_PARTH");
                SQL.AppendLine(" ,A.CX2_HAP_AM = T.CX2_HAP_AM, A.CX2_HAP_VAT = T.CX2_HAP_VAT, A.CX2_HAP_HAP = T.CX2_HAP_HAP");
                // An empty staged period takes baseYm; any other value is written as sent.
                SQL.AppendLine(" ,A.CX2_YYYYMM = CASE WHEN T.CX2_YYYYMM = '' THEN '" + baseYm + "' ELSE T.CX2_YYYYMM END");
                // When the logged-in RESNO is the literal "infadmin", CX2_RESNO and CX2_DT keep
                // their stored values. For every other user, a row with CX2_CLOSE_YN = 1 records
                // that user and the server's current time, and any other value clears both.
                if(userInfo.RESNO != "infadmin")
                {
                    SQL.AppendLine(" ,A.CX2_RESNO = CASE WHEN T.CX2_CLOSE_YN = 1 THEN '" + userInfo.RESNO?.Replace("'", "''") + "' ELSE '' END");
                    SQL.AppendLine(" ,A.CX2_DT    = CASE WHEN T.CX2_CLOSE_YN = 1 THEN GETDATE() ELSE NULL END");
                }
                // An empty item name is stored as N'미사용'. Every name is cut to its first 50
                // characters, although #T2 holds up to 200.
                SQL.AppendLine(" ,A.CX2_ITEM_NM1 = LEFT(CASE WHEN T.CX2_ITEM_NM1 = '' THEN N'미사용' ELSE T.CX2_ITEM_NM1 END, 50)");
                SQL.AppendLine(" ,A.CX2_ITEM_NM2 = LEFT(CASE WHEN T.CX2_ITEM_NM2 = '' THEN N'미사용' ELSE T.CX2_ITEM_NM2 END, 50)");
                SQL.AppendLine(" ,A.CX2_ITEM_NM3 = LEFT(CASE WHEN T.CX2_ITEM_NM3 = '' THEN N'미사용' ELSE T.CX2_ITEM_NM3 END, 50)");
                SQL.AppendLine(" ,A.CX2_ITEM_NM4 = LEFT(CASE WHEN T.CX2_ITEM_NM4 = '' THEN N'미사용' ELSE T.CX2_ITEM_NM4 END, 50)");
                SQL.AppendLine(" ,A.CX2_ITEM_NM5 = LEFT(CASE WHEN T.CX2_ITEM_NM5 = '' THEN N'미사용' ELSE T.CX2_ITEM_NM5 END, 50)");
                SQL.AppendLine(" ,A.CX2_ITEM_HAP1 = T.CX2_ITEM_HAP1, A.CX2_ITEM_HAP2 = T.CX2_ITEM_HAP2");
                SQL.AppendLine(" ,A.CX2_ITEM_HAP3 = T.CX2_ITEM_HAP3, A.CX2_ITEM_HAP4 = T.CX2_ITEM_HAP4");
                SQL.AppendLine(" ,A.CX2_ITEM_HAP5 = T.CX2_ITEM_HAP5");
                SQL.AppendLine(" ,A.LONG_DIST_CONFIRM_YN = T.LONG_DIST_CONFIRM_YN");
                SQL.AppendLine(" ,A.URGENT_CONFIRM_YN = T.URGENT_CONFIRM_YN");
                // The target database name comes from userInfo.INFDB_NAME, so the same batch runs
                // against whichever database the session is set to.
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT A");
                SQL.AppendLine("INNER JOIN #T2 T ON A.IDID = T.IDID;");
                SQL.AppendLine("DROP TABLE #T2;");

                iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
                // The whole script goes in one call; its result object carries the code, message
                // and detail shown below.
                rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

                // A positive RTN_CODE counts as success. The reload runs only after the modal
                // message is closed, and it replaces the grid data, so rows marked "Edit" are no
                // longer pending.
                if (rtnSQL.RTN_CODE > 0)
                {
                    XtraMessageBox.Show("변경 사항을 저장 했습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    await DATA_REFLASH2();
                }
                else
                {
                    // On failure nothing is reloaded, so the edited rows keep MODE "Edit" and are
                    // sent again by the next save.
                    XtraMessageBox.Show($"{rtnSQL.RTN_CODE} : {rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                SQL.Clear(); SQL = null;
            }
            catch (Exception ex)
            {
                // Errors thrown on the client side, such as while building the script or calling
                // the service, are shown here.
                XtraMessageBox.Show(ex.Message, "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false); }
        }

        /// <summary>
        /// Runs for every cell edit in gridView1. It recomputes the row's totals from its amount
        /// cells and then marks the row so the save step will send it.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only GridView senders are handled; the pattern also gives the typed view used for
            // all reads and writes below.
            if (sender is not GridView c) return;
            if (dtWorkSet1.Rows.Count < 1) return;

            // '생성'된 행(-n, 아직 DeletedNewItemRowHandle)은 계산 스킵
            int H = e.RowHandle;
            // The edited column's field name picks which total is rebuilt in the switch.
            string ff = e.Column.FieldName;

            // 신규행 입력 preview 중 발생하는 CellValueChanged는 스킵
            if (H < 0) return;

            // MODE 변경 자체 이벤트는 여기서 제외!
            if (ff == "MODE" || ff == "CHK") return;

            try
            {
                // Rows whose MODE cell is null or DBNull are ignored entirely: no recompute and no
                // "Edit" mark.
                object MODE = c.GetRowCellValue(H, "MODE");
                if (MODE == null || MODE == DBNull.Value) return;


                // Each family of amounts feeds its own total. Plain columns sum into CX_HAP_AM,
                // the V columns into CX_HAP_VAT, and the H columns into CX_HAP_HAP. Each total
                // adds the LONGTRIP, AGENCY and URGENT members.
                switch (ff)
                {
                    //관내출장
                    case "CX_LONGTRIP":
                        {
                            // Example: CX_LONGTRIP 10000, CX_AGENCY 5000 and CX_URGENT 0 give
                            // CX_HAP_AM = 15000. Missing cells count as whatever
                            // ConvertX.ToDecimal returns for them.
                            c.SetRowCellValue(H, "CX_HAP_AM", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_LONGTRIP")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_AGENCY")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_URGENT")));
                            break;
                        }
                    case "CX_LONGTRIPV":
                        {
                            c.SetRowCellValue(H, "CX_HAP_VAT", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_LONGTRIPV")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_AGENCYV")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_URGENTV")));
                            break;
                        }
                    case "CX_LONGTRIPH":
                        {
                            c.SetRowCellValue(H, "CX_HAP_HAP", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_LONGTRIPH")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_AGENCYH")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_URGENTH")));
                            break;
                        }

                    //대행
                    case "CX_AGENCY":
                        {
                            c.SetRowCellValue(H, "CX_HAP_AM", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_LONGTRIP")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_AGENCY")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_URGENT")));
                            break;
                        }
                    case "CX_AGENCYV":
                        {
                            c.SetRowCellValue(H, "CX_HAP_VAT", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_LONGTRIPV")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_AGENCYV")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_URGENTV")));
                            break;
                        }
                    case "CX_AGENCYH":
                        {
                            c.SetRowCellValue(H, "CX_HAP_HAP", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_LONGTRIPH")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_AGENCYH")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_URGENTH")));
                            break;
                        }

                    //긴급
                    case "CX_URGENT":
                        {
                            c.SetRowCellValue(H, "CX_HAP_AM", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_LONGTRIP")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_AGENCY")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_URGENT")));
                            break;
                        }
                    case "CX_URGENTV":
                        {
                            c.SetRowCellValue(H, "CX_HAP_VAT", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_LONGTRIPV")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_AGENCYV")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_URGENTV")));
                            break;
                        }
                    case "CX_URGENTH":
                        {
                            c.SetRowCellValue(H, "CX_HAP_HAP", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_LONGTRIPH")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_AGENCYH")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_URGENTH")));
                            break;
                        }

                    //총합
                    case "CX_HAP_AM":
                    // SetRowCellValue raises CellValueChanged again, so setting CX_HAP_AM or
                    // CX_HAP_VAT in the cases above lands here. CX_HAP_HAP is then rebuilt as AM +
                    // VAT, e.g. 15000 + 1500 = 16500.
                    case "CX_HAP_VAT":
                        {
                            c.SetRowCellValue(H, "CX_HAP_HAP", ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_HAP_AM")) + ConvertX.ToDecimal(c.GetRowCellValue(H, "CX_HAP_VAT")));
                            break;
                        }
                        
                    //관내
                    case "LONG_DIST_CONFIRM_YN":
                        {
                            // Only turning the flag off (0) acts: the long-trip trio is zeroed and
                            // all three totals are rebuilt. The writes go to the DataRow directly,
                            // not through SetRowCellValue. Example: LONGTRIP 10000, AGENCY 5000
                            // and URGENT 2000 become CX_HAP_AM = 7000.
                            if (ConvertX.ToInt32(e.Value) == 0)
                            {
                                DataRow rtv = c.GetDataRow(H);
                                if (rtv == null) break;
                                rtv["CX_LONGTRIP"] = 0;
                                rtv["CX_LONGTRIPV"] = 0;
                                rtv["CX_LONGTRIPH"] = 0;
                                rtv["CX_HAP_AM"] = ConvertX.ToDecimal(rtv["CX_LONGTRIP"]) + ConvertX.ToDecimal(rtv["CX_AGENCY"]) + ConvertX.ToDecimal(rtv["CX_URGENT"]);
                                rtv["CX_HAP_VAT"] = ConvertX.ToDecimal(rtv["CX_LONGTRIPV"]) + ConvertX.ToDecimal(rtv["CX_AGENCYV"]) + ConvertX.ToDecimal(rtv["CX_URGENTV"]);
                                rtv["CX_HAP_HAP"] = ConvertX.ToDecimal(rtv["CX_LONGTRIPH"]) + ConvertX.ToDecimal(rtv["CX_AGENCYH"]) + ConvertX.ToDecimal(rtv["CX_URGENTH"]);
                            }
                            break;
                        }

                    //긴급
                    case "URGENT_CONFIRM_YN":
                        {
                            // Same as the long-trip flag, but zeroes the urgent trio. Example:
                            // LONGTRIP 10000, AGENCY 5000 and URGENT 2000 give CX_HAP_AM = 15000
                            // after clearing.
                            if (ConvertX.ToInt32(e.Value) == 0)
                            {
                                DataRow rtv = c.GetDataRow(H);
                                if (rtv == null) break;

                                rtv["CX_URGENT"] = 0;
                                rtv["CX_URGENTV"] = 0;
                                rtv["CX_URGENTH"] = 0;
                                rtv["CX_HAP_AM"] = ConvertX.ToDecimal(rtv["CX_LONGTRIP"]) + ConvertX.ToDecimal(rtv["CX_AGENCY"]) + ConvertX.ToDecimal(rtv["CX_URGENT"]);
                                rtv["CX_HAP_VAT"] = ConvertX.ToDecimal(rtv["CX_LONGTRIPV"]) + ConvertX.ToDecimal(rtv["CX_AGENCYV"]) + ConvertX.ToDecimal(rtv["CX_URGENTV"]);
                                rtv["CX_HAP_HAP"] = ConvertX.ToDecimal(rtv["CX_LONGTRIPH"]) + ConvertX.ToDecimal(rtv["CX_AGENCYH"]) + ConvertX.ToDecimal(rtv["CX_URGENTH"]);
                            }
                            break;
                        }
                }


                //수정상태 변경
                string md = c.GetRowCellValue(H, "MODE")?.ToString() ?? "";
                // An empty MODE or "Delete" becomes "Edit"; any other value, such as one already
                // "Edit", is kept. Setting MODE raises this event again, but the MODE guard above
                // returns at once.
                if (string.IsNullOrEmpty(md))
                {
                    c.SetRowCellValue(H, "MODE", "Edit");
                }
                else if (md == "Delete")
                {
                    c.SetRowCellValue(H, "MODE", "Edit");
                }
            }
            catch { }
        }
    }
}
