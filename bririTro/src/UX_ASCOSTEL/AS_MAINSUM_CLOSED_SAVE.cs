/*
 * Shows a modal dialog that edits the customer name, phones, address and remark of one receipt
 * row, then writes them back with a single UPDATE sent through the SOAP service. The constructor
 * stores the user, the parameter and the row. Load creates the service client from the user's SOAP
 * URL and fills the editors from the row. Save builds the statement keyed on the read-only receipt
 * number and closes with OK only when the service reports success; Cancel closes with Cancel.
 */
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// 마감건 수정: 마감된 접수건의 고객 연락처, 주소, 비고만 고친다
    /// </summary>
    public class AS_MAINSUM_CLOSED_SAVE : XtraForm
    {
        public PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        public TB_COM_USER userInfo = null;
        /// <summary>
        /// The caller's row is read only in Load and never updated here, so after a save it still
        /// holds the old values.
        /// </summary>
        private DataRow rcpRow;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel PNL_MAIN;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB, TX_CUST_NM, TX_CUST_PHONE1, TX_CUST_PHONE2, TX_ADDRESS_DC, TX_ADDRESS_DETAIL_DC;
        private DevExpress.XtraEditors.MemoEdit TX_REMARK_DC;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE, BTN_CANCEL;

        public AS_MAINSUM_CLOSED_SAVE(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam, DataRow paramRow)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
            paramRtn = paramParam;
            rcpRow = paramRow;
        }

        private void AS_MAINSUM_CLOSED_SAVE_Load(object sender, EventArgs e)
        {
            // Save needs this client, and it is only created on Load, so Save works only after the
            // form has been shown.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // With a null row every editor stays empty, including TX_RCP_NB, so Save returns
            // before building any query.
            if (rcpRow == null) return;
            TX_RCP_NB.Text = rcpRow["RCP_NB"].ToString();
            TX_CUST_NM.Text = rcpRow["CUST_NM"].ToString();
            TX_CUST_PHONE1.Text = rcpRow["CUST_PHONE1"].ToString();
            TX_CUST_PHONE2.Text = rcpRow["CUST_PHONE2"].ToString();
            TX_ADDRESS_DC.Text = rcpRow["ADDRESS_DC"].ToString();
            TX_ADDRESS_DETAIL_DC.Text = rcpRow["ADDRESS_DETAIL_DC"].ToString();
            TX_REMARK_DC.Text = rcpRow["REMARK_DC"].ToString();
        }

        /// <summary>
        /// Prepares a value for an N'...' literal: null becomes empty and each single quote is
        /// doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlStr(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // Without a receipt number there is no key for the WHERE clause, so nothing is sent.
            if (string.IsNullOrEmpty(TX_RCP_NB.Text)) return;
            StringBuilder sb = new StringBuilder();
            // The database name comes from the user profile, so the target database follows the
            // login.
            sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP SET ");
            sb.AppendLine("  CUST_NM = N'" + SqlStr(TX_CUST_NM.Text) + "' ");
            sb.AppendLine(", CUST_PHONE1 = N'" + SqlStr(TX_CUST_PHONE1.Text) + "' ");
            sb.AppendLine(", CUST_PHONE2 = N'" + SqlStr(TX_CUST_PHONE2.Text) + "' ");
            sb.AppendLine(", ADDRESS_DC = N'" + SqlStr(TX_ADDRESS_DC.Text) + "' ");
            sb.AppendLine(", ADDRESS_DETAIL_DC = N'" + SqlStr(TX_ADDRESS_DETAIL_DC.Text) + "' ");
            sb.AppendLine(", REMARK_DC = N'" + SqlStr(TX_REMARK_DC.Text) + "' ");
            sb.AppendLine(", UPDT_RESNO = '" + SqlStr(userInfo.RESNO) + "' ");
            // The update time comes from the database server's clock, not the client's.
            sb.AppendLine(", UPDT_DT = GETDATE() ");
            sb.AppendLine("WHERE RCP_NB = '" + SqlStr(TX_RCP_NB.Text) + "' ");
            RTNSQL RTN = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
            // A positive RTN_CODE counts as success; any other value shows the code, message and
            // detail and leaves the dialog open for another try.
            if (RTN.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // DialogResult is set before Close so a ShowDialog caller can tell a save from a
                // cancel.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}:{1}{2}{3}", RTN.RTN_CODE, RTN.RTN_MESSAGE, System.Environment.NewLine, RTN.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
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
        /// Puts the caption in column 0 and the editor in column 1; the row number also sets the
        /// tab order, so focus moves top to bottom.
        /// </summary>
        private void ADD_ROW(string caption, Control editor, int row)
        {
            this.PNL_MAIN.Controls.Add(new System.Windows.Forms.Label() { Text = caption, Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, row);
            editor.Dock = System.Windows.Forms.DockStyle.Fill;
            editor.TabIndex = row;
            this.PNL_MAIN.Controls.Add(editor, 1, row);
        }

        /// <summary>
        /// Builds the table: a 90px caption column, rows 28px high except row 6, which is 80px for
        /// the remark memo, and the two buttons in row 7.
        /// </summary>
        private void InitializeComponent()
        {
            this.PNL_MAIN = new System.Windows.Forms.TableLayoutPanel();
            this.TX_RCP_NB = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_NM = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE1 = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE2 = new DevExpress.XtraEditors.TextEdit();
            this.TX_ADDRESS_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_ADDRESS_DETAIL_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_REMARK_DC = new DevExpress.XtraEditors.MemoEdit();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.PNL_MAIN.SuspendLayout();
            this.SuspendLayout();
            // 
            // PNL_MAIN
            // 
            this.PNL_MAIN.ColumnCount = 2;
            this.PNL_MAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.PNL_MAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PNL_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MAIN.Name = "PNL_MAIN";
            this.PNL_MAIN.Padding = new System.Windows.Forms.Padding(8);
            this.PNL_MAIN.RowCount = 8;
            for (int i = 0; i < 8; i++)
                this.PNL_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, i == 6 ? 80F : 28F));
            this.TX_RCP_NB.Properties.ReadOnly = true;
            ADD_ROW("접수번호", this.TX_RCP_NB, 0);
            ADD_ROW("고객명", this.TX_CUST_NM, 1);
            ADD_ROW("연락처1", this.TX_CUST_PHONE1, 2);
            ADD_ROW("연락처2", this.TX_CUST_PHONE2, 3);
            ADD_ROW("주소", this.TX_ADDRESS_DC, 4);
            ADD_ROW("상세주소", this.TX_ADDRESS_DETAIL_DC, 5);
            ADD_ROW("비고", this.TX_REMARK_DC, 6);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(75, 24);
            this.BTN_SAVE.Text = "저장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            this.PNL_MAIN.Controls.Add(this.BTN_SAVE, 0, 7);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 24);
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            this.PNL_MAIN.Controls.Add(this.BTN_CANCEL, 1, 7);
            // 
            // AS_MAINSUM_CLOSED_SAVE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 330);
            this.Controls.Add(this.PNL_MAIN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AS_MAINSUM_CLOSED_SAVE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "마감건 수정";
            this.Load += new System.EventHandler(this.AS_MAINSUM_CLOSED_SAVE_Load);
            this.PNL_MAIN.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
