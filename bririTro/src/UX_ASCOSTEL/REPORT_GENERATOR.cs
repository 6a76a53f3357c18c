/*
 * Builds an Excel workbook of service-receipt reports, one worksheet per header row, saves it to
 * the Downloads folder and opens a popup viewer on it. GenerateAndShowReport drives a run.
 * GenerateReport loads a layout workbook chosen from each row's item group and type code, queries
 * that receipt's line items through the SOAP proxy, and hands the sheet, the row and the items to
 * FillWorksheetData. That dispatcher picks one fill method per layout, and each fill method writes
 * fixed cell addresses, so the template choice and the fill choice must stay in step. The fill
 * methods share helpers that render paid/free and treatment or error choices as rich text, with
 * the filled circles in red.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public class REPORT_GENERATOR
    {
        /// <summary>
        /// Supplies the database name that is spliced into every item query, and is passed on to
        /// the viewer popup.
        /// </summary>
        private readonly TB_COM_USER userInfo;
        /// <summary>
        /// Runs the one item query issued for each header row; it is used only inside
        /// GenerateReport.
        /// </summary>
        private readonly iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        public REPORT_GENERATOR(TB_COM_USER paramUserInfo, iMCSINFToolkitWEBAPI_SOAPINFClient paramProxyService)
        {
            userInfo = paramUserInfo;
            proxyService = paramProxyService;
        }

        /// <summary>
        /// Returns true when the viewer was opened and false after showing a message. The caller's
        /// table is used twice: first to build the file, then as the row list handed to the viewer.
        /// </summary>
        public async Task<bool> GenerateAndShowReport(DataTable dataTable, DevExpress.XtraEditors.XtraUserControl parentForm)
        {
            // The wait cursor stays on through generation and viewer setup; the finally block
            // restores it on every path, including the early returns.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // GenerateReport contains no await, so it runs to the end before this line
                // continues. It catches its own exceptions, shows them and returns "" instead of
                // throwing.
                String fileName = await GenerateReport(dataTable);
                if (!string.IsNullOrEmpty(fileName))
                {
                    ShowReportViewer(fileName, dataTable, parentForm);

                    return true;
                }
                else
                {
                    // Reached when no path came back: an empty table, a null table or an error
                    // that was already reported. The viewer still opens, with an empty path, if
                    // any row's CHK converts to 1. For a null table the ?. chain yields null, and
                    // null == true is false, so the "nothing to print" message is shown.
                    if (dataTable?.AsEnumerable().Any(w => ConvertX.ToInt32(w["CHK"]) == 1) == true)
                    {
                        ShowReportViewer(fileName, dataTable, parentForm);
                        return true;
                    }
                    XtraMessageBox.Show("출력할 대상이 없습니다.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Only exceptions raised outside GenerateReport's own catch arrive here, for
                // example from the CHK check or from opening the viewer.
                XtraMessageBox.Show(
                    $"보고서 생성 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the saved file's full path, or "" on any failure. Every row of dtHeaders becomes
        /// one worksheet, in row order, and is named after its receipt number. An empty or null
        /// table fails at Rows[0] and lands in the catch below.
        /// </summary>
        public async Task<string> GenerateReport(DataTable dtHeaders)
        {
            string rtn = "";
            DataTable dtWorkSetItemPrint = new DataTable();

            try
            {
                // The name joins the first row's department code and name with a second-resolution
                // timestamp. For example, code "D01" with name "AS/1" becomes "D01AS/1_<stamp>",
                // and the next line strips the '/' to give "D01AS1_<stamp>".
                string fileName = $"{dtHeaders.Rows[0]["CHARGE_DEPT_CD"]}{dtHeaders.Rows[0]["CHARGE_DEPT_NM"]}_{DateTime.Now:yyMMdd_HHmmss}";
                fileName = string.Join("", fileName.Split(Path.GetInvalidFileNameChars()));

                // Two runs in the same second for the same department produce the same target
                // path.
                string targetPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), fileName + ".xlsx");

                // 첫 번째 행의 템플릿으로 초기화
                var firstRow = dtHeaders.AsEnumerable().First();
                // The first row's template becomes the base document, so its first worksheet
                // serves as sheet 0 for that row and no copy is needed.
                string firstTemplate = GetTemplateName(firstRow["ITEMGRP_CD"].ToString(), firstRow["TYPE_S_CD"].ToString());

                using (var spreadsheet = new SpreadsheetControl())
                {
                    // SpreadsheetControl 초기화
                    spreadsheet.CreateNewDocument();
                    // The template folder is resolved from the process's current directory, not
                    // from the executable's location.
                    spreadsheet.LoadDocument(Path.Combine(Environment.CurrentDirectory, "ReportForm", firstTemplate));

                    // currentSheet counts processed rows and is also the index of the worksheet
                    // being filled. The two stay equal only while every template holds exactly one
                    // worksheet.
                    var currentSheet = 0;

                    System.Text.StringBuilder SQL = new System.Text.StringBuilder();

                    foreach (DataRow headerRow in dtHeaders.AsEnumerable())
                    {
                        // Later rows get a freshly appended worksheet, so index currentSheet
                        // points at it only under the one-sheet-per-template rule noted above.
                        if (currentSheet > 0)
                        {
                            // 현재 行의 템플릿 가져오기
                            string templateName = GetTemplateName(headerRow["ITEMGRP_CD"].ToString(), headerRow["TYPE_S_CD"].ToString());
                            string templatePath = Path.Combine(Environment.CurrentDirectory, "ReportForm", templateName);

                            // 템플릿에서 시트 복사
                            var tempController = new SpreadsheetControl();
                            tempController.LoadDocument(templatePath);

                            // 새 시트 추가
                            spreadsheet.Document.Worksheets.Add();
                            // The appended blank sheet takes on the content of the row's own
                            // template, so a workbook can mix layouts, one per row.
                            spreadsheet.Document.Worksheets[currentSheet].CopyFrom(tempController.Document.Worksheets[0]);
                        }

                        // The builder is reused across rows, so it is cleared first; otherwise
                        // each query would carry the previous receipts' text.
                        SQL.Clear();
                        SQL.AppendLine("SELECT '' AS MODE, A.IDID, A.RCP_NB, A.TREAT_NB, A.ITEM_CD,");
                        SQL.AppendLine("I.ITEM_NM, I.ITEM_DC, I.UNIT_DC, A.ITEM_QT, A.REMARK_DC, A.YUMUSANG_DC,");
                        SQL.AppendLine("A.PRICE, A.AM, A.DISCOUNT, A.HAP_AM, A.PRICE_FG, A.VAT");
                        SQL.AppendLine($"FROM {userInfo.INFDB_NAME}.dbo.AS_RCP_TREAT_ITEM A (NOLOCK)");
                        SQL.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD");
                        // Single quotes in the receipt number are doubled to stay inside the SQL
                        // literal; for example, AB'1 becomes 'AB''1'.
                        SQL.AppendLine($"WHERE A.RCP_NB = '{headerRow["RCP_NB"].ToString().Replace("'", "''")}'");
                        SQL.AppendLine("ORDER BY A.IDID");

                        // This is one round trip per header row. The rows come back ordered by
                        // IDID, which sets the order of the item lists on the sheets.
                        RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

                        // Only a positive result code replaces the item table. Otherwise an
                        // empty table is passed on.
                        if (rtnSQL.RTN_CODE > 0)
                        {
                            dtWorkSetItemPrint = rtnSQL.RTN_DATATABLE;
                        }
                        else
                        {
                            // The replacement table has no columns. The fill methods read item
                            // columns only per row, so with zero rows nothing is read, the item
                            // lists stay empty and the paid total comes to 0.
                            dtWorkSetItemPrint = new DataTable();
                        }

                        // 시트 이름 설정 및 데이터 입력
                        spreadsheet.Document.Worksheets[currentSheet].Name = headerRow["RCP_NB"].ToString();
                        // The same header row drives both the template choice and this fill, so
                        // the fill writes into the layout chosen for it.
                        FillWorksheetData(spreadsheet.Document.Worksheets[currentSheet], headerRow, dtWorkSetItemPrint);

                        currentSheet++;
                    }
                    // The file is written only after every row has filled. An exception on any row
                    // skips the save, the partial workbook is released when the using block ends,
                    // and "" is returned.
                    spreadsheet.SaveDocument(targetPath);
                    rtn = targetPath;
                }
            }
            catch (Exception ex)
            {
                // The error is shown here and the caller gets "". GenerateAndShowReport may then
                // show its own "nothing to print" message as a second one.
                XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return rtn;
        }

        /// <summary>
        /// Non-charger groups get the general layout. Charger groups pick a photo layout by exact
        /// type-code match, and any other type code falls back to the default photo layout.
        /// FillWorksheetData repeats these same tests; adding a case in one place without the other
        /// pairs a template with the wrong cell addresses.
        /// </summary>
        private string GetTemplateName(string itemGroup, string typeCode)
        {
            if (!IsChargerProduct(itemGroup))
                return "CALLETO_RCP_TREAT_GENERAL.xlsx";

            if (typeCode == "민수")
                return "CALLETO_RCP_TREAT_PHOTO_MINSU.xlsx";
            else if (typeCode == "LG유플러스볼트업")
                return "CALLETO_RCP_TREAT_PHOTO_LG.xlsx";
            else if (typeCode == "SK일렉링크")
                return "CALLETO_RCP_TREAT_PHOTO_SKEL.xlsx";
            else if (typeCode == "제주도청")
                return "CALLETO_RCP_TREAT_PHOTO_JEJU.xlsx";
            else
                return "CALLETO_RCP_TREAT_PHOTO.xlsx";
        }

        /// <summary>
        /// Exact, case-sensitive match against five group names; surrounding spaces or other
        /// spellings count as non-charger.
        /// </summary>
        private bool IsChargerProduct(string itemGroup)
        {
            return itemGroup == "서버PC" ||
                   itemGroup == "완속충전기" ||
                   itemGroup == "중속충전기" ||
                   itemGroup == "급속충전기" ||
                   itemGroup == "버스충전기";
        }

        /// <summary>
        /// Mirrors GetTemplateName branch for branch, so each layout gets the fill method written
        /// for its cell positions.
        /// </summary>
        private void FillWorksheetData(Worksheet sheet, DataRow headerRow, DataTable items)
        {
            if (IsChargerProduct(headerRow["ITEMGRP_CD"].ToString()))
            {
                if (headerRow["TYPE_S_CD"].ToString() == "민수")
                {
                    FillMinsuChargerSheet(sheet, headerRow, items);
                }
                else if (headerRow["TYPE_S_CD"].ToString() == "LG유플러스볼트업")
                {
                    FillLGChargerSheet(sheet, headerRow, items);
                }
                else if (headerRow["TYPE_S_CD"].ToString() == "SK일렉링크")
                {
                    FillSKELChargerSheet(sheet, headerRow, items);
                }
                else if (headerRow["TYPE_S_CD"].ToString() == "제주도청")
                {
                    FillJejuChargerSheet(sheet, headerRow, items);
                }
                else
                {
                    FillGeneralChargerSheet(sheet, headerRow, items);
                }
            }
            else
            {
                FillGeneralSheet(sheet, headerRow, items);
            }
        }

        /// <summary>
        /// The popup receives the file path, a fixed "EXCEL" marker and every row of the table,
        /// whatever its CHK value. A null table leaves the row list unset.
        /// </summary>
        private void ShowReportViewer(string fileName, DataTable dataTable, DevExpress.XtraEditors.XtraUserControl parentForm)
        {
            PARAM_POP_COMMON paramPopCommon = new PARAM_POP_COMMON();
            paramPopCommon.QUERY_DUMMY1 = fileName;
            paramPopCommon.QUERY_DUMMY2 = "EXCEL";

            if (dataTable != null)
            {
                paramPopCommon.RTN_DATAROW_LIST = dataTable.AsEnumerable().ToList();
            }

            POP_EXCELVIEWEREDIT popAcceptBasic1 = new POP_EXCELVIEWEREDIT(userInfo, paramPopCommon, false);
            popAcceptBasic1.Show(parentForm);
        }

        /// <summary>
        /// Writes receipt, customer, product, treatment, staff and cost cells for the first charger
        /// type code's layout. Most values use interpolation, so a DBNull column writes an empty
        /// string.
        /// </summary>
        private void FillMinsuChargerSheet(Worksheet sheet, DataRow row, DataTable items)
        {
            // 고객 정보
            sheet.Cells["C3"].Value = $"{row["RCP_NB"]}";
            // Convert.ToDateTime throws on DBNull, so a missing receipt date aborts the whole
            // report in GenerateReport's catch. The treatment date further down is checked first
            // instead.
            sheet.Cells["F3"].Value = $"{Convert.ToDateTime(row["RCP_DTD"]):yyyy-MM-dd}";
            sheet.Cells["C4"].Value = $"{row["CUST_NM"]}";
            sheet.Cells["F4"].Value = $"{row["CUST_PHONE1"]}";
            sheet.Cells["C5"].Value = $"{row["ADDRESS_DC"]} {row["ADDRESS_DETAIL_DC"]}";

            // 제품 정보
            sheet.Cells["C6"].Value = $"{row["ITEMGRP_CD"]}";
            sheet.Cells["F6"].Value = $"{row["PUR_DT_DC"]}";
            sheet.Cells["C7"].Value = $"{row["ITEM_NM"]}";
            sheet.Cells["F7"].Value = $"{row["ITEM_CD"]}";
            sheet.Cells["C8"].Value = $"{row["METHOD_S_CD"]}";
            sheet.Cells["F8"].Value = $"{row["T_TREAT_STATUS"]}";

            //소모상cd
            SetYumusangText(sheet.Cells["C9"], row["YUMUSANG_CD"].ToString());

            //고장내역dc
            sheet.Cells["C10"].Value = $"{row["DETAIL_DC"]}".TrimEnd();

            // 처리 내용
            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null)
            {
                // Written only when a treatment date exists; otherwise C11 keeps whatever the
                // template holds.
                sheet.Cells["C11"].Value = $"{Convert.ToDateTime(row["T_TREAT_DTD"]):yyyy년 MM월 dd일}";
            }
            sheet.Cells["G11"].Value = $"{row["T_SERIAL_NO"]}";

            //전환타입
            SetMinsuTreatmentType(sheet.Cells["C12"], row);

            sheet.Cells["D13"].Value = $"{row["T_UPGRADE_BEFORE_DC"]}";
            sheet.Cells["G13"].Value = $"{row["T_UPGRADE_AFTER_DC"]}";
            sheet.Cells["C14"].Value = $"{row["T_TREAT_DC"]}";
            sheet.Cells["C15"].Value = $"{row["T_REMARK_DC"]}";

            // 담당자 정보
            string chargeNm = $"{row["CHARGE_RESNO_NM"]}";
            // Only the first character of the staff name is kept; for example, "ABC" becomes
            // "A**", and an empty name writes "".
            sheet.Cells["C16"].Value = chargeNm.Length > 0 ? chargeNm.Substring(0, 1) + "**" : "";
            // A fixed masked number, whatever the row contains.
            sheet.Cells["G16"].Value = "010-****-****";
            sheet.Cells["C17"].Value = $"{row["T_MNG_NM"]}";

            // 비용 정보
            decimal AM = items != null ? items.AsEnumerable().Where(r => r.Field<string>("YUMUSANG_DC") == "유상").Sum(r => r.Field<decimal>("HAP_AM")) : 0;
            // The total sums HAP_AM over the item rows whose YUMUSANG_DC is the paid value.
            // Field<decimal> throws if a matching row's HAP_AM is DBNull. The format rounds to
            // whole units with grouping; for example, 12345.6 becomes "12,346원".
            sheet.Cells["C19"].Value = $"{AM:#,##0}원";
            sheet.Cells["C20"].Value = $"{row["T_TREAT_STATUS_FG"]}";
        }

        /// <summary>
        /// Fills the layout for the second charger type code. The paid/free flag comes from
        /// OPER_YUMUSANG, and the treatment date is written in slash format into F8.
        /// </summary>
        private void FillLGChargerSheet(Worksheet sheet, DataRow row, DataTable items)
        {
            // 고객 정보
            sheet.Cells["C3"].Value = $"{row["RCP_NB"]}";
            sheet.Cells["F3"].Value = $"{Convert.ToDateTime(row["RCP_DTD"]):yyyy-MM-dd}";
            sheet.Cells["C4"].Value = $"{row["CUST_NM"]}";
            sheet.Cells["F4"].Value = $"{row["CUST_PHONE1"]}";
            sheet.Cells["C5"].Value = $"{row["ADDRESS_DC"]} {row["ADDRESS_DETAIL_DC"]}";

            // 제품 정보
            sheet.Cells["C6"].Value = $"{row["ITEM_NM"]}";
            sheet.Cells["F6"].Value = $"{row["T_SERIAL_NO"]}";
            sheet.Cells["C7"].Value = $"{row["PUR_DT_DC"]}";
            sheet.Cells["F7"].Value = $"{row["TYPE_S_CD"]}";
            sheet.Cells["C8"].Value = $"{row["T_TREAT_STATUS"]}";
            // An absent treatment date leaves F8 as the template has it.
            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null)
            {
                sheet.Cells["F8"].Value = $"{Convert.ToDateTime(row["T_TREAT_DTD"]):yyyy/MM/dd}";
            }

            //소모상cd
            SetYumusangText(sheet.Cells["C9"], row["OPER_YUMUSANG"].ToString());

            //고장내역dc
            sheet.Cells["C10"].Value = $"{row["DETAIL_DC"]}".TrimEnd();

            //전환타입
            SetLGTreatmentType(sheet.Cells["C11"], row);

            sheet.Cells["C12"].Value = $"{row["T_TREAT_DC"]}";
            sheet.Cells["C13"].Value = $"{row["T_SYMPTOM_M_CD"]} - {row["T_SYMPTOM_S_CD"]}";

            //오류유형
            SetLGErrorType(sheet.Cells["C14"], row);

            // Lists each item as "name quantityΓÇÖ¡₧"; F0 drops decimals when ITEM_QT is numeric,
            // so 2.0 becomes "2". An empty item table leaves the cell blank.
            var strResult = new System.Text.StringBuilder();
            foreach (DataRow item in items.Rows)
            {
                strResult.AppendLine($"{item["ITEM_NM"]} {item["ITEM_QT"]:F0}개");
            }
            // TrimEnd drops the newline that AppendLine leaves after the last item.
            sheet.Cells["C15"].Value = $"{strResult.ToString().TrimEnd()}";

            // 담당자 정보
            sheet.Cells["C16"].Value = string.IsNullOrEmpty($"{row["CHARGE_RESNO_NM"]}") ? "" : $"{row["CHARGE_RESNO_NM"]}".Substring(0, 1) + "**";

            //비고
            sheet.Cells["C18"].Value = $"{row["T_REMARK_DC"]}";
        }

        /// <summary>
        /// Same as the previous layout up to row 11, then adds a block of measurement and check
        /// cells. Every cell below that point sits four rows lower.
        /// </summary>
        private void FillSKELChargerSheet(Worksheet sheet, DataRow row, DataTable items)
        {
            // 고객 정보
            sheet.Cells["C3"].Value = $"{row["RCP_NB"]}";
            sheet.Cells["F3"].Value = $"{Convert.ToDateTime(row["RCP_DTD"]):yyyy-MM-dd}";
            sheet.Cells["C4"].Value = $"{row["CUST_NM"]}";
            sheet.Cells["F4"].Value = $"{row["CUST_PHONE1"]}";
            sheet.Cells["C5"].Value = $"{row["ADDRESS_DC"]} {row["ADDRESS_DETAIL_DC"]}";

            // 제품 정보
            sheet.Cells["C6"].Value = $"{row["ITEM_NM"]}";
            sheet.Cells["F6"].Value = $"{row["T_SERIAL_NO"]}";
            sheet.Cells["C7"].Value = $"{row["PUR_DT_DC"]}";
            sheet.Cells["F7"].Value = $"{row["TYPE_S_CD"]}";
            sheet.Cells["C8"].Value = $"{row["T_TREAT_STATUS"]}";

            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null)
            {
                sheet.Cells["F8"].Value = $"{Convert.ToDateTime(row["T_TREAT_DTD"]):yyyy/MM/dd}";
            }

            //소모상cd
            SetYumusangText(sheet.Cells["C9"], row["OPER_YUMUSANG"].ToString());

            //고장내역dc
            sheet.Cells["C10"].Value = $"{row["DETAIL_DC"]}".TrimEnd();

            //전환타입
            SetLGTreatmentType(sheet.Cells["C11"], row);

            // Convert.ToDecimal throws on DBNull, so each of the four measurement columns must
            // hold a value, or the whole report aborts. The format keeps one decimal with
            // grouping; for example, 1234.56 becomes "1,234.6" and 220 becomes "220.0".
            sheet.Cells["D12"].Value = $"{Convert.ToDecimal(row["T_INPUT_VOLTAGE"]):#,##0.0}";
            sheet.Cells["F12"].Value = $"{Convert.ToDecimal(row["T_CHR_CURRENT"]):#,##0.0}";
            sheet.Cells["D13"].Value = $"{Convert.ToDecimal(row["T_CHR_REGIST"]):#,##0.0}";
            sheet.Cells["F13"].Value = $"{Convert.ToDecimal(row["T_CHR_REGIST_EARTH"]):#,##0.0}";
            sheet.Cells["D14"].Value = $"{row["T_CHK_EXTERIOR3"]}";
            sheet.Cells["F14"].Value = $"{row["T_CHK_DISPLAY"]}";
            sheet.Cells["D15"].Value = $"{row["T_CHK_EXTERIOR4"]}";
            sheet.Cells["F15"].Value = $"{row["T_CHK_CHARGE"]}";

            sheet.Cells["C16"].Value = $"{row["T_TREAT_DC"]}";
            sheet.Cells["C17"].Value = $"{row["T_SYMPTOM_M_CD"]} - {row["T_SYMPTOM_S_CD"]}";

            //오류유형
            SetLGErrorType(sheet.Cells["C18"], row);

            var strResult = new System.Text.StringBuilder();
            // The same item list as in the previous layout, written to C19 instead of C15.
            foreach (DataRow item in items.Rows)
            {
                strResult.AppendLine($"{item["ITEM_NM"]} {item["ITEM_QT"]:F0}개");
            }
            sheet.Cells["C19"].Value = $"{strResult.ToString().TrimEnd()}";

            // 담당자 정보
            sheet.Cells["C20"].Value = string.IsNullOrEmpty($"{row["CHARGE_RESNO_NM"]}") ? "" : $"{row["CHARGE_RESNO_NM"]}".Substring(0, 1) + "**";

            //비고
            sheet.Cells["C22"].Value = $"{row["T_REMARK_DC"]}";
        }

        /// <summary>
        /// Fills the default photo layout used for charger groups whose type code has no layout of
        /// its own. It shares the treatment-type rendering with the second layout.
        /// </summary>
        private void FillGeneralChargerSheet(Worksheet sheet, DataRow row, DataTable items)
        {
            // 고객 정보
            sheet.Cells["C3"].Value = $"{row["RCP_NB"]}";
            sheet.Cells["F3"].Value = $"{Convert.ToDateTime(row["RCP_DTD"]):yyyy-MM-dd}";
            sheet.Cells["C4"].Value = $"{row["CUST_NM"]}";
            sheet.Cells["F4"].Value = $"{row["CUST_PHONE1"]}";
            sheet.Cells["C5"].Value = $"{row["ADDRESS_DC"]} {row["ADDRESS_DETAIL_DC"]}";

            // 제품 정보
            sheet.Cells["C6"].Value = $"{row["ITEMGRP_CD"]}";
            sheet.Cells["F6"].Value = $"{row["PUR_DT_DC"]}";
            sheet.Cells["C7"].Value = $"{row["ITEM_NM"]}";
            sheet.Cells["F7"].Value = $"{row["TYPE_S_CD"]}";
            sheet.Cells["C8"].Value = $"{row["METHOD_S_CD"]}";
            sheet.Cells["F8"].Value = $"{row["T_TREAT_STATUS"]}";

            //소모상
            string sYumusang = row["TYPE_S_CD"].ToString() == "비공용" ? row["YUMUSANG_CD"].ToString() : row["OPER_YUMUSANG"].ToString();
            // The paid/free flag is read from YUMUSANG_CD when the type code is the non-shared
            // value, and from OPER_YUMUSANG otherwise.
            SetYumusangText(sheet.Cells["C9"], sYumusang);

            //고장내역dc
            sheet.Cells["C10"].Value = $"{row["DETAIL_DC"]}".TrimEnd();

            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null)
            {
                sheet.Cells["C11"].Value = $"{Convert.ToDateTime(row["T_TREAT_DTD"]):yyyy/MM/dd}";
            }
            sheet.Cells["G11"].Value = $"{row["T_SERIAL_NO"]}";

            //전환타입
            SetGeneralChargerTreatmentType(sheet.Cells["C12"], row);

            sheet.Cells["C13"].Value = $"{row["T_TREAT_DC"]}";

            // 담당자 정보
            sheet.Cells["C15"].Value = string.IsNullOrEmpty($"{row["CHARGE_RESNO_NM"]}") ? "" : $"{row["CHARGE_RESNO_NM"]}".Substring(0, 1) + "**";
            // G16 gets the fixed masked phone, while C16 on the same row carries the remark,
            // unlike the layout where C16 held the staff name.
            sheet.Cells["G16"].Value = "010-****-****";
            sheet.Cells["C16"].Value = $"{row["T_REMARK_DC"]}";
        }

        /// <summary>
        /// The general, non-charger layout starts its data two rows lower, at row 5, and includes
        /// both customer phones and the item description.
        /// </summary>
        private void FillGeneralSheet(Worksheet sheet, DataRow row, DataTable items)
        {
            // 고객 정보
            sheet.Cells["C5"].Value = $"{row["RCP_NB"]}";
            sheet.Cells["F5"].Value = $"{Convert.ToDateTime(row["RCP_DTD"]):yyyy-MM-dd}";
            sheet.Cells["C6"].Value = $"{row["CUST_NM"]}";
            // A DBNull or empty second phone shows only the first phone; otherwise both are
            // joined, as in "p1 / p2".
            sheet.Cells["F6"].Value = string.IsNullOrEmpty(row["CUST_PHONE2"]?.ToString())
                ? $"{row["CUST_PHONE1"]}"
                : $"{row["CUST_PHONE1"]} / {row["CUST_PHONE2"]}";
            sheet.Cells["C7"].Value = $"{row["ADDRESS_DC"]} {row["ADDRESS_DETAIL_DC"]}";

            // 제품 정보
            sheet.Cells["C8"].Value = $"{row["ITEM_NM"]}";
            sheet.Cells["F8"].Value = $"{row["ITEM_CD"]}";
            sheet.Cells["C9"].Value = $"{row["PUR_DT_DC"]}";
            sheet.Cells["F9"].Value = $"{row["ITEM_DC"]}";
            sheet.Cells["C10"].Value = $"{row["T_TREAT_STATUS"]}";

            //소모상cd
            SetYumusangText(sheet.Cells["C11"], row["YUMUSANG_CD"].ToString());

            //고장내역dc
            sheet.Cells["C12"].Value = $"{row["DETAIL_DC"]}";
            sheet.Cells["C13"].Value = $"{row["T_TREAT_DC"]}";
            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null)
            {
                // The date comes from T_TREAT_DTD but the time from T_INSRT_DTD, so when a
                // treatment date is present, a DBNull insert time throws and aborts the report.
                sheet.Cells["C14"].Value = $"{Convert.ToDateTime(row["T_TREAT_DTD"]):yyyy년 MM월 dd일} " +
                                           $"{Convert.ToDateTime(row["T_INSRT_DTD"]):HH시 mm분}";
            }

            //전환타입
            SetGeneralTreatmentType(sheet.Cells["C15"], row);

            // 담당자 정보
            sheet.Cells["C17"].Value = $"{row["T_MNG_NM"]}";
            sheet.Cells["C18"].Value = $"{row["T_SERIAL_NO"]}";
            sheet.Cells["C19"].Value = string.IsNullOrEmpty($"{row["CHARGE_RESNO_NM"]}") ? "" : $"{row["CHARGE_RESNO_NM"]}".Substring(0, 1) + "**";
            sheet.Cells["G19"].Value = "010-****-****";
            sheet.Cells["C20"].Value = $"{row["T_REMARK_DC"]}";
        }

        /// <summary>
        /// Fills the last charger type code's layout. It uses its own cell map: no receipt number
        /// or customer name cells, a time window, and a tabular list of consumed items.
        /// </summary>
        private void FillJejuChargerSheet(Worksheet sheet, DataRow row, DataTable items)
        {
            // 고객 정보
            sheet.Cells["C4"].Value = $"{row["ADDRESS_DC"]} {row["ADDRESS_DETAIL_DC"]}";
            sheet.Cells["C5"].Value = $"{Convert.ToDateTime(row["RCP_DTD"]):yyyy.MM.dd}";
            // Unlike the other layouts, the staff name is written as stored, without masking.
            sheet.Cells["F5"].Value = $"{row["CHARGE_RESNO_NM"]}";

            // 제품 정보
            sheet.Cells["C6"].Value = $"{row["ITEM_NM"]}";
            // A fixed literal, whatever the row contains.
            sheet.Cells["F6"].Value = "한결테크";

            // 처리 내용
            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null)
            {
                var startTime = Convert.ToDateTime(row["T_TREAT_DTD"]);

                if (row["T_UPDT_DTD"] != DBNull.Value && row["T_UPDT_DTD"] != null)
                {
                    var endTime = Convert.ToDateTime(row["T_UPDT_DTD"]);
                    // The window ends at the last update time and starts two hours before it; for
                    // example, an end of 15:30 shows "13:30~15:30". The date shown comes from the
                    // treatment start, not from the end time.
                    sheet.Cells["C7"].Value = $"{startTime:yyyy.MM.dd} {endTime.AddHours(-2):HH:mm}~{endTime:HH:mm}";
                }
                else if (row["T_INSRT_DTD"] != DBNull.Value && row["T_INSRT_DTD"] != null)
                {
                    var endTime = Convert.ToDateTime(row["T_INSRT_DTD"]);
                    sheet.Cells["C7"].Value = $"{startTime:yyyy.MM.dd} {endTime.AddHours(-2):HH:mm}~{endTime:HH:mm}";
                }
                else
                {
                    // With neither end timestamp present, only the start date is shown.
                    sheet.Cells["C7"].Value = $"{startTime:yyyy.MM.dd}";
                }
            }

            // 추가 정보
            sheet.Cells["F7"].Value = $"{row["T_REMARK_DC"]}";
            // The format string applies only if the column holds a DateTime; any other type is
            // written through its plain string form.
            sheet.Cells["D8"].Value = $"{row["RCP_DTD"]:yyyy.MM.dd}";
            sheet.Cells["D9"].Value = $"{row["DETAIL_DC"]}";

            // 고장 원인 및 조치 사항
            sheet.Cells["B11"].Value = $"{row["T_SYMPTOM_M_CD"]} - {row["T_SYMPTOM_S_CD"]}";
            sheet.Cells["B14"].Value = $"{row["T_TREAT_DC"]}";

            // 소모품 목록
            int index = 0;
            // Items fill one row each from row 19 down; for example, three items land in rows 19,
            // 20 and 21. Nothing limits the count to the rows the template provides.
            foreach (DataRow item in items.Rows)
            {
                sheet.Cells[$"C{19 + index}"].Value = $"{item["ITEM_NM"]}";
                sheet.Cells[$"D{19 + index}"].Value = $"{item["ITEM_DC"]}";
                // N0 groups thousands with no decimals, so 1234 becomes "1,234"; the unit is
                // always written as EA.
                sheet.Cells[$"F{19 + index}"].Value = $"{item["ITEM_QT"]:N0}";
                sheet.Cells[$"H{19 + index}"].Value = "EA";
                index++;
            }
        }

        /// <summary>
        /// Renders a two-option free/paid line with the chosen option filled in. Any value
        /// containing the paid word counts as paid; everything else, including "", counts as free.
        /// </summary>
        private void SetYumusangText(Cell cell, string yumusangValue)
        {
            var richText = new RichTextString();

            if (yumusangValue.Contains("유상"))
            {
                // The red run starts at offset 29 with length 3 in this literal and at offset 5
                // with length 3 in the other. These offsets are tied to the literals' spacing, so
                // editing the spaces shifts which characters turn red.
                richText.Text = "     ○무상                     ●유상";
                // 기본 폰트 설정
                richText.Characters(0, richText.Text.Length)
                    .SetFont(new RichTextRunFont("굴림", 11));
                // 유상에만 빨간색 설정
                richText.Characters(29, 3)
                    .SetFont(new RichTextRunFont("굴림", 12, System.Drawing.Color.Red));
            }
            else
            {
                richText.Text = "     ●무상                     ○유상";
                // 기본 폰트 설정
                richText.Characters(0, richText.Text.Length)
                    .SetFont(new RichTextRunFont("굴림", 11));
                // 무상에만 빨간색 설정
                richText.Characters(5, 3)
                    .SetFont(new RichTextRunFont("굴림", 12, System.Drawing.Color.Red));
            }

            cell.SetRichText(richText);
        }

        /// <summary>
        /// Collects up to three treatment flags from T_TREAT_FG1 to T_TREAT_FG3 and renders five
        /// options with filled circles.
        /// </summary>
        private void SetMinsuTreatmentType(Cell cell, DataRow row)
        {
            // 변수 초기화
            bool hasReplacement = false;    // 부품교체
            bool hasInstruction = false;    // 사용설명
            bool hasComplete = false;       // 기타/설치
            bool hasOther = false;          // 기타
            bool hasAnyValue = false;       // 값이 있는지 체크

            // T_TREAT_FG1~3 값 체크
            for (int i = 1; i <= 3; i++)
            {
                // Indexing by name throws if the row lacks any of the three columns, and DBNull
                // reads as "", which is skipped.
                string treatValue = row[$"T_TREAT_FG{i}"].ToString();
                if (!string.IsNullOrEmpty(treatValue))
                {
                    hasAnyValue = true;
                    switch (treatValue)
                    {
                        case "부품교체":
                            hasReplacement = true;
                            break;
                        case "사용설명":
                            hasInstruction = true;
                            break;
                        case "기타/설치":
                            hasComplete = true;
                            break;
                        // Any unlisted non-empty value, repeats included, marks the last option.
                        default:
                            hasOther = true;
                            break;
                    }
                }
            }

            // "Parts not used" is always the opposite of "parts used" once any flag is set. For
            // example, the flags "부품교체", "" and "X" give ●부품사용 ○부품미사용 ○사용설명 ○설치 ●기타. With no
            // flags, every circle stays empty.
            string text = hasAnyValue ?
                $"{(hasReplacement ? "●" : "○")}부품사용   {(hasReplacement ? "○" : "●")}부품미사용    " +
                $"{(hasInstruction ? "●" : "○")}사용설명    {(hasComplete ? "●" : "○")}설치   {(hasOther ? "●" : "○")}기타" :
                "○부품사용   ○부품미사용    ○사용설명    ○설치   ○기타";

            SetCircleText(cell, text, 11);
        }

        /// <summary>
        /// Shared by the second and third layouts and, through SetGeneralChargerTreatmentType, by
        /// the default charger layout. Unlike the other treatment helpers, it has no default case,
        /// so unknown flag values mark nothing.
        /// </summary>
        private void SetLGTreatmentType(Cell cell, DataRow row)
        {
            bool hasReplacement = false;    // 부품교체
            bool hasComplete = false;       // 완료처리(설치)
            bool hasBasic = false;          // 기본점검
            bool hasOther = false;  // 타사
            bool hasAnyValue = false;       // 값이 있는지 체크

            // T_TREAT_FG1~3 값 체크
            for (int i = 1; i <= 3; i++)
            {
                string treatValue = row[$"T_TREAT_FG{i}"].ToString();
                if (!string.IsNullOrEmpty(treatValue))
                {
                    hasAnyValue = true;
                    switch (treatValue)
                    {
                        case "부품교체":
                            hasReplacement = true;
                            break;
                        case "기타/설치":
                            hasComplete = true;
                            break;
                        case "기본점검":
                            hasBasic = true;
                            break;
                    }
                }
            }

            //타사체크
            if (hasAnyValue && row["T_REASON_CD"].ToString() == "타사")
            {
                // The other-company mark comes from T_REASON_CD, not from the flags, and is set
                // only when at least one flag is present.
                hasOther = true;
            }

            string text = hasAnyValue ?
                $"{(hasReplacement ? "●" : "○")}부품사용   {(hasReplacement ? "○" : "●")}부품미사용    " +
                $"{(hasComplete ? "●" : "○")}설치    {(hasBasic ? "●" : "○")}기타(기본점검)   {(hasOther ? "●" : "○")}타사" :
                "○부품사용   ○부품미사용    ○설치    ○기타(기본점검)   ○타사";

            SetCircleText(cell, text, 11);
        }

        /// <summary>
        /// Keeps a separate entry point for the default charger layout but renders exactly like the
        /// shared helper above.
        /// </summary>
        private void SetGeneralChargerTreatmentType(Cell cell, DataRow row)
        {
            SetLGTreatmentType(cell, row);
        }

        /// <summary>
        /// Same logic and text as SetMinsuTreatmentType.
        /// </summary>
        private void SetGeneralTreatmentType(Cell cell, DataRow row)
        {
            // 변수 초기화
            bool hasReplacement = false;    // 부품교체
            bool hasInstruction = false;    // 사용설명
            bool hasComplete = false;       // 기타/설치
            bool hasOther = false;          // 기타
            bool hasAnyValue = false;       // 값이 있는지 체크

            // T_TREAT_FG1~3 값 체크
            for (int i = 1; i <= 3; i++)
            {
                string treatValue = row[$"T_TREAT_FG{i}"].ToString();
                if (!string.IsNullOrEmpty(treatValue))
                {
                    hasAnyValue = true;
                    switch (treatValue)
                    {
                        case "부품교체":
                            hasReplacement = true;
                            break;
                        case "사용설명":
                            hasInstruction = true;
                            break;
                        case "기타/설치":
                            hasComplete = true;
                            break;
                        default:
                            hasOther = true;
                            break;
                    }
                }
            }

            string text = hasAnyValue ?
                $"{(hasReplacement ? "●" : "○")}부품사용   {(hasReplacement ? "○" : "●")}부품미사용    " +
                $"{(hasInstruction ? "●" : "○")}사용설명    {(hasComplete ? "●" : "○")}설치   {(hasOther ? "●" : "○")}기타" :
                "○부품사용   ○부품미사용    ○사용설명    ○설치   ○기타";

            SetCircleText(cell, text, 11);
        }

        /// <summary>
        /// Reads the same T_TREAT_FG1 to T_TREAT_FG3 columns as the treatment-type helpers, but
        /// maps them to hardware, software, communication and other error categories. The text uses
        /// font size 10 instead of 11.
        /// </summary>
        private void SetLGErrorType(Cell cell, DataRow row)
        {
            bool hasReplacement = false;    // 부품교체
            bool hasProgram = false;       // 프로그램
            bool hasRouter = false;          // 라우터점검
            bool hasOther = false;   // 기타
            bool hasAnyValue = false;       // 값이 있는지 체크

            // T_TREAT_FG1~3 값 체크
            for (int i = 1; i <= 3; i++)
            {
                string treatValue = row[$"T_TREAT_FG{i}"].ToString();
                if (!string.IsNullOrEmpty(treatValue))
                {
                    hasAnyValue = true;
                    switch (treatValue)
                    {
                        case "부품교체":
                            hasReplacement = true;
                            break;
                        case "프로그램":
                            hasProgram = true;
                            break;
                        case "라우터점검":
                            hasRouter = true;
                            break;
                        default:
                            hasOther = true;
                            break;
                    }
                }
            }

            // The card-terminal option is a fixed empty circle, so no flag value can fill it.
            string text = hasAnyValue ?
                $" {(hasReplacement ? "●" : "○")} 충전기 H/W 관련   {(hasProgram ? "●" : "○")} 충전기 S/W 관련   " +
                $"{(hasRouter ? "●" : "○")} 통신 관련   ○ C/D 단말기관련   {(hasOther ? "●" : "○")} 기타" :
                " ○ 충전기 H/W 관련   ○ 충전기 S/W 관련   ○ 통신 관련   ○ C/D 단말기관련   ○ 기타";

            SetCircleText(cell, text, 10);
        }

        /// <summary>
        /// Sets a base font over the whole text, then turns red each span that starts at a filled
        /// circle and runs up to the next empty circle or the end. For example, in "●A ○B ●C", "●A
        /// " and "●C" turn red.
        /// </summary>
        private void SetCircleText(Cell cell, string text, int fontSize)
        {
            var richText = new RichTextString();
            richText.Text = text;

            // 기본 폰트 설정 (굴림체)
            richText.Characters(0, text.Length)
                .SetFont(new RichTextRunFont("굴림", fontSize));

            // ● 표시된 부분에 빨간색 설정
            int startIndex = 0;
            while ((startIndex = text.IndexOf('●', startIndex)) != -1)
            {
                // 다음 ○ 또는 텍스트 끝까지의 길이 찾기
                int nextBullet = text.IndexOf('○', startIndex + 1);
                // With no empty circle after it, the red run extends to the end of the text. Two
                // filled circles with no empty one between them become one red run.
                if (nextBullet == -1) nextBullet = text.Length;

                int length = nextBullet - startIndex;
                richText.Characters(startIndex, length)
                    .SetFont(new RichTextRunFont("굴림", fontSize, System.Drawing.Color.Red));

                // The search resumes at the empty circle, or at the text length, which ends the
                // loop because IndexOf then returns -1.
                startIndex = nextBullet;
            }

            cell.SetRichText(richText);
        }
    }
}
