/*
 * Fills three printable spreadsheet forms from one service-record DataRow: a general charger form,
 * a general form and a Jeju charger form. Each method writes to fixed cell addresses, so it
 * depends on the layout of its own template worksheet. Columns are read by name through
 * string.Format, which turns DBNull into empty text, while date columns go through
 * Convert.ToDateTime. The two general methods draw choice lines as rich text, with ● for chosen
 * and ○ for not chosen, and color the chosen runs red. Only the Jeju method reads the items table,
 * listing its rows as a parts table.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Linq;

namespace bririTro.UX_ASCOSTEL {
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// Writes the receipt header into rows 3–8, a paid/free line into C9, the treatment details
        /// into rows 10–13, and the masked technician lines into rows 15–16.
        /// </summary>
        private void FillGeneralChargerSheet(Worksheet sheet, DataRow row, DataTable items) {
            sheet.Cells["C3"].Value = string.Format("{0}", row["RCP_NB"]);
            // RCP_DTD goes through Convert.ToDateTime, so the header date always prints as
            // yyyy-MM-dd whatever type the column holds.
            sheet.Cells["F3"].Value = string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(row["RCP_DTD"]));
            sheet.Cells["C4"].Value = string.Format("{0}", row["CUST_NM"]);
            sheet.Cells["F4"].Value = string.Format("{0}", row["CUST_PHONE1"]);
            sheet.Cells["C5"].Value = string.Format("{0} {1}", row["ADDRESS_DC"], row["ADDRESS_DETAIL_DC"]);
            sheet.Cells["C6"].Value = string.Format("{0}", row["ITEMGRP_CD"]);
            sheet.Cells["F6"].Value = string.Format("{0}", row["PUR_DT_DC"]);
            sheet.Cells["C7"].Value = string.Format("{0}", row["ITEM_NM"]);
            sheet.Cells["F7"].Value = string.Format("{0}", row["TYPE_S_CD"]);
            sheet.Cells["C8"].Value = string.Format("{0}", row["METHOD_S_CD"]);
            sheet.Cells["F8"].Value = string.Format("{0}", row["T_TREAT_STATUS"]);
            RichTextString rs1 = new RichTextString();

            // For the "비공용" type the paid/free mark comes from YUMUSANG_CD; for any other type it
            // comes from OPER_YUMUSANG. Both use Contains, so any value holding "유상" counts as
            // paid.
            if (string.Format("{0}", row["TYPE_S_CD"]) == "비공용") {
                if (string.Format("{0}", row["YUMUSANG_CD"]).Contains("유상")) {
                    // The mark offsets depend on the exact spacing of this literal. Five leading
                    // spaces put the first mark at index 5, and the run starting at 29 is meant to
                    // cover the second mark and its two-character label. Changing the spaces moves
                    // the red run.
                    rs1.Text = "     ○무상                     ●유상";
                    rs1.Characters(0, rs1.Text.Length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11)); //{0} 비색상 처리
                    rs1.Characters(29, 3).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11, Color.Red)); //{0} 색상 처리                    
                } else {
                    rs1.Text = "     ●무상                     ○유상";
                    rs1.Characters(0, rs1.Text.Length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11)); //{0} 비색상 처리
                    rs1.Characters(5, 3).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11, Color.Red)); //{0} 색상 처리
                }
            }
            else {
                if (string.Format("{0}", row["OPER_YUMUSANG"]).Contains("유상")) {
                    rs1.Text = "     ○무상                     ●유상";
                    rs1.Characters(0, rs1.Text.Length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11)); //{0} 비색상 처리
                    rs1.Characters(29, 3).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11, Color.Red)); //{0} 색상 처리                    
                }
                else {
                    rs1.Text = "     ●무상                     ○유상";
                    rs1.Characters(0, rs1.Text.Length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11)); //{0} 비색상 처리
                    rs1.Characters(5, 3).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11, Color.Red)); //{0} 색상 처리
                }
            }            
            
            sheet.Cells["C9"].SetRichText(rs1);

            sheet.Cells["C10"].Value = string.Format("{0}", row["DETAIL_DC"]);
            // Without a treatment date, C11 keeps whatever the template already holds.
            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null) {
                sheet.Cells["C11"].Value = string.Format("{0:yyyy/MM/dd}", Convert.ToDateTime(row["T_TREAT_DTD"]));
            }

            sheet.Cells["G11"].Value = string.Format("{0}", row["T_SERIAL_NO"]);
            // isTreated5 records whether any of T_TREAT_FG1..3 is filled. Flags 1–3 match three
            // specific values, and a non-empty value that matches none of them still sets
            // isTreated5.
            bool isTreated1 = false, isTreated2 = false, isTreated3 = false, isTreated4 = false, isTreated5 = false;
            for (int i = 1; i <= 3; i++) {
                string fg = row[$"T_TREAT_FG{i}"].ToString();
                if (!string.IsNullOrEmpty(fg)) {
                    isTreated5 = true;
                    if (fg == "부품교체") isTreated1 = true;
                    else if (fg == "기타/설치") isTreated2 = true;
                    else if (fg == "기본점검") isTreated3 = true;
                }
            }

            // The "타사" mark is set only when at least one treatment flag is present, so a record
            // with no flags shows it unchecked whatever its reason code.
            if (isTreated5 && string.Format("{0}", row["T_REASON_CD"]) == "타사") {
                isTreated4 = true;
            }

            // RichTextString을 사용하여 특정 텍스트 색상 변경
            RichTextString rs = new RichTextString();
            
            // When any flag is set, the part-used and part-not-used marks are complements, so
            // exactly one of the two is ●. With no flags, all five marks are ○ and nothing is
            // marked either way.
            string text = isTreated5
            ? string.Format("{0}부품사용   {1}부품미사용    {2}설치    {3}기타(기본점검)   {4}타사",
                isTreated1 ? "●" : "○",
                isTreated1 ? "○" : "●",
                isTreated2 ? "●" : "○",
                isTreated3 ? "●" : "○",
                isTreated4 ? "●" : "○")
            : string.Format("{0}부품사용   {1}부품미사용    {2}설치    {3}기타(기본점검)   {4}타사", "○", "○", "○", "○", "○");
            rs.Text = text;

            // 전체 텍스트에 기본 폰트 적용
            rs.Characters(0, text.Length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11));

            // "●"가 있는 위치를 찾아 색상 변경
            int index = 0;
            // Each pass colors from a ● up to the next ○, or to the end of the text. Example:
            // "●부품사용   ○부품미사용…" colors indices 0 to just before the ○, then restarts the search at
            // that ○. Two ● with no ○ between them end up in one red run.
            while ((index = text.IndexOf('●', index)) != -1) {
                int endIndex = text.IndexOf('○', index + 1);
                if (endIndex == -1) endIndex = text.Length;
                int length = endIndex - index;

                rs.Characters(index, length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11, Color.Red));
                index = endIndex;
            }
            sheet.Cells["C12"].SetRichText(rs);


            sheet.Cells["C13"].Value = string.Format("{0}", row["T_TREAT_DC"]);

            // Substring(0, 1) keeps only the first character of the technician name and masks the
            // rest as "**". An empty name leaves the cell empty.
            sheet.Cells["C15"].Value = string.IsNullOrEmpty(string.Format("{0}", row["CHARGE_RESNO_NM"])) ? "" : string.Format("{0}", row["CHARGE_RESNO_NM"]).Substring(0,1) + "**";
            // The phone cell always gets this fixed masked text; no phone column is read for it.
            sheet.Cells["G16"].Value = "010-****-****";
            sheet.Cells["C16"].Value = string.Format("{0}", row["T_REMARK_DC"]);
        }

        /// <summary>
        /// Same approach as the charger sheet, one row lower on the form, with a different set of
        /// treatment choices and extra item and manager fields.
        /// </summary>
        private void FillGeneralSheet(Worksheet sheet, DataRow row, DataTable items) {
            sheet.Cells["C5"].Value = string.Format("{0}", row["RCP_NB"]);
            sheet.Cells["F5"].Value = string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(row["RCP_DTD"]));
            sheet.Cells["C6"].Value = string.Format("{0}", row["CUST_NM"]);
            // DBNull.ToString() is empty, so a missing second phone prints the first number alone.
            // Otherwise both numbers are joined with " / ".
            sheet.Cells["F6"].Value = string.IsNullOrEmpty(row["CUST_PHONE2"]?.ToString()) ? string.Format("{0}", row["CUST_PHONE1"]) : string.Format("{0} / {1}", row["CUST_PHONE1"], row["CUST_PHONE2"]);
            sheet.Cells["C7"].Value = string.Format("{0} {1}", row["ADDRESS_DC"], row["ADDRESS_DETAIL_DC"]);
            sheet.Cells["C8"].Value = string.Format("{0}", row["ITEM_NM"]);
            sheet.Cells["F8"].Value = string.Format("{0}", row["ITEM_CD"]);
            sheet.Cells["C9"].Value = string.Format("{0}", row["PUR_DT_DC"]);
            sheet.Cells["F9"].Value = string.Format("{0}", row["ITEM_DC"]);
            sheet.Cells["C10"].Value = string.Format("{0}", row["T_TREAT_STATUS"]);
            
            RichTextString rs1 = new RichTextString();
            // Unlike the charger sheet, this uses an exact comparison with YUMUSANG_CD, so a value
            // that only contains "유상" prints as free.
            if (row["YUMUSANG_CD"].ToString() == "유상") {
                rs1.Text = "     ○무상                     ●유상";
                rs1.Characters(0, rs1.Text.Length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11)); //{0} 비색상 처리
                rs1.Characters(29, 3).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11, Color.Red)); //{0} 색상 처리                    
            } else {
                rs1.Text = "     ●무상                     ○유상";
                rs1.Characters(0, rs1.Text.Length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11)); //{0} 비색상 처리
                rs1.Characters(5, 3).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11, Color.Red)); //{0} 색상 처리
            }
            sheet.Cells["C11"].SetRichText(rs1);

            sheet.Cells["C12"].Value = string.Format("{0}", row["DETAIL_DC"]);
            sheet.Cells["C13"].Value = string.Format("{0}", row["T_TREAT_DC"]);
            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null) {
                // The date part comes from T_TREAT_DTD and the time part from T_INSRT_DTD, so the
                // two fields can come from different timestamps.
                sheet.Cells["C14"].Value = string.Format("{0:yyyy년 MM월 dd일} {1:HH시 mm분}", Convert.ToDateTime(row["T_TREAT_DTD"]), Convert.ToDateTime(row["T_INSRT_DTD"]));
            }
            bool isTreated1 = false, isTreated2 = false, isTreated3 = false, isTreated4 = false, isTreated5 = false;
            for (int i = 1; i <= 3; i++) {
                string fg = row[$"T_TREAT_FG{i}"].ToString();
                if (!string.IsNullOrEmpty(fg)) {
                    isTreated5 = true;
                    if (fg == "부품교체") isTreated1 = true;
                    else if(fg == "사용설명") isTreated2 = true;
                    else if (fg == "기타/설치") isTreated3 = true;
                    else isTreated4 = true;
                }
            }

            // RichTextString을 사용하여 특정 텍스트 색상 변경
            RichTextString rs = new RichTextString();
            string text = isTreated5
            ? string.Format("{0}부품사용   {1}부품미사용    {2}사용설명    {3}설치   {4}기타",
                isTreated1 ? "●" : "○",
                isTreated1 ? "○" : "●",                
                isTreated2 ? "●" : "○",
                isTreated3 ? "●" : "○",
                isTreated4 ? "●" : "○")
            : string.Format("{0}부품사용   {1}부품미사용    {2}사용설명    {3}설치   {4}기타", "○", "○", "○", "○", "○");
            rs.Text = text;

            // 전체 텍스트에 기본 폰트 적용
            rs.Characters(0, text.Length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11));

            // "●"가 있는 위치를 찾아 색상 변경
            int index = 0;
            // Same coloring walk as the charger sheet: each ● and the text after it turn red until
            // the next ○.
            while ((index = text.IndexOf('●', index)) != -1) {
                int endIndex = text.IndexOf('○', index + 1);
                if (endIndex == -1) endIndex = text.Length;
                int length = endIndex - index;

                rs.Characters(index, length).SetFont(new DevExpress.Spreadsheet.RichTextRunFont("굴림", 11, Color.Red));
                index = endIndex;
            }
            sheet.Cells["C15"].SetRichText(rs);








            sheet.Cells["C17"].Value = string.Format("{0}", row["T_MNG_NM"]);
            sheet.Cells["C18"].Value = string.Format("{0}", row["T_SERIAL_NO"]);

            // As on the charger sheet, the name keeps only its first character and an empty name
            // leaves the cell empty.
            sheet.Cells["C19"].Value = string.IsNullOrEmpty(string.Format("{0}", row["CHARGE_RESNO_NM"])) ? "" : string.Format("{0}", row["CHARGE_RESNO_NM"]).Substring(0, 1)+"**";
            sheet.Cells["G19"].Value = "010-****-****";
            sheet.Cells["C20"].Value = string.Format("{0}", row["T_REMARK_DC"]);
        }

        /// <summary>
        /// Fills the Jeju form: header and visit time in rows 4–7, the receipt and symptom details
        /// below them, and the items table from row 19 down. The name is printed unmasked here.
        /// </summary>
        private void FillJejuChargerSheet(Worksheet sheet, DataRow row, DataTable items) {
            sheet.Cells["C4"].Value = string.Format("{0} {1}", row["ADDRESS_DC"], row["ADDRESS_DETAIL_DC"]);            
            sheet.Cells["C5"].Value = string.Format("{0:yyyy.MM.dd}", Convert.ToDateTime(row["RCP_DTD"]));
            sheet.Cells["F5"].Value = string.Format("{0}", row["CHARGE_RESNO_NM"]);
            sheet.Cells["C6"].Value = string.Format("{0}", row["ITEM_NM"]);
            // The company cell is a fixed literal, not a column value.
            sheet.Cells["F6"].Value = "코스텔";            
            if (row["T_TREAT_DTD"] != DBNull.Value && row["T_TREAT_DTD"] != null) {
                DateTime treatDateTime = Convert.ToDateTime(row["T_TREAT_DTD"]);
                if (row["T_UPDT_DTD"] != DBNull.Value && row["T_UPDT_DTD"] != null) {
                    DateTime insertDateTime = Convert.ToDateTime(row["T_UPDT_DTD"]);
                    // The visit window ends at the update time and starts two hours before it.
                    // Example: an update at 14:30 prints "12:30~14:30" after the treatment date.
                    // T_UPDT_DTD is preferred, then T_INSRT_DTD, and without either only the date
                    // is printed.
                    sheet.Cells["C7"].Value = string.Format("{0:yyyy.MM.dd} {1:HH:mm}~{2:HH:mm}", treatDateTime, insertDateTime.AddHours(-2), insertDateTime);
                } else if (row["T_INSRT_DTD"] != DBNull.Value && row["T_INSRT_DTD"] != null) {
                    DateTime insertDateTime = Convert.ToDateTime(row["T_INSRT_DTD"]);
                    sheet.Cells["C7"].Value = string.Format("{0:yyyy.MM.dd} {1:HH:mm}~{2:HH:mm}", treatDateTime, insertDateTime.AddHours(-2), insertDateTime);
                } else {
                    sheet.Cells["C7"].Value = string.Format("{0:yyyy.MM.dd}", treatDateTime);
                }                                                                                                        
            }
            sheet.Cells["F7"].Value = string.Format("{0}", row["T_REMARK_DC"]);
            // The raw value is passed straight to string.Format, so the yyyy.MM.dd pattern takes
            // effect only when the column holds a DateTime.
            sheet.Cells["D8"].Value = string.Format("{0:yyyy.MM.dd}", row["RCP_DTD"]);
            sheet.Cells["D9"].Value = string.Format("{0}", row["DETAIL_DC"]);
            sheet.Cells["B11"].Value = string.Format("{0} - {1}", row["T_SYMPTOM_M_CD"], row["T_SYMPTOM_S_CD"]);
            sheet.Cells["B14"].Value = string.Format("{0}", row["T_TREAT_DC"]);
            // Each item row goes one sheet row below the previous, starting at row 19, so the
            // third item lands in row 21. The quantity uses N0 grouping, e.g. 1200 becomes "1,200"
            // under a comma-grouping culture, and the unit is always "EA".
            int i = 0;
            foreach (DataRow dr in items.Rows) {
                sheet.Cells[string.Format("C{0}", i + 19)].Value = string.Format("{0}", dr["ITEM_NM"]);
                sheet.Cells[string.Format("D{0}", i + 19)].Value = string.Format("{0}", dr["ITEM_DC"]);
                sheet.Cells[string.Format("F{0}", i + 19)].Value = string.Format("{0:N0}", dr["ITEM_QT"]);
                sheet.Cells[string.Format("H{0}", i + 19)].Value = "EA";
                i++;
            }
        }

        #region DevExpress UI Component Designer 자동생성 그대로 둠
        /// <summary>
        /// Disposes the components container only on an explicit dispose, and only when it exists,
        /// then lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
