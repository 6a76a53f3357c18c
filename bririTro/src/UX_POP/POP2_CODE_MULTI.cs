/*
 * Shows a popup that lists the valid codes of one group, fetched through the SOAP service, and
 * lets the user tick several of them. On load it builds the service client from the user's
 * endpoint and fills the grid. The grid's checkbox selector is bound to the CHK column, so ticking
 * a row sets CHK to 1 in dtPOP. The OK button or a double-click copies the ticked rows into
 * paramRtn.RTN_DATATABLE and closes with OK, or clears it and closes with Cancel when nothing is
 * ticked.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace bririTro.UX_POP
{
    public partial class POP2_CODE_MULTI : XtraForm
    {
        public PARAM_POP_COMMON paramRtn;
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo = null;
        private DataTable dtPOP = null;
        /// <summary>
        /// The caller's parameter object is kept, so the result table is written into the same
        /// instance the caller holds.
        /// </summary>
        public POP2_CODE_MULTI(bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();

            paramRtn = paramParam;
            userInfo = paramUserInfo;
        }

        private void POP2_CODE_MULTI_Load(object sender, EventArgs e)
        {
            proxyService = new bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint comes from the user record, so this load step must run before
            // DATA_REFLASH can query.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtPOP = new DataTable();

            //그리드 REFLASH
            DATA_REFLASH();

        }
        private void DATA_REFLASH()
        {
            dtPOP.Clear();

            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();

            // Every row starts with CHK 0; the grid's checkbox selector writes into this column,
            // and the filters below read it as int.
            sbQuery.AppendLine("SELECT  0  AS CHK , S_CD ");
            sbQuery.AppendLine(", S_NM ");
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..TB_IMCS_CODE (NOLOCK) ");
            // Single quotes in the group code are doubled so the value stays inside its string
            // literal.
            sbQuery.AppendLine(" WHERE G_CD = N'" + paramRtn.QUERY_DUMMY1?.Replace("'", "''") + "' AND VALID_YN ='Y'  ");
            sbQuery.AppendLine(" ORDER BY DISP_SEQ , S_CD ");

            // The service returns a new table that replaces dtPOP, so the Clear above only empties
            // the previous instance.
            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());        

            GRID_POP.DataSource = dtPOP;
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();

        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            int row = masterView.FocusedRowHandle;
            if (row < 0)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }


            // With CHK values 1,0,1 two rows are copied; CopyToDataTable needs at least one row,
            // hence this count check first.
            if (dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() < 1)
            {
                paramRtn.RTN_DATATABLE = null;

                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                paramRtn.RTN_DATATABLE = dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).CopyToDataTable();

                DialogResult = DialogResult.OK;
                this.Close();

            }
        }
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, so the double-click is ignored
            // instead of closing.
            int row = masterView.FocusedRowHandle;
            if (row < 0)
            {
                return; //인지하지 않게  
            }



            if (dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() < 1)
            {
                paramRtn.RTN_DATATABLE = null;

                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                paramRtn.RTN_DATATABLE = dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).CopyToDataTable();

                DialogResult = DialogResult.OK;
                this.Close();

            }
        }


        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reloads the list, and Handled stops the key from being processed further.
                DATA_REFLASH();
                e.Handled = true;
            }
        }
    }
}
