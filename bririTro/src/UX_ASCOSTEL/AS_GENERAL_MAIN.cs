/*
 * Builds a read-only form from the FIELDS table and fills it from one data row.
 * InitializeComponent creates one label and one text box per FIELDS entry, two entries per table
 * row. LoadData matches text boxes to FIELDS by index, so FIELDS order sets both layout and
 * binding.
 */
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// 접수 기본정보 (조치 화면 상단): 선택한 접수 행을 읽기 전용으로 보여준다
    /// </summary>
    public partial class AS_GENERAL_MAIN : XtraUserControl
    {
        public TB_COM_USER userInfo;
        private DataRow currentDataRow;

        // 필드명, 표시명 (두 칸씩 한 줄)
        private static readonly string[,] FIELDS = {
            { "RCP_NB", "접수번호" }, { "RCP_DT", "접수일자" },
            { "STATUS_CD", "접수상태" }, { "YUMUSANG_CD", "유무상" },
            { "CHARGE_DEPT_NM", "담당부서" }, { "CHARGE_RESNO_NM", "담당자" },
            { "CUST_NM", "고객명" }, { "CUST_PHONE1", "연락처1" },
            { "CUST_PHONE2", "연락처2" }, { "ZIP_CD", "우편번호" },
            { "ADDRESS_DC", "주소" }, { "ADDRESS_DETAIL_DC", "상세주소" },
            { "ITEM_CD", "품번" }, { "ITEM_NM", "품명" },
            { "SERIAL_NO", "시리얼" }, { "PUR_DT_DC", "구입일" },
            { "SYMPTOM_L_CD", "증상(대)" }, { "SYMPTOM_M_CD", "증상(중)" },
            { "DETAIL_DC", "상세내용" }, { "REMARK_DC", "비고" } };

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel PNL_MAIN;
        private DevExpress.XtraEditors.TextEdit[] TX_FIELDS;

        public AS_GENERAL_MAIN()
        {
            InitializeComponent();
        }

        public void LoadData(TB_COM_USER paramUserInfo, DataRow paramRow)
        {
            userInfo = paramUserInfo;
            currentDataRow = paramRow;
            for (int i = 0; i < TX_FIELDS.Length; i++)
            {
                string field = FIELDS[i, 0];
                // A null row or a missing column leaves the box empty, because Convert.ToString of
                // null gives an empty string.
                object value = paramRow != null && paramRow.Table.Columns.Contains(field) ? paramRow[field] : null;
                // DateTime values show minutes but not seconds; other values use their default
                // string form.
                TX_FIELDS[i].Text = value is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm") : Convert.ToString(value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// RowCount is the number of field pairs plus one. For example, 20 fields give 10 fixed
        /// rows of 26 pixels and a final percent row that takes the leftover height.
        /// </summary>
        private void InitializeComponent()
        {
            this.PNL_MAIN = new System.Windows.Forms.TableLayoutPanel();
            this.TX_FIELDS = new DevExpress.XtraEditors.TextEdit[FIELDS.GetLength(0)];
            this.PNL_MAIN.SuspendLayout();
            this.SuspendLayout();
            // 
            // PNL_MAIN
            // 
            this.PNL_MAIN.AutoScroll = true;
            this.PNL_MAIN.ColumnCount = 4;
            this.PNL_MAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.PNL_MAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PNL_MAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.PNL_MAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PNL_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MAIN.Name = "PNL_MAIN";
            this.PNL_MAIN.RowCount = (TX_FIELDS.Length + 1) / 2 + 1;
            for (int i = 0; i < TX_FIELDS.Length; i++)
            {
                if (i % 2 == 0) this.PNL_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
                this.TX_FIELDS[i] = new DevExpress.XtraEditors.TextEdit();
                this.TX_FIELDS[i].Dock = System.Windows.Forms.DockStyle.Fill;
                this.TX_FIELDS[i].Name = "TX_" + FIELDS[i, 0];
                this.TX_FIELDS[i].Properties.ReadOnly = true;
                this.TX_FIELDS[i].TabIndex = i;
                this.PNL_MAIN.Controls.Add(new System.Windows.Forms.Label() { Text = FIELDS[i, 1], Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, (i % 2) * 2, i / 2);
                this.PNL_MAIN.Controls.Add(this.TX_FIELDS[i], (i % 2) * 2 + 1, i / 2);
            }
            this.PNL_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // AS_GENERAL_MAIN
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.PNL_MAIN);
            this.Name = "AS_GENERAL_MAIN";
            this.Size = new System.Drawing.Size(612, 357);
            this.PNL_MAIN.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
