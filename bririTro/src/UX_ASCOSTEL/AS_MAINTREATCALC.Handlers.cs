/*
 * Event handlers and in-memory calculations for a two-grid A/S settlement screen. GRID1 is bound
 * to dtWorkSet1 and is exported as the partner settlement; GRID2 is bound to dtWorkSet2 and is
 * exported as the operator claim. Search buttons and Enter keys await DATA_REFLASH1 and then
 * DATA_REFLASH2 in that order. The urgent and long-distance buttons recompute flags and amounts on
 * dtWorkSet1 rows. Edits to GRID2 keep its subtotal columns in step. Changed rows are marked by
 * setting MODE to "Edit", and AcceptChanges then resets the DataTable row state. The two
 * header-click flags chkCLOSE_YN and chkCX2_CLOSE_YN are shared between clicks.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.Properties;
using iMCSITK = bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.Export;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// A/S - 정비 건별 정산
    /// </summary>
    public partial class AS_MAINTREATCALC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Sets or clears URGENT_CONFIRM_YN on every dtWorkSet1 row from the treatment status and
        /// the urgent timestamps, changing MODE to "Edit" only on rows whose flag actually changes.
        /// </summary>
        private void CHECK_URGENT_CONFIRM()
        {
            DataTable dtBaseDist = new DataTable();
            StringBuilder sb1 = new StringBuilder();

            sb1.AppendLine("SELECT DEPT_CD ");
            sb1.AppendLine(", DIST_DC ");
            sb1.AppendLine(", DIST_AM ");
            sb1.AppendLine(", YUSANG_AM ");
            sb1.AppendLine(", REMARK_DC ");
            sb1.AppendLine(", PRICE_FG ");
            sb1.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DIST (NOLOCK) ");
            sb1.AppendLine("ORDER BY  DEPT_CD , DIST_DC  ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb1.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtBaseDist = rtnSQL.RTN_DATATABLE;
            }
            // Each row ends in one of three outcomes: confirmed (urgent, completed, both times
            // present, arrival within 4 hours), left as is (urgent and completed but more than 4
            // hours), or cleared.
            foreach (DataRow? loop in dtWorkSet1.Rows)
            {
                if (ConvertX.ToString(loop["T_TREAT_STATUS"]) == "조치 완료")
                {
                    // Both timestamps must be non-null before they are converted, so a completed
                    // urgent row missing either time falls to the else branch and is cleared.
                    if (Convert.ToInt32(loop["URGENT_YN"]) == 1 && loop["URGENT_DT"] != DBNull.Value && loop["URGENT_ATTEND_DT"] != DBNull.Value)
                    {
                        DateTime recieveTime = Convert.ToDateTime(loop["URGENT_DT"]);
                        DateTime attendTime = Convert.ToDateTime(loop["URGENT_ATTEND_DT"]);

                        // 도착시간과 접수시간 차이를 시간으로 환산
                        TimeSpan diffTime = attendTime - recieveTime;
                        // Example: received 10:00 and arrived 13:30 gives 3.5 hours, so the row is
                        // confirmed; arriving at 14:30 gives 4.5 hours and the existing flag is
                        // left unchanged, not cleared. A negative gap (arrival recorded before
                        // receipt) also passes the test.
                        double diffHour = diffTime.TotalHours;
                        // 4시간을 초과하면 긴급조회비 체크 X
                        if (diffHour <= 4)
                        {
                            // Only a flag below 1 is raised, so rows that are already confirmed
                            // keep their current MODE.
                            if (ConvertX.ToInt32(loop["URGENT_CONFIRM_YN"]) < 1)
                            {
                                loop["URGENT_CONFIRM_YN"] = 1;
                                loop["MODE"] = "Edit";
                            }
                        }
                    }
                    else
                    {
                        // Reached when the row is not urgent or a timestamp is missing; a set flag
                        // is cleared.
                        if (ConvertX.ToInt32(loop["URGENT_CONFIRM_YN"]) > 0)
                        {
                            loop["URGENT_CONFIRM_YN"] = 0;
                            loop["MODE"] = "Edit";
                        }
                    }
                }
                else
                {
                    // Rows that are not completed never keep an urgent confirmation.
                    if (ConvertX.ToInt32(loop["URGENT_CONFIRM_YN"]) > 0)
                    {
                        loop["URGENT_CONFIRM_YN"] = 0;
                        loop["MODE"] = "Edit";
                    }
                }
            }
            // Commits the in-memory changes so the rows no longer show as Modified; after this,
            // the MODE column is the marker of which rows were altered.
            dtWorkSet1.AcceptChanges();
        }

        /// <summary>
        /// Recalculates GRID2 totals when an amount cell is edited, then marks the row as edited.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!(sender is GridView gv))
            {
                return;
            }
            if (dtWorkSet2.Rows.Count < 1)
            {
                return;
            }
            // SetRowCellValue inside this handler raises CellValueChanged again, so setting a
            // total column re-enters here with that column's field name.
            int rowHandle = e.RowHandle;
            string fieldName = e.Column.FieldName;

            // 음수면 복사/추가 이벤트
            if (rowHandle < 0)
            {
                return;
            }

            // 핵심: 미리 Edit 세팅하는 컬럼들 제외
            if (fieldName == "MODE" || fieldName == "CHK")
            {
                return;
            }

            try
            {
                // Rows whose MODE is null or DBNull are neither recalculated nor marked.
                var mode = gv.GetRowCellValue(rowHandle, "MODE");
                if (mode == null || mode == DBNull.Value)
                {
                    return;
                }

                // Example: editing CX2_TRIP to 10,000 with CX2_REPAIR 20,000 and CX2_PART 5,000
                // sets CX2_HAP_AM to 35,000. That write re-enters as CX2_HAP_AM and sets
                // CX2_HAP_HAP to CX2_HAP_AM plus CX2_HAP_VAT.
                switch (fieldName)
                {
                    case "CX2_TRIP":
                    case "CX2_REPAIR":
                    case "CX2_PART":
                        gv.SetRowCellValue(rowHandle, "CX2_HAP_AM",
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_TRIP")) +
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_REPAIR")) +
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_PART")));
                        break;
                    case "CX2_TRIPV":
                    case "CX2_REPAIRV":
                    case "CX2_PARTV":
                        gv.SetRowCellValue(rowHandle, "CX2_HAP_VAT",
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_TRIPV")) +
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_REPAIRV")) +
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_PARTV")));
                        break;
                    // These columns rebuild CX2_HAP_HAP from the per-item totals, not from
                    // CX2_HAP_AM plus CX2_HAP_VAT; whichever group was edited last decides the
                    // grand total.
                    case "CX2_TRIPH":
                    case "CX2_REPAIRH":
                    case "CX2_PARTH":
                        gv.SetRowCellValue(rowHandle, "CX2_HAP_HAP",
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_TRIPH")) +
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_REPAIRH")) +
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_PARTH")));
                        break;
                    case "CX2_HAP_AM":
                    case "CX2_HAP_VAT":
                        gv.SetRowCellValue(rowHandle, "CX2_HAP_HAP",
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_HAP_AM")) +
                            ConvertX.ToDecimal(gv.GetRowCellValue(rowHandle, "CX2_HAP_VAT")));
                        break;
                }

                // MODE 처리
                string modeValue = gv.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";
                // An empty MODE or "Delete" becomes "Edit"; any other existing value, such as
                // "Edit", is kept as it is.
                if (string.IsNullOrEmpty(modeValue))
                {
                    gv.SetRowCellValue(rowHandle, "MODE", "Edit");
                }
                else if (modeValue == "Delete")
                {
                    gv.SetRowCellValue(rowHandle, "MODE", "Edit");
                }
            }
            catch
            {
            }
        }

        private async void BTN_SELECT1_Click(object sender, EventArgs e)
        {
            await DATA_REFLASH1();
        }

        private async void BTN_SAVE1_Click(object sender, EventArgs e)
        {
            await DATA_SAVE1();
        }

        private void BTN_COLLECT1_Click(object sender, EventArgs e)
        {
            DATA_COLLECT1();
        }

        /// <summary>
        /// Enter or F2 in the search box reloads GRID1 and then GRID2, one after the other.
        /// </summary>
        private async void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                await DATA_REFLASH1();
                await DATA_REFLASH2();
            }
        }

        /// <summary>
        /// Recomputes the long-distance trip charge and the CX_HAP totals for each dtWorkSet1 row
        /// from AS_BASE_DIST, working in memory only.
        /// </summary>
        private void BTN_LONG_DIST_Click(object sender, EventArgs e)
        {
            DataTable dtBaseDist = new DataTable();
            StringBuilder sb1 = new StringBuilder();

            // 장거리출동비 계산
            sb1.AppendLine("SELECT DEPT_CD ");
            sb1.AppendLine(", DIST_DC ");
            sb1.AppendLine(", DIST_AM ");
            sb1.AppendLine(", YUSANG_AM ");
            sb1.AppendLine(", REMARK_DC ");
            sb1.AppendLine(", PRICE_FG ");
            sb1.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DIST (NOLOCK) ");
            sb1.AppendLine("ORDER BY  DEPT_CD , DIST_DC  ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            // If the query fails, dtBaseDist stays an empty table, so no row finds a match and
            // every completed long-distance row is zeroed below.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb1.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtBaseDist = rtnSQL.RTN_DATATABLE;
            }
            foreach (DataRow? loop in dtWorkSet1.Rows)
            {
                if (ConvertX.ToString(loop["T_TREAT_STATUS"]) == "조치 완료")
                {
                    // Completed rows without LONG_DIST_YN keep their current long-trip amounts;
                    // only their totals are recomputed at the end of the branch.
                    if (Convert.ToInt32(loop["LONG_DIST_YN"]) == 1)
                    {
                        // 담당부서가 같고 주소에 DIST_DC 지역이 포함된 장거리출동 기준 조회
                        IEnumerable<DataRow> distRows =
                            from DataRow w in dtBaseDist.AsEnumerable()
                            where w.Field<string>("DEPT_CD") == $"{loop["CHARGE_DEPT_CD"]}" && loop["ADDRESS_DC"].ToString().Contains(w.Field<string>("DIST_DC"))
                            select w;

                        // distRows is a deferred LINQ query, so Count() and each First() below run
                        // the filter over dtBaseDist again.
                        if (distRows == null || distRows.Count() < 1)
                        {
                            if (Convert.ToInt32(loop["LONG_DIST_CONFIRM_YN"]) == 1)
                            {
                                loop["LONG_DIST_CONFIRM_YN"] = 0;
                                if (loop["MODE"].ToString() == "")
                                {
                                    loop["MODE"] = "Edit";
                                }
                            }
                            // With no matching area, the amounts are zeroed even when the flag was
                            // already 0, but in that case MODE is not changed.
                            loop["CX_LONGTRIP"] = 0;
                            loop["CX_LONGTRIPV"] = 0;
                            loop["CX_LONGTRIPH"] = 0;
                        }
                        else
                        {
                            // 개별구분연 경우
                            if (Convert.ToInt32(loop["LONG_DIST_CONFIRM_YN"]) == 0)
                            {
                                loop["LONG_DIST_CONFIRM_YN"] = 1;
                            }
                            // The query is ordered by DEPT_CD and DIST_DC, so when several areas
                            // appear in the address, the one with the lowest DIST_DC wins.
                            if (ConvertX.ToString(distRows.First()["PRICE_FG"]) == "별도")
                            {
                                loop["CX_LONGTRIP"] = ConvertX.ToDecimal(distRows.First()["DIST_AM"]);
                                // Under "별도", DIST_AM is the net amount and the VAT of 10% is
                                // rounded half away from zero. Example: 33,335 gives VAT 3,334
                                // (3,333.5 rounded up) and a total of 36,669.
                                loop["CX_LONGTRIPV"] = Math.Round(ConvertX.ToDecimal(distRows.First()["DIST_AM"]) * 0.1M, 0, MidpointRounding.AwayFromZero);
                                loop["CX_LONGTRIPH"] = ConvertX.ToDecimal(distRows.First()["DIST_AM"]) + Math.Round(ConvertX.ToDecimal(distRows.First()["DIST_AM"]) * 0.1M, 0, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // PRICE_FG is not "별도", so DIST_AM includes VAT and is split into
                                // net and VAT. The VAT is the remainder, so net plus VAT always
                                // equals DIST_AM. Example: 55,000 gives 50,000 + 5,000, and 10,000
                                // gives 9,091 + 909.
                                loop["CX_LONGTRIPH"] = ConvertX.ToDecimal(distRows.First()["DIST_AM"]);
                                loop["CX_LONGTRIP"] = Math.Round(ConvertX.ToDecimal(distRows.First()["DIST_AM"]) / 1.1M, 0, MidpointRounding.AwayFromZero);
                                loop["CX_LONGTRIPV"] = ConvertX.ToDecimal(distRows.First()["DIST_AM"]) - Math.Round(ConvertX.ToDecimal(distRows.First()["DIST_AM"]) / 1.1M, 0, MidpointRounding.AwayFromZero);
                            }
                            // MODE is set only when it is empty, so rows that already carry a mode
                            // keep it.
                            if (loop["MODE"].ToString() == "")
                            {
                                loop["MODE"] = "Edit";
                            }
                        }
                    }
                    // Totals are the long-trip amount plus the agency amount for net, VAT and
                    // gross separately.
                    loop["CX_HAP_AM"] = ConvertX.ToDecimal(loop["CX_LONGTRIP"]) + ConvertX.ToDecimal(loop["CX_AGENCY"]);
                    loop["CX_HAP_VAT"] = ConvertX.ToDecimal(loop["CX_LONGTRIPV"]) + ConvertX.ToDecimal(loop["CX_AGENCYV"]);
                    loop["CX_HAP_HAP"] = ConvertX.ToDecimal(loop["CX_LONGTRIPH"]) + ConvertX.ToDecimal(loop["CX_AGENCYH"]);
                }
                else
                {
                    // 정비완료가 아닌 경우에는 0원 처리
                    loop["CX_LONGTRIP"] = 0;
                    loop["CX_LONGTRIPV"] = 0;
                    loop["CX_LONGTRIPH"] = 0;
                    // Adding 0 leaves each total equal to the agency amount alone.
                    loop["CX_HAP_AM"] = 0 + ConvertX.ToDecimal(loop["CX_AGENCY"]);
                    loop["CX_HAP_VAT"] = 0 + ConvertX.ToDecimal(loop["CX_AGENCYV"]);
                    loop["CX_HAP_HAP"] = 0 + ConvertX.ToDecimal(loop["CX_AGENCYH"]);
                    if (loop["MODE"].ToString() == "")
                    {
                        loop["MODE"] = "Edit";
                    }
                }
            }
            // Commits the new values so the rows no longer show as Modified; MODE marks which rows
            // changed.
            dtWorkSet1.AcceptChanges();
        }

        private async void BTN_SELECT2_Click(object sender, EventArgs e)
        {
            await DATA_REFLASH2();
        }

        private void BTN_COLLECT2_Click(object sender, EventArgs e)
        {
            DATA_COLLECT2();
        }

        private async void BTN_SAVE2_Click(object sender, EventArgs e)
        {
            await DATA_SAVE2();
        }

        /// <summary>
        /// A non-empty phone number is formatted in place before both grids are reloaded.
        /// </summary>
        private async void TX_CUST_PHONE1_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (TX_CUST_PHONE1_CON.Text.Length > 0)
                    PhoneFormatter.PHONE_NO_FORMAT(sender as TextEdit);
                await DATA_REFLASH1();
                await DATA_REFLASH2();
            }
        }

        private async void TX_CUST_NM_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                await DATA_REFLASH1();
                await DATA_REFLASH2();
            }
        }

        private async void TX_RCP_NB_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                await DATA_REFLASH1();
                await DATA_REFLASH2();
            }
        }

        /// <summary>
        /// Loads the treatment item lines for the receipt number of GRID2's focused row into a
        /// local table, ordered by IDID.
        /// </summary>
        private void GRID2_DoubleClick(object sender, EventArgs e)
        {
            GridView gv = GRID2.MainView as GridView;
            int currentRow = gv.FocusedRowHandle;
            DataTable dtTreatItem = new DataTable();
            StringBuilder sb1 = new StringBuilder();

            sb1.AppendLine("SELECT '' AS MODE ");
            sb1.AppendLine(",A.IDID ");
            sb1.AppendLine(",A.RCP_NB ");
            sb1.AppendLine(",A.TREAT_NB ");
            sb1.AppendLine(",A.ITEM_CD ");
            sb1.AppendLine(",I.ITEM_NM ");
            sb1.AppendLine(",I.ITEM_DC ");
            sb1.AppendLine(",I.UNIT_DC ");
            sb1.AppendLine(",A.ITEM_QT ");
            sb1.AppendLine(",A.REMARK_DC ");
            sb1.AppendLine(",A.YUMUSANG_DC ");
            sb1.AppendLine(",A.PRICE ");
            sb1.AppendLine(",A.AM ");
            sb1.AppendLine(",A.DISCOUNT ");
            sb1.AppendLine(",A.HAP_AM ");
            sb1.AppendLine(",A.PRICE_FG ");
            sb1.AppendLine(",A.VAT ");
            sb1.AppendLine("FROM iMCSINFDB.dbo.AS_RCP_TREAT_ITEM A (NOLOCK) ");
            sb1.AppendLine("LEFT OUTER JOIN iMCSINFDB.dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            // Single quotes in the receipt number are doubled so the value stays inside the SQL
            // string literal.
            sb1.AppendLine("WHERE A.RCP_NB = '" + ConvertX.ToString(gv.GetRowCellValue(currentRow, "RCP_NB")).Replace("'", "''") + "' ");
            sb1.AppendLine("ORDER BY A.IDID ");

            // A result code above 0 replaces the local table with the returned one; otherwise the
            // table stays empty.
            iMCSITK.RTNSQL resultSet = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb1.ToString());
            if (resultSet.RTN_CODE > 0)
            {
                dtTreatItem.Clear();
                dtTreatItem = resultSet.RTN_DATATABLE;
            }
            else
            {
                // 오류 발생시 dtTreatItem 초기화
                dtTreatItem.Clear();
            }

            sb1.Clear();
            sb1 = null;
        }

        /// <summary>
        /// Exports GRID1 as it is displayed to an .xlsx file in the Downloads folder, then opens
        /// that file.
        /// </summary>
        private void BTN_EXCEL1_Click(object sender, EventArgs e)
        {
            try
            {
                string? formName = "";
                // Inside a docked document, the file name is the document caption plus a suffix;
                // otherwise it is the control's type name.
                if (this.Parent is DevExpress.XtraBars.Docking2010.DocumentContainer container)
                {
                    // ✅ Document.Caption을 안전하게 가져옴
                    formName = container.Document.Caption + "(협력업체정산)";
                }
                else
                {
                    formName = this.GetType().Name;
                }

                // Each character that is not allowed in file names becomes '-', and the same text
                // is used as the sheet name.
                string sanitized = formName;
                foreach (char invalid in System.IO.Path.GetInvalidFileNameChars())
                {
                    sanitized = sanitized.Replace(invalid, '-');
                }
                // A yyMMdd HHmmss timestamp is appended, so repeated exports get different file
                // names unless they happen within the same second.
                string path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{sanitized}{DateTime.Now:yyMMdd HHmmss}.xlsx"
                );

                var options = new XlsxExportOptionsEx();
                // WYSIWYG exports the grid with its current filtering, sorting and visible
                // columns.
                options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                options.ShowGridLines = true;                     // 그리드 선 유지
                options.SheetName = sanitized;

                GRID1.ExportToXlsx(path, options);
                // Any failure in naming, exporting or opening the file is reported in a message
                // box, and nothing is retried.
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// Same steps as BTN_EXCEL1_Click, applied to GRID2 with the operator-claim suffix.
        /// </summary>
        private void BTN_EXCEL2_Click(object sender, EventArgs e)
        {
            try
            {
                string? formName = "";
                if (this.Parent is DevExpress.XtraBars.Docking2010.DocumentContainer container)
                {
                    // ✅ Document.Caption을 안전하게 가져옴
                    formName = container.Document.Caption + "(운영사업자청구)";
                }
                else
                {
                    formName = this.GetType().Name;
                }
                string sanitized = formName;
                foreach (char invalid in System.IO.Path.GetInvalidFileNameChars())
                {
                    sanitized = sanitized.Replace(invalid, '-');
                }
                string path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{sanitized}{DateTime.Now:yyMMdd HHmmss}.xlsx"
                );

                var options = new XlsxExportOptionsEx();
                options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                options.ShowGridLines = true;                     // 그리드 선 유지
                options.SheetName = sanitized;

                GRID2.ExportToXlsx(path, options);
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        // 기준년월 변경시 정산기간을 그에 맞게 설정
        private void DTP_BASE_ValueChanged(object sender, EventArgs e)
        {
            // The settlement period runs from the 21st of the previous month to the 20th of the
            // base month; AddMonths moves a January base back into December of the previous year.
            DTP_FROM_DT.EditValue = DateTime.ParseExact($"{DTP_BASE.DateTime.AddMonths(-1):yyyyMM}21", "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact($"{DTP_BASE.DateTime:yyyyMM}20", "yyyyMMdd", null);
        }

        /// <summary>
        /// Resets every search condition to its default, clears the grid filters and sorting, then
        /// reloads both grids.
        /// </summary>
        private async void DATA_RESET()
        {
            // 기준년월 → 현재 월 01
            DTP_BASE.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}01", "yyyyMMdd", null);

            // 정산기간 → 전월21 ~ 당월20
            DTP_FROM_DT.EditValue = DateTime.ParseExact($"{DTP_BASE.DateTime.AddMonths(-1):yyyyMM}21", "yyyyMMdd", null);
            // The range is set explicitly here as well, so it does not depend on
            // DTP_BASE_ValueChanged firing.
            DTP_TO_DT.EditValue = DateTime.ParseExact($"{DTP_BASE.DateTime:yyyyMM}20", "yyyyMMdd", null);

            // 고객명 / 전화번호 / 작업확인서번호 초기화
            TX_CUST_NM_CON.Clear();
            TX_CUST_PHONE1_CON.Clear();
            TX_RCP_NB_CON.Clear();

            // 조치상태 없음
            CBO_TSTATUS_CD_CON.EditValue = null;

            // 유상/무상 없음
            CBO_YUMUSANG.EditValue = null;

            // 개별구분(장거리출동) 없음
            CBO_LONGDIST.EditValue = null;

            // 개별구분(장거리출동 확인중) 없음
            CBO_LONGDISTCONFIRM.EditValue = null;

            // 운영사업자청구 없음
            CBO_OPER.EditValue = null;

            // 본사 확정여부 없음
            CBO_CONFIRM.EditValue = null;

            // 운영사업자 유상/무상 없음
            CBO_OPERYUMUSANG.EditValue = null;

            // 부서 → 전체 해제
            foreach (CheckedListBoxItem item in CK_DEPT.Properties.Items)
            {
                // Each item is unchecked and EditValue is also cleared, so neither the items nor
                // the edit value keep a department selection.
                item.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            CK_DEPT.EditValue = null;

            // 통합검색 비우기
            TX_SEARCH.Clear();

            // 그리드 필터 및 정렬 초기화
            gridView1.ClearColumnsFilter();
            // Only the grid filters and sort orders are cleared; the saved layouts are left as
            // they are (GRID_CLEAR resets those).
            gridView1.ClearSorting();
            gridView2.ClearColumnsFilter();
            gridView2.ClearSorting();

            // 데이터 새로고침
            await DATA_REFLASH1();
            // GRID2 is reloaded only after the GRID1 reload has finished.
            await DATA_REFLASH2();
        }

        /// <summary>
        /// Saves the current layout of both grids through their layout managers, GRID1 first.
        /// </summary>
        private void GRID_SAVE()
        {
            // 그리드1 상태 저장
            layoutManager.SaveLayout();

            // 그리드2 상태 저장
            layoutManager2.SaveLayout();
        }

        /// <summary>
        /// Restores both grid layouts through their layout managers.
        /// </summary>
        private void GRID_CLEAR()
        {
            // 그리드1 초기화
            layoutManager.ResetLayout();

            // 그리드2 초기화
            layoutManager2.ResetLayout();
        }

        /// <summary>
        /// For the three checkbox columns, the new value is written into the row while the editor
        /// is still open, so a check takes effect without leaving the cell.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // 조회완료 체크박스 컬럼 편집 시작 시 (체크할 때)
            if (e.Column.FieldName == "CLOSE_YN" || e.Column.FieldName == "LONG_DIST_CONFIRM_YN" || e.Column.FieldName == "URGENT_CONFIRM_YN")
            {
                gridView1.SetRowCellValue(e.RowHandle, e.Column, e.Value);
            }
        }

        /// <summary>
        /// A click on the CLOSE_YN column header sets that column on all rows that pass the current
        /// filter.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // 마우스 클릭 위치에서 그리드의 조회완료 열의 HEADER를 누르는 경우
                GridHitInfo hInfo = gridView1.CalcHitInfo(e.Location);
                // Clicks that are not on a column, such as empty space, end here without doing
                // anything.
                if (hInfo == null) return;
                if (hInfo.Column == null) return;
                if (hInfo.Column.FieldName == null) return;
                if (hInfo.Column.FieldName == "CLOSE_YN")
                {
                    // InColumn is true only for a click on the header itself, not on a data cell
                    // of the column.
                    if (hInfo.InColumn)
                    {
                        // 전체를 다 체크 또는 해제
                        if (chkCLOSE_YN)
                        {
                            // X로
                            SetAllCheckValues(gridView1, hInfo.Column, 0);
                            // chkCLOSE_YN remembers the last bulk action, so header clicks
                            // alternate between 1 and 0 whatever the cells currently hold.
                            chkCLOSE_YN = false;
                        }
                        else
                        {
                            // O로
                            SetAllCheckValues(gridView1, hInfo.Column, 1);
                            chkCLOSE_YN = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message ?? "");
            }
        }

        /// <summary>
        /// Same header toggle as gridView1_MouseDown, for CX2_CLOSE_YN, using its own flag
        /// chkCX2_CLOSE_YN.
        /// </summary>
        private void gridView2_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // 마우스 클릭 위치에서 그리드의 운영사업자조회완료 열의 HEADER를 누르는 경우
                GridHitInfo hInfo = gridView2.CalcHitInfo(e.Location);
                if (hInfo == null) return;
                if (hInfo.Column == null) return;
                if (hInfo.Column.FieldName == null) return;
                // Because each bulk write goes through gridView2_CellValueChanged, rows whose MODE
                // is empty or "Delete" also become "Edit".
                if (hInfo.InColumn && hInfo.Column.FieldName == "CX2_CLOSE_YN")
                {
                    if (hInfo.InColumn)
                    {
                        // 전체를 다 체크 또는 해제
                        if (chkCX2_CLOSE_YN)
                        {
                            // X로
                            SetAllCheckValues(gridView2, hInfo.Column, 0);
                            chkCX2_CLOSE_YN = false;
                        }
                        else
                        {
                            // O로
                            SetAllCheckValues(gridView2, hInfo.Column, 1);
                            chkCX2_CLOSE_YN = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message ?? "");
            }
        }

        /// <summary>
        /// Writes one value into a column for every data row the view currently shows.
        /// </summary>
        private void SetAllCheckValues(GridView view, GridColumn col, int value)
        {
            view.BeginUpdate();
            try
            {
                // DataRowCount and the handles from 0 count only the data rows that pass the
                // filter, so rows hidden by a filter are not changed.
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    // Each write raises the view's cell-change events, just as an edit by the user
                    // does.
                    view.SetRowCellValue(i, col, value);
                }
                // PostEditor saves any value still held in an open cell editor.
                view.PostEditor();
            }
            finally
            {
                // The finally block runs EndUpdate even if a write throws, so the view is not left
                // in update mode with repainting suspended.
                view.EndUpdate();
                // 반드시 EndUpdate -> 이게 핵심 -> 화면 갱신
            }
        }

        /// <summary>
        /// DATA_RESET is async void, so this handler returns at its first await while the reloads
        /// finish later.
        /// </summary>
        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }

        /// <summary>
        /// Recomputes the urgent confirmation flags for the rows that are loaded.
        /// </summary>
        private void BTN_URGENT_CHK_Click(object sender, EventArgs e)
        {
            CHECK_URGENT_CONFIRM();
        }

        /// <summary>
        /// Writes the CX2_CLOSE_YN checkbox into the row while its editor is still open, as
        /// gridView1_CellValueChanging does for GRID1.
        /// </summary>
        private void gridView2_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // 조회완료 체크박스 컬럼 편집 시작 시 (체크할 때)
            if (e.Column.FieldName == "CX2_CLOSE_YN")
            {
                gridView2.SetRowCellValue(e.RowHandle, e.Column, e.Value);
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose; the base class then
        /// releases the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
