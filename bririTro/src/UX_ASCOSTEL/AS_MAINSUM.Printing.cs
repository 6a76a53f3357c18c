/*
 * Builds an Excel completion report for one service receipt and opens it in a popup viewer for
 * editing. The receipt's header row picks a template file and a matching fill routine. The
 * receipt's treated parts are read with a SQL query, and the filled sheet is saved to the
 * Downloads folder. GetTemplateName and FillWorksheetData branch on the same item-group and type
 * values, so each template is filled by the routine written for its cell layout. Radio-style
 * options are drawn as ○/● characters in rich text, and the chosen ● runs are coloured red.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using bririTro.UX_POP;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Entry point for printing the report. It stops with an error box when the receipt number
        /// box is empty. Otherwise it builds the file, then opens the viewer with the file path and
        /// the checked rows. The wait cursor is set before the await and restored at the end.
        /// </summary>
        private async void TO_PRINT()
        {
            if (string.IsNullOrEmpty(TX_RCP_NB.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("해당 접수건은 완료보고서를 작성할 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // Returns the saved file path, or an empty string when building the report failed. In
            // that case the error has already been shown.
            string fileName = await PrintBatchMakeAll(this.dtWorkSetAddRow);

            if (fileName != "")
            {
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                param.QUERY_DUMMY1 = fileName;
                param.QUERY_DUMMY2 = "EXCEL";
                // The viewer gets only rows where CHK is 1 and T_RPT_YN is non-zero.
                param.RTN_DATAROW_LIST = (from w in dtWorkSet.AsEnumerable()
                                          where ConvertX.ToInt32(w["CHK"]) == 1 && ConvertX.ToInt32(w["T_RPT_YN"]) != 0
                                          select w).Select(s => s).ToList();
                POP_EXCELVIEWEREDIT pop = new POP_EXCELVIEWEREDIT(userInfo, param, false);
                pop.Show(this);
            }
            else if (fileName == "" && dtWorkSet.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1 && ConvertX.ToInt32(w["T_RPT_YN"]) != 0).Count() > 0)
            {
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                param.QUERY_DUMMY1 = fileName;
                param.QUERY_DUMMY2 = "EXCEL";
                param.RTN_DATAROW_LIST = (from w in dtWorkSet.AsEnumerable()
                                          where ConvertX.ToInt32(w["CHK"]) == 1 && ConvertX.ToInt32(w["T_RPT_YN"]) != 0
                                          select w).Select(s => s).ToList();
                POP_EXCELVIEWEREDIT pop = new POP_EXCELVIEWEREDIT(userInfo, param, false);
                pop.Show(this);
            }
            else
            {
                // Reached only when there is no file and no checked reportable row.
                XtraMessageBox.Show("출력할 대상이 없습니다.");
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Creates one report for a single header row. The steps are: make the file name, choose
        /// the template, load it, query the items, fill the first sheet and save. Any exception is
        /// caught and shown in a message box, and the method then returns "".
        /// </summary>
        private async Task<string> PrintBatchMakeAll(DataRow dtHeaders)
        {
            string rtn = "";

            DataTable dtWorkSetItemPrint = new DataTable();
            StringBuilder SQL = new StringBuilder();

            try
            {
                SQL.Clear();

                // The name is the department code and name followed by a timestamp. For example,
                // code A1 and name Service at 14:03:05 on 2024-03-07 give
                // "A1Service_240307_140305".
                string fileName = $"{dtHeaders["CHARGE_DEPT_CD"]}{dtHeaders["CHARGE_DEPT_NM"]}_{DateTime.Now:yyMMdd_HHmmss}";
                // fileName에서 파일이름에 사용할 수 없는 모든 문자 제거
                fileName = string.Join("", fileName.Split(Path.GetInvalidFileNameChars()));

                // The report is written into the user's Downloads folder. A run in the same second
                // for the same department gives the same path.
                string targetPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), fileName + ".xlsx");

                // This must agree with the branch that FillWorksheetData takes later, because the
                // fill routines write to fixed cell addresses.
                string firstTemplate = GetTemplateName(dtHeaders["ITEMGRP_CD"].ToString(), dtHeaders["TYPE_S_CD"].ToString());

                using (var spreadsheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl())
                {
                    spreadsheet.CreateNewDocument();
                    // Templates are read from the ReportForm folder under the current working
                    // directory. A missing file throws and ends in the catch below.
                    spreadsheet.LoadDocument(Path.Combine(System.Environment.CurrentDirectory, "ReportForm", firstTemplate));

                    #region "완료보고서"
                    // Reads every treated item for the receipt, joined to the item master for the
                    // name, description and unit. Results are ordered by IDID.
                    SQL.AppendLine(@"SELECT '' AS MODE, A.IDID, A.RCP_NB, A.TREAT_NB, A.ITEM_CD,");
                    SQL.AppendLine(@"I.ITEM_NM, I.ITEM_DC, I.UNIT_DC, A.ITEM_QT, A.REMARK_DC, A.YUMUSANG_DC,");
                    SQL.AppendLine(@"A.PRICE, A.AM, A.DISCOUNT, A.HAP_AM, A.PRICE_FG, A.VAT");
                    SQL.AppendLine($@"FROM {userInfo.INFDB_NAME}.dbo.AS_RCP_TREAT_ITEM A (NOLOCK)");
                    SQL.AppendLine($@"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD");

                    // Single quotes in the receipt number are doubled so that the value stays
                    // inside the SQL string literal.
                    SQL.AppendLine($"WHERE A.RCP_NB = '{dtHeaders["RCP_NB"].ToString().Replace("'", "''")}'");
                    SQL.AppendLine(@"ORDER BY A.IDID");
                    
                    iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                    // When RTN_CODE is not positive, the item table stays the empty table created
                    // above. Fill routines then see zero items, so the total is 0 and the parts
                    // list is empty.
                    if (rtnSQL.RTN_CODE > 0)
                    {
                        dtWorkSetItemPrint = rtnSQL.RTN_DATATABLE;
                    }
                    #endregion
                    //시트 이름을 접수번호로 지정
                    spreadsheet.Document.Worksheets[0].Name = dtHeaders["RCP_NB"].ToString();
                    // 데이터 채우기(COLUMN별 약간 차이가 있어서 메서드 분리)
                    FillWorksheetData(spreadsheet.Document.Worksheets[0], dtHeaders, dtWorkSetItemPrint);
                    // Saving overwrites any file already at the target path.
                    spreadsheet.SaveDocument(targetPath);
                    rtn = targetPath;
                }


            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // This is "" whenever an exception happened before targetPath was assigned.
            return rtn;
        }

        // 엑셀 양식 선택 메서드
        private string GetTemplateName(string itemGroup, string typeCode)
        {
            // Any item group that IsChargerProduct rejects gets the general template, whatever the
            // type code is. Chargers are then split by type code, and types not listed fall
            // through to the default photo template.
            if (!IsChargerProduct(itemGroup)) return "CALLETO_RCP_TREAT_GENERAL.xlsx";
            if (typeCode == "민수") return "CALLETO_RCP_TREAT_PHOTO_MINSU.xlsx";
            if (typeCode == "LG유플러스볼트업" || typeCode == "SK일렉링크") return "CALLETO_RCP_TREAT_PHOTO_LG.xlsx";
            if (typeCode == "제주도청") return "CALLETO_RCP_TREAT_PHOTO_JEJU.xlsx";
            return "CALLETO_RCP_TREAT_PHOTO.xlsx";
        }

        // 충전기 판별 메서드
        private bool IsChargerProduct(string itemGroup)
        {
            // Exact string matches only. A value with extra spaces or a different spelling is
            // treated as a non-charger.
            return itemGroup == "서버PC" || itemGroup == "완속충전기" || 
                  itemGroup == "중속충전기" || itemGroup == "급속충전기" || 
                  itemGroup == "버스충전기";  // 버스충전기도 충전기로 처리
        }

        // 시트 데이터 채우기 메서드
        private void FillWorksheetData(Worksheet sheet, DataRow headerRow, DataTable items)
        {
            // Same decision tree as GetTemplateName: charger groups split by TYPE_S_CD, and
            // everything else is filled as a general sheet. Adding a type means changing both
            // methods together.
            if (IsChargerProduct(headerRow["ITEMGRP_CD"].ToString()))
            {
                if(headerRow["TYPE_S_CD"].ToString() == "민수")
                {
                    FillMinsuChargerSheet(sheet, headerRow, items);
                }
                else if(headerRow["TYPE_S_CD"].ToString() == "LG유플러스볼트업" || headerRow["TYPE_S_CD"].ToString() == "SK일렉링크")
                {
                    FillLGChargerSheet(sheet, headerRow, items);
                }
                else if(headerRow["TYPE_S_CD"].ToString() == "제주도청")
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

        // 충전기 시트 데이터 채우기 메서드
        private void FillMinsuChargerSheet(Worksheet sheet, DataRow row, DataTable items)
        {
            // Every value is written as a string through interpolation, so a DBNull field becomes
            // an empty cell. RCP_DTD is converted to a date and must hold one.
            sheet.Cells["C3"].Value = $"{row["RCP_NB"]}";
            sheet.Cells["F3"].Value = $"{Convert.ToDateTime(row["RCP_DTD"]):yyyy-MM-dd}";
            sheet.Cells["C4"].Value = $"{row["CUST_NM"]}";
            sheet.Cells["F4"].Value = $"{row["CUST_PHONE1"]}";
            sheet.Cells["C5"].Value = $"{row["ADDRESS_DC"]} {row["ADDRESS_DETAIL_DC"]}";
            sheet.Cells["C6"].Value = $"{row["ITEMGRP_CD"]}";
            sheet.Cells["F6"].Value = $"{row["PUR_DT_DC"]}";
            sheet.Cells["C7"].Value = $"{row["ITEM_NM"]}";
            sheet.Cells["F7"].Value = $"{row["ITEM_CD"]}";
            sheet.Cells["C8"].Value = $"{row["METHOD_S_CD"]}";
            sheet.Cells["F8"].Value = $"{row["T_TREAT_STATUS"]}";                                    
            RichTextString dummyStr10 = new RichTextString();
            // Paid or free is decided by an exact match on YUMUSANG_CD. Both literals are the same
            // length, so the fixed red ranges line up with the marks.
            if (row["YUMUSANG_CD"].ToString() == "유상")
            {
                dummyStr10.Text = "     ○무상                     ●유상";
                dummyStr10.Characters(0, dummyStr10.Text.Length).SetFont(new RichTextRunFont("굴림", 11));
                // The range at index 29 depends on the padding inside the literal. Changing the
                // spaces shifts which characters turn red.
                dummyStr10.Characters(29, 3).SetFont(new RichTextRunFont("굴림", 12, Color.Red));
            }
            else
            {
                dummyStr10.Text = "     ●무상                     ○유상";
                dummyStr10.Characters(0, dummyStr10.Text.Length).SetFont(new RichTextRunFont("굴림", 11));
                // Index 5 is the first mark after five spaces, and length 3 covers "●무상".
                dummyStr10.Characters(5, 3).SetFont(new RichTextRunFont("굴림", 12, Color.Red));
            }
            sheet.Cells["C9"].SetRichText(dummyStr10);
            sheet.Cells["C10"].Value = $"{row["DETAIL_DC"]}";
            // The completion date is written only when present. Otherwise C11 keeps whatever the
            // template holds.
            if(row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null)
                sheet.Cells["C11"].Value = $"{Convert.ToDateTime(row["T_TREAT_DTD"]):yyyy년 MM월 dd일}";
            sheet.Cells["G11"].Value = $"{row["T_SERIAL_NO"]}";
            bool b부품교체 = false;
            bool b사용설명 = false;
            bool b기타_설치 = false;
            bool b미수리 = false;
            bool b점검 = false;
            
            // Reads T_TREAT_FG1 to T_TREAT_FG3. Any non-empty flag marks the row as treated. Any
            // value other than the three named ones sets the last ("기타") option.
            for (int i = 1; i <= 3; i++)
            {
                string t_treat_fg = row[$"T_TREAT_FG{i}"].ToString();
                if (!string.IsNullOrEmpty(t_treat_fg))
                {
                    b점검 = true;
                    if (t_treat_fg == "부품교체")
                        b부품교체 = true;
                    else if (t_treat_fg == "사용설명")
                        b사용설명 = true;
                    else if (t_treat_fg == "기타/설치")
                        b기타_설치 = true;
                    else
                        b미수리 = true;
                }
            }
            RichTextString dummyStr12 = new RichTextString();
            
                string treatOptionsText;
                // With no flags, every option is hollow. Once a flag exists, "부품미사용" is filled
                // whenever no part replacement was recorded. For example, flags "부품교체" and "사용설명"
                // give ●부품사용 ○부품미사용 ●사용설명 ○설치 ○기타.
                if (!b점검)
                {
                    treatOptionsText = $"{"○"}부품사용   {"○"}부품미사용    {"○"}사용설명    {"○"}설치   {"○"}기타";
                }
                else
                {
                    treatOptionsText = $"{(b부품교체 ? "●" : "○")}부품사용   {(b부품교체 ? "○" : "●")}부품미사용    {(b사용설명 ? "●" : "○")}사용설명    {(b기타_설치 ? "●" : "○")}설치   {(b미수리 ? "●" : "○")}기타";
                }
            
            dummyStr12.Text = treatOptionsText;
            dummyStr12.Characters(0, treatOptionsText.Length).SetFont(new RichTextRunFont("굴림", 11));

            // Colours each ● run red, up to the next space. This works because no label in this
            // text contains a space. The last run goes to the end of the string.
            int start = 0;
            
            while ((start = treatOptionsText.IndexOf('●', start)) != -1)
            {
                int end = treatOptionsText.IndexOf(' ', start);
                if (end == -1) end = treatOptionsText.Length;
                int length = end - start;
                
                dummyStr12.Characters(start, length).SetFont(new RichTextRunFont("굴림", 11, Color.Red));
                start = end;
            }
            sheet.Cells["C12"].SetRichText(dummyStr12);
            sheet.Cells["D13"].Value = $"{row["T_UPGRADE_BEFORE_DC"]}";
            sheet.Cells["G13"].Value = $"{row["T_UPGRADE_AFTER_DC"]}";
            sheet.Cells["C14"].Value = $"{row["T_TREAT_DC"]}";
            sheet.Cells["C15"].Value = $"{row["T_REMARK_DC"]}";
            // Masks the staff name to its first character plus "**". An empty name leaves the cell
            // blank.
            sheet.Cells["C16"].Value = string.IsNullOrEmpty($"{row["CHARGE_RESNO_NM"]}") ? "" : $"{row["CHARGE_RESNO_NM"]}".Substring(0, 1) + "**";
            // The phone number is always printed as this fixed masked value.
            sheet.Cells["G16"].Value = "010-****-****";
            sheet.Cells["C17"].Value = $"{row["T_MNG_NM"]}";

            // HAP_AM 필드의 합계
            decimal totalAmount = items != null ?
                items.AsEnumerable().Where(r => r.Field<string>("YUMUSANG_DC") == "유상").Sum(r => r.Field<decimal>("HAP_AM")) :
                0;

            // Formatted with thousands separators, for example 125000 becomes "125,000원".
            sheet.Cells["C19"].Value = $"{totalAmount:#,##0}원";
            sheet.Cells["C20"].Value = $"{row["T_TREAT_STATUS_FG"]}";
        }
        /// <summary>
        /// Fills the layout used for the two charging-network types. It follows the same pattern as
        /// the 민수 routine but uses different cells and option sets.
        /// </summary>
        private void FillLGChargerSheet(Worksheet sheet, DataRow row, DataTable items)
        {
            sheet.Cells["C3"].Value = $"{row["RCP_NB"]}";
            sheet.Cells["F3"].Value = $"{Convert.ToDateTime(row["RCP_DTD"]):yyyy-MM-dd}";
            sheet.Cells["C4"].Value = $"{row["CUST_NM"]}";
            sheet.Cells["F4"].Value = $"{row["CUST_PHONE1"]}";
            sheet.Cells["C5"].Value = $"{row["ADDRESS_DC"]} {row["ADDRESS_DETAIL_DC"]}";
            sheet.Cells["C6"].Value = $"{row["ITEM_NM"]}";
            sheet.Cells["F6"].Value = $"{row["T_SERIAL_NO"]}";
            sheet.Cells["C7"].Value = $"{row["PUR_DT_DC"]}";
            sheet.Cells["F7"].Value = $"{row["TYPE_S_CD"]}";
            sheet.Cells["C8"].Value = $"{row["T_TREAT_STATUS"]}";
            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null)
                sheet.Cells["F8"].Value = $"{Convert.ToDateTime(row["T_TREAT_DTD"]):yyyy/MM/dd}";

            RichTextString dummyStr10 = new RichTextString();
            // Here the paid flag comes from OPER_YUMUSANG and matches on substring, not by exact
            // equality.
            if ($"{row["OPER_YUMUSANG"]}".Contains("유상"))
            {
                dummyStr10.Text = "     ○무상                     ●유상";
                dummyStr10.Characters(0, dummyStr10.Text.Length).SetFont(new RichTextRunFont("굴림", 11));
                dummyStr10.Characters(29, 3).SetFont(new RichTextRunFont("굴림", 12, Color.Red));
            }
            else
            {
                dummyStr10.Text = "     ●무상                     ○유상";
                dummyStr10.Characters(0, dummyStr10.Text.Length).SetFont(new RichTextRunFont("굴림", 11));
                dummyStr10.Characters(5, 3).SetFont(new RichTextRunFont("굴림", 12, Color.Red));
            }
            sheet.Cells["C9"].SetRichText(dummyStr10);

            sheet.Cells["C10"].Value = $"{row["DETAIL_DC"]}";

            bool b부품교체 = false;
            bool b설치 = false;
            bool b기본점검 = false;
            bool b미수리 = false;
            bool b점검 = false;
            // The same three flag columns drive this option row. Flags that match none of the
            // named values set nothing.
            for (int i = 1; i <= 3; i++)
            {
                string t_treat_fg = $"{row[$"T_TREAT_FG{i}"]}";
                if (!string.IsNullOrEmpty(t_treat_fg))
                {
                    b점검 = true;
                    if (t_treat_fg == "부품교체")
                        b부품교체 = true;
                    else if (t_treat_fg == "기타/설치")
                        b설치 = true;
                    else if (t_treat_fg == "기본점검")
                        b기본점검 = true;
                }
            }
            // "타사" is filled only when at least one flag is present and T_REASON_CD is exactly
            // "타사".
            if (b점검)
            {
                if ($"{row["T_REASON_CD"]}" == "타사")
                {
                    b미수리 = true;
                }
            }

            RichTextString dummyStr11 = new RichTextString();
            if (!b점검)
            {
                dummyStr11.Text = $"{"○"}부품사용   {"○"}부품미사용    {"○"}설치    {"○"}기타(기본점검)   {"○"}타사";
            }
            else
            {
                dummyStr11.Text = $"{(b부품교체 ? "●" : "○")}부품사용   {(b부품교체 ? "○" : "●")}부품미사용    {(b설치 ? "●" : "○")}설치    {(b기본점검 ? "●" : "○")}기타(기본점검)   {(b미수리 ? "●" : "○")}타사";
            }
            dummyStr11.Characters(0, dummyStr11.Text.Length).SetFont(new RichTextRunFont("굴림", 11));
            string treatOptionsText = dummyStr11.Text;
            int start = 0;
            // Same red-colouring scan as above. "기타(기본점검)" has no space, so the whole label is
            // coloured.
            while ((start = treatOptionsText.IndexOf('●', start)) != -1)
            {
                int end = treatOptionsText.IndexOf(' ', start);
                if (end == -1) end = treatOptionsText.Length;  // 공백이 없으면 문자열 끝까지
                int length = end - start;

                dummyStr11.Characters(start, length).SetFont(new RichTextRunFont("굴림", 11, Color.Red));
                start = end;
            }
            sheet.Cells["C11"].SetRichText(dummyStr11);

            sheet.Cells["C12"].Value = $"{row["T_TREAT_DC"]}";
            sheet.Cells["C13"].Value = $"{row["T_SYMPTOM_M_CD"]} - {row["T_SYMPTOM_S_CD"]}";

            bool b충전기H_W관련 = false;
            bool b충전기S_W관련 = false;
            bool b통신관련 = false;
            bool bRFID = false;
            bool b기타 = false;
            // A second pass over the same flags maps them to fault categories. bRFID only records
            // that some flag exists, and unmatched values fall into "기타".
            for (int i = 1; i <= 3; i++)
            {
                string t_treat_fg = $"{row[$"T_TREAT_FG{i}"]}";
                if (!string.IsNullOrEmpty(t_treat_fg))
                {
                    bRFID = true;
                    if (t_treat_fg == "부품교체")
                        b충전기H_W관련 = true;
                    else if (t_treat_fg == "프로그램")
                        b충전기S_W관련 = true;
                    else if (t_treat_fg == "라우터점검")
                        b통신관련 = true;
                    else
                        b기타 = true;
                }
            }

            RichTextString dummyStr13 = new RichTextString();
            string faultOptionsText = "";
            if (!bRFID)
            {
                // The "C/D 단말기관련" option is written as a literal hollow mark in both branches, so
                // it is never filled.
                faultOptionsText = $" {"○"} 충전기 H/W 관련   {"○"} 충전기 S/W 관련   {"○"} 통신 관련   ○ C/D 단말기관련   {"○"} 기타";
            }
            else
            {
                faultOptionsText = $" {(b충전기H_W관련 ? "●" : "○")} 충전기 H/W 관련   {(b충전기S_W관련 ? "●" : "○")} 충전기 S/W 관련   {(b통신관련 ? "●" : "○")} 통신 관련   ○ C/D 단말기관련   {(b기타 ? "●" : "○")} 기타";
            }
            dummyStr13.Text = faultOptionsText;
            dummyStr13.Characters(0, faultOptionsText.Length).SetFont(new RichTextRunFont("굴림", 10));

            start = 0;
            
            // Fault labels contain spaces, so each red run reaches to the next ○, or to the end of
            // the text. The run also includes the spacing before that next mark.
            while ((start = faultOptionsText.IndexOf('●', start)) != -1)
            {
                int end = faultOptionsText.IndexOf('○', start + 1);
                if (end == -1) end = faultOptionsText.Length;
                int length = end - start;
                
                dummyStr13.Characters(start, length).SetFont(new RichTextRunFont("굴림", 10, Color.Red));
                start = end;
            }
            sheet.Cells["C14"].SetRichText(dummyStr13);

            StringBuilder sb = new StringBuilder();
            // One line per item, "name quantity개". The quantity uses format F0, so 2.00 prints as
            // 2.
            foreach (DataRow dr in items.Rows)
            {
                sb.AppendLine($"{dr["ITEM_NM"]} {dr["ITEM_QT"]:F0}개");
            }
            // TrimEnd drops the newline added after the last item. No items give an empty cell.
            sheet.Cells["C15"].Value = sb.ToString().TrimEnd() ?? "";
        
            sheet.Cells["C16"].Value = string.IsNullOrEmpty($"{row["CHARGE_RESNO_NM"]}") ? "" : $"{row["CHARGE_RESNO_NM"]}".Substring(0, 1) + "**";   
            sheet.Cells["C18"].Value = $"{row["T_REMARK_DC"]}";
        }
    }
}
