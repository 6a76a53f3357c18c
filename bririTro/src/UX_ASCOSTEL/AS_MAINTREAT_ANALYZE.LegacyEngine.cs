/*
 * Runs a query screen over treatment records, filtered by a closing-month range and by several
 * multi-select filters, and shows the results as a grid and seven charts. On load the filter
 * editors get default values and an engine instance is built from the dates then shown. The query
 * button passes the current editor values to SEL_MAINTREAT_TOTAL and hands each table in the
 * result to its own loader, which rebinds one chart or the grid. The Excel button writes the
 * hidden spreadsheet control's active sheet to a file the user picks.
 */
using DevExpress.XtraEditors;
using System;
using bririTro.UX_ASCOSTEL.POPUP;
using System.Linq;
using bririTro.UTIL;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using System.Collections.Generic;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREAT_ANALYZE : DevExpress.XtraEditors.XtraUserControl
    {

        #region VARIABLE
        /// <summary>
        /// Set by Init_Engine with the dates shown at load time; the query handler builds its own
        /// instance instead of reading this one.
        /// </summary>
        cDIL_dEDWRH3 DIL_;

        cDR_ASCOSTEL_MAINTREAT DR_;
        #endregion


        #region CONTRUCTOR
        public AS_MAINTREAT_ANALYZE()
        {
            InitializeComponent();
        }

        #endregion

        #region METHOD
        /// <summary>
        /// Defaults the range to one month back through today; the checked combos get their
        /// selections as comma-separated display text.
        /// </summary>
        private void Init_Form()
        {
            this.DTP_END_FROM.DateTime = DateTime.Now.AddMonths(-1);
            this.DTP_END_TO.DateTime = DateTime.Now;
            this.CK_TREAT_STATUS.Text = "조치완료";
            this.CK_YUMUSANG.Text = "무상,특별무상";
            GRID.UseDisabledStatePainter = false;

        }

        /// <summary>
        /// Adds a new row to the master view and commits it at once.
        /// </summary>
        private void Init_Row() { this.masterView.AddNewRow(); this.masterView.UpdateCurrentRow(); }

        /// <summary>
        /// Copies the dates as trimmed text, so later edits to the date editors do not reach this
        /// instance.
        /// </summary>
        public void Init_Engine() { DIL_ = new cDIL_dEDWRH3();
            DIL_.SDate = this.DTP_END_FROM.Text.Trim();
            DIL_.EDate = this.DTP_END_TO.Text.Trim();
        DIL_.WaterMark = this;
        }
        #endregion

        #region EVENT

        #region CONTROL_EVENT


        #region BUTTON
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves focus off the filter editors so a value still being typed is posted before
                // EditValue is read below.
                this.Focus();

                // These locals hide the fields of the same names, so every query starts from a new
                // engine and result.
                cDIL_dEDWRH3 DIL_ = new cDIL_dEDWRH3();

                cDR_ASCOSTEL_MAINTREAT DR_ = new cDR_ASCOSTEL_MAINTREAT();

                // Only the model lookup is guarded against null (it becomes ""). The checked
                // combos start as "" in the designer, but a null EditValue there throws here and
                // ends in the catch below.
                DR_ = DIL_.SEL_MAINTREAT_TOTAL(this.DTP_END_FROM.Text, this.DTP_END_TO.Text,
                    this.CBO_MODEL.EditValue?.ToString() ?? "", this.CK_ITEMGRP.EditValue.ToString(),
                    this.CK_COMPANY.EditValue.ToString(), this.CK_SYMPTOM.EditValue.ToString(),
                    this.CK_DEPT.EditValue.ToString(), this.CK_YUMUSANG.EditValue.ToString(),
                    this.CK_TREAT_STATUS.EditValue.ToString());

                // The count is shown with thousands separators, e.g. 12345 becomes "총 건수 :
                // 12,345".
                this.TXT_COUNT.EditValue = $"총 건수 : {String.Format("{0:#,##0}", DR_.Total_Count)}";                
                
                this.LOAD_GRID(DR_.Grid_Data);
                this.LOAD_CHART_MONTH(DR_.Month_Data);
                // The paid/free chart reads the same monthly table as the monthly chart, using its
                // CNT_GRAT, CNT_PAID, CNT_S_GRAT and CNT_S_PAID columns.
                this.LOAD_CHART_YUMUSANG(DR_.Month_Data);
                this.LOAD_CHART_ITEMGRP(DR_.ItemGrp_Month_Data);
                this.LOAD_CHART_MODEL(DR_.Model_Month_Data);
                this.LOAD_CHART_SYMPTOM(DR_.Symptom_Month_Data);
                this.LOAD_CHART_COMPANY(DR_.Sajub_Month_Data);
                this.LOAD_CHART_DEPT(DR_.Dept_Month_Data);
            }
            catch (Exception ex)
            {
                WinFormMessageBox.ErrorBox(ex);
            }

        }


        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {

        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            try
            {
                string SAVE_PATH = "";

                System.Windows.Forms.SaveFileDialog ofdsfile = new System.Windows.Forms.SaveFileDialog();
                // Cancelling the dialog returns before the sheet's visibility is touched.
                if (ofdsfile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SAVE_PATH = ofdsfile.FileName;
                }
                else
                {
                    return;
                }

                // The sheet is shown only while exporting and hidden again afterwards. On an
                // exception the catch hides it again and reports the error to the user.
                this.SHEET_CONTROLLER.SheetVisibility = DefaultBoolean.True;
                IWorkbook workbook = this.SHEET_CONTROLLER.Document;
                Worksheet worksheet = this.SHEET_CONTROLLER.ActiveWorksheet;
                // Exports only when the active worksheet belongs to the control's own workbook.
                if (workbook.Worksheets.Contains(worksheet))
                {
                    if (workbook.Worksheets.Contains(worksheet))
                    {
                        worksheet.ExportToXlsx(SAVE_PATH);
                    }
                }
                this.SHEET_CONTROLLER.SheetVisibility = DefaultBoolean.False;
            }
            catch (Exception ex)
            {
                this.SHEET_CONTROLLER.SheetVisibility = DefaultBoolean.False;
                WinFormMessageBox.ErrorBox(ex);
            }          

        }

        #endregion EVENT

        #region EVENT_ETC
        private void lookUpEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Stores which button was pressed, Plus or Combo per the designer, in that button's
            // Tag.
            e.Button.Tag = e.Button.Kind;
        }


        #endregion

        #endregion

        #endregion

        #region ETC

        #region 그리드 로딩

        private void LOAD_GRID(DataTable dt)
        {
            this.GRID.DataSource = dt;
            // Regenerates the columns from the table's schema, so the columns set up in the
            // designer are replaced by the table's own.
            this.masterView.PopulateColumns();
        }
        #endregion

        #region 차트

        private void LOAD_CHART_MONTH(DataTable dt)
        {
            this.CT_MONTH.DataSource =  dt ;
            // The first row is kept only to read month_count; the series bindings below are set
            // even when the table is empty.
            DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            // Needs CLOSE_DT and CNT columns; a missing one yields a null column, and the throw
            // ends in the query handler's catch after DataSource is already set.
            this.CT_MONTH.Series["월간집계"].ArgumentDataMember = dt.Columns["CLOSE_DT"].ColumnName;
            this.CT_MONTH.Series["월간집계"].ValueDataMembers.AddRange(dt.Columns["CNT"].ColumnName);

            if (dr == null) return;
            XYDiagram diagram = ((XYDiagram)this.CT_MONTH.Diagram);
            // Months from month_count 10 upward get an eleven-slot window (0..10), fewer get ten
            // (0..9), and the rest scroll. The count comes from the first row only, so every row
            // is assumed to carry the same value. An empty table leaves the window as it was.
            if (int.Parse(dr["month_count"].ToString()) < 10) diagram.AxisX.VisualRange.MaxValueSerializable = "9";
            else diagram.AxisX.VisualRange.MaxValueSerializable = "10";
        }

        private void LOAD_CHART_YUMUSANG(DataTable dt)
        {
            this.CT_YUMUSANG.DataSource = dt;
            this.CT_YUMUSANG.Series["무상"].ArgumentDataMember = "CLOSE_DT";
            this.CT_YUMUSANG.Series["무상"].ValueDataMembers.AddRange("CNT_GRAT");

            this.CT_YUMUSANG.Series["유상"].ArgumentDataMember = "CLOSE_DT";
            this.CT_YUMUSANG.Series["유상"].ValueDataMembers.AddRange("CNT_PAID");

            this.CT_YUMUSANG.Series["특별무상"].ArgumentDataMember = "CLOSE_DT";
            this.CT_YUMUSANG.Series["특별무상"].ValueDataMembers.AddRange("CNT_S_GRAT");

            this.CT_YUMUSANG.Series["특별유상"].ArgumentDataMember = "CLOSE_DT";
            this.CT_YUMUSANG.Series["특별유상"].ValueDataMembers.AddRange("CNT_S_PAID");
        }
         
        private void LOAD_CHART_ITEMGRP(DataTable dt)
        {
            this.CT_ITEMGRP.DataSource = dt;
            // Binds the five series by index in designer order, and each reads CLOSE_DT and CNT
            // from the one table passed in.
            this.CT_ITEMGRP.Series[0].ArgumentDataMember = "CLOSE_DT";
            this.CT_ITEMGRP.Series[0].ValueDataMembers.AddRange("CNT");

            this.CT_ITEMGRP.Series[1].ArgumentDataMember = "CLOSE_DT";
            this.CT_ITEMGRP.Series[1].ValueDataMembers.AddRange("CNT");

            this.CT_ITEMGRP.Series[2].ArgumentDataMember = "CLOSE_DT";
            this.CT_ITEMGRP.Series[2].ValueDataMembers.AddRange("CNT");

            this.CT_ITEMGRP.Series[3].ArgumentDataMember = "CLOSE_DT";
            this.CT_ITEMGRP.Series[3].ValueDataMembers.AddRange("CNT");

            this.CT_ITEMGRP.Series[4].ArgumentDataMember = "CLOSE_DT";
            this.CT_ITEMGRP.Series[4].ValueDataMembers.AddRange("CNT");
        }

        private void LOAD_CHART_MODEL(DataTable dt)
        {
            this.CT_MODEL.DataSource = dt;
            this.CT_MODEL.Series["Series 1"].ArgumentDataMember = "ITEM_NM";
            this.CT_MODEL.Series["Series 1"].ValueDataMembers.AddRange("CNT");

            XYDiagram diagram = ((XYDiagram)this.CT_MODEL.Diagram);
            // The chosen top-N option sets the end of the visible X range; an empty or unmatched
            // selection leaves the range as it was.
            if(CBO_STANDARD.Text == "상위 10") diagram.AxisX.VisualRange.MaxValueSerializable = "10";
            else if (CBO_STANDARD.Text == "상위 30") diagram.AxisX.VisualRange.MaxValueSerializable = "30";
            else if (CBO_STANDARD.Text == "상위 50") diagram.AxisX.VisualRange.MaxValueSerializable = "50";
            else if (CBO_STANDARD.Text == "상위 100") diagram.AxisX.VisualRange.MaxValueSerializable = "100";
            else if (CBO_STANDARD.Text == "전체")
            {
                int dt_count = dt.Rows.Count;
                // Every row gets a slot plus one, e.g. 42 rows give a maximum of "43".
                diagram.AxisX.VisualRange.MaxValueSerializable = (dt_count + 1).ToString();
            }
        }

        private void LOAD_CHART_SYMPTOM(DataTable dt)
        {
            this.CT_SYMPTOM.DataSource = dt;
            this.CT_SYMPTOM.Series["Series 1"].ArgumentDataMember = "NM";
            this.CT_SYMPTOM.Series["Series 1"].ValueDataMembers.AddRange("CNT");
        }

        private void LOAD_CHART_COMPANY(DataTable dt)
        {
            this.CT_COMPANY.DataSource = dt;
            this.CT_COMPANY.Series["Series 1"].ArgumentDataMember = "CMP_NM";
            this.CT_COMPANY.Series["Series 1"].ValueDataMembers.AddRange("CNT");
        }

        private void LOAD_CHART_DEPT(DataTable dt)
        {
            this.CT_DEPT.DataSource = dt;
            this.CT_DEPT.Series["Series 1"].ArgumentDataMember = "DEPT_NM";
            this.CT_DEPT.Series["Series 1"].ValueDataMembers.AddRange("CNT");
        }
        #endregion

        #region 기타
        private void CHART_MAIN_Click(object sender, EventArgs e)
        {

        }

        private void AS_MAINTREAT_ANALYZE_Load(object sender, EventArgs e)
        {
            // Init_Form must run before Init_Engine, because the engine copies the date text that
            // Init_Form fills in.
            Init_Form();
            Init_Row();
            Init_Engine();
        }

        private void EDIT_CHANGING(object sender, EventArgs e)
        {
            // Handles EditValueChanged for all five checked combos; each time, every popup's
            // minimum size is set to its editor's current size, so a popup is never smaller than
            // its box.
            this.CK_YUMUSANG.Properties.PopupFormMinSize = new System.Drawing.Size(this.CK_YUMUSANG.Width, this.CK_YUMUSANG.Height);
            this.CK_ITEMGRP.Properties.PopupFormMinSize = new System.Drawing.Size(this.CK_ITEMGRP.Width, this.CK_ITEMGRP.Height);
            this.CK_COMPANY.Properties.PopupFormMinSize = new System.Drawing.Size(this.CK_COMPANY.Width, this.CK_COMPANY.Height);
            this.CK_SYMPTOM.Properties.PopupFormMinSize = new System.Drawing.Size(this.CK_SYMPTOM.Width, this.CK_SYMPTOM.Height);
            this.CK_DEPT.Properties.PopupFormMinSize = new System.Drawing.Size(this.CK_DEPT.Width, this.CK_DEPT.Height);
        }

        #endregion

        #endregion
    }
}
