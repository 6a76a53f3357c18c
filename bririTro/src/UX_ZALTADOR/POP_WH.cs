/*
 * A warehouse picker dialog. On load it points a SOAP client at the user's service URL, optionally
 * pre-fills the search box from paramRtn, and fills the grid with warehouse codes and names
 * returned by a query sent through that client. Pressing Enter in the search box runs the query
 * again. OK or a double-click on a focused row writes that row's code and name into paramRtn and
 * closes with OK, while Cancel, or OK with no focused row, closes with Cancel.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ServiceModel;

namespace bririTro.UX_ZALTADOR {
    public partial class POP_WH : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Serves as input, supplying the initial search text, and as output, receiving RTN_CD,
        /// RTN_NM and RTN_DC.
        /// </summary>
        public bririTro.UX_POP.PARAM_POP_COMMON paramRtn;
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        System.Data.DataTable dtPOP;

        public POP_WH(bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo, bririTro.UX_POP.PARAM_POP_COMMON paramParam) {
            InitializeComponent();
            this.paramRtn = paramParam;
            this.userInfo = paramUserInfo;
        }

        private void POP_WH_Load(object sender, EventArgs e) {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // DATA_REFLASH calls proxyService, so the endpoint must be set before the first
            // refresh below.
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtPOP = new DataTable();

            // A null or empty search leaves the box blank, so the first query lists every
            // warehouse.
            if (paramRtn.QUERY_PARAM_SEARCH != null && paramRtn.QUERY_PARAM_SEARCH.Length > 0) {
                TXT_SEARCH.Text = paramRtn.QUERY_PARAM_SEARCH;
            }

            DATA_REFLASH();
        }

        private void DATA_REFLASH() {

            dtPOP.Clear();

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            sbSql.Clear();
            sbSql.AppendLine("SELECT '' AS MODE ");
            sbSql.AppendLine(", A.WH_CD ");
            sbSql.AppendLine(", A.WH_NM ");
            // The table is qualified with the user's INFDB_NAME database.
            sbSql.AppendLine("FROM  " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            sbSql.AppendLine("WHERE 1 = 1 ");
            // With search text "01", rows whose WH_CD or WH_NM contains "01" match. Single quotes
            // are removed from the text first, so "O'K" is searched as "OK".
            if (TXT_SEARCH.Text.Length > 0) {
                sbSql.AppendLine(" AND ( A.WH_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSql.AppendLine(" OR    A.WH_NM LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSql.AppendLine(" ) ");
            }
            sbSql.AppendLine("ORDER BY A.WH_CD");

            dtPOP = proxyService.DBDirectDataTableQuery(bririTro.AES_IMCS.GetSECObject(), sbSql.ToString());
            this.GRID_POP.DataSource = dtPOP;
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void BTN_OK_Click(object sender, EventArgs e) {

            int selRow = this.masterView.FocusedRowHandle;
            // A negative handle means no data row is focused, for example when the grid is empty
            // or the auto-filter row has focus.
            if (selRow < 0) {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            } else {
                paramRtn.RTN_CD = this.masterView.GetRowCellValue(selRow, "WH_CD").ToString();
                paramRtn.RTN_NM = this.masterView.GetRowCellValue(selRow, "WH_NM").ToString();
                paramRtn.RTN_DC = "";

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void masterView_DoubleClick(object sender, EventArgs e) {
            int selRow = this.masterView.FocusedRowHandle;
            // Unlike OK, a double-click with no data row focused leaves the dialog open.
            if (selRow < 0) {
                return;
            }

            paramRtn.RTN_CD = this.masterView.GetRowCellValue(selRow, "WH_CD").ToString();
            paramRtn.RTN_NM = this.masterView.GetRowCellValue(selRow, "WH_NM").ToString();
            paramRtn.RTN_DC = "";

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                DATA_REFLASH();
                // Marking the key handled stops the Enter key from being processed any further.
                e.Handled = true;
            }
        }
    }
}
