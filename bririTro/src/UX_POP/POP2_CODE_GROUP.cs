/*
 * Shows a modal picker for valid code groups fetched from a remote SOAP data service, and returns
 * the picked row through the caller's own PARAM_POP_COMMON object. Load creates the service client
 * from the user's SOAP URL, then DATA_REFLASH builds a SQL text and binds the returned table to
 * the grid. Pressing Enter in the search box reruns that query with a filter. OK or a double-click
 * copies the focused row into paramRtn and closes with DialogResult.OK, so the caller reads the
 * result from the object it passed in once the dialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_POP
{
    public partial class POP2_CODE_GROUP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the caller's object: QUERY_DUMMY1 and QUERY_DUMMY2 are read from it as inputs, and
        /// the RTN_ fields are written back as the result.
        /// </summary>
        public PARAM_POP_COMMON paramRtn = null;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        public TB_COM_USER userInfo = null;
        DataTable dtPOP = new DataTable();

        //============================================================================================
        public POP2_CODE_GROUP(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();
            paramRtn = paramParam;
            userInfo = paramUserInfo;
        }
        //============================================================================================

        private void POP2_CODE_GROUP_Load(object sender, EventArgs e)
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // The client is created here rather than in the constructor, so DATA_REFLASH only
            // works after Load has run.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtPOP = new DataTable();

            // The search box is empty on first load, so every valid group is listed.
            DATA_REFLASH();
        }
        //============================================================================================
        private void DATA_REFLASH()
        {
            dtPOP.Clear();
            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
            sbQuery.AppendFormat(" SELECT  A.G_CD ");
            sbQuery.AppendFormat(" , A.G_NM ");
            // The left join and ISNULL keep groups with no parent in the list, giving them empty
            // strings instead of DBNull.
            sbQuery.AppendFormat(" , ISNULL(A.PARENT_G_CD,'') AS  PARENT_G_CD ");
            sbQuery.AppendFormat(" , ISNULL(B.G_NM,'')  AS PARENT_G_NM ");
            sbQuery.AppendFormat(" FROM {0}..TB_IMCS_CODE_GROUP A (NOLOCK) ", userInfo.INFDB_NAME);
            sbQuery.AppendFormat(" LEFT OUTER JOIN {0}..TB_IMCS_CODE_GROUP B (NOLOCK) ON A.PARENT_G_CD = B.G_CD ", userInfo.INFDB_NAME);
            sbQuery.AppendFormat(" WHERE A.VALID_YN = 'Y' ");
            
            // The filter runs only when text was typed, and a row matches on either its name or
            // its code.
            if (TXT_SEARCH.Text.Length > 0)
            {
                sbQuery.AppendLine(" AND ( A.G_NM LIKE N'" + FUNC_STRING.replaceConditionContain(TXT_SEARCH.Text) + "'");
                sbQuery.AppendLine(" OR  A.G_CD LIKE N'" + FUNC_STRING.replaceConditionContain(TXT_SEARCH.Text) + "'");
                sbQuery.AppendFormat(" ) ");
            }
            // In "PARENT_CODE" mode, only groups that have a parent are listed, and the group
            // named by QUERY_DUMMY2 is left out. Single quotes are doubled and null is treated as
            // empty, so "A'B" becomes N'A''B'.
            if (paramRtn.QUERY_DUMMY1 == "PARENT_CODE")
            {
                sbQuery.AppendFormat(" AND ISNULL(A.PARENT_G_CD,'') != ''  ");
                sbQuery.AppendFormat(" AND A.G_CD  != N'{0}'  ", (paramRtn.QUERY_DUMMY2 ?? "").Replace("'", "''"));
            }
            sbQuery.AppendFormat(" ORDER BY A.G_CD ");


            // Each run replaces the table and rebinds the grid.
            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());
            GRID_POP.DataSource = dtPOP;
        }
        //============================================================================================
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        //============================================================================================
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            int rtn = masterView.FocusedRowHandle;

            // A negative handle means no data row is focused, for example when the grid is empty,
            // so OK then behaves like Cancel.
            if (rtn < 0)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                paramRtn.RTN_CD = masterView.GetRowCellValue(rtn, "G_CD").ToString();
                paramRtn.RTN_NM = masterView.GetRowCellValue(rtn, "G_NM").ToString();
                paramRtn.RTN_DC = "";
                // For root groups the parent code and name come back as empty strings, because of
                // the ISNULL in the query.
                paramRtn.RTN_DUMMY1 = masterView.GetRowCellValue(rtn, "PARENT_G_CD").ToString();
                paramRtn.RTN_DUMMY2 = masterView.GetRowCellValue(rtn, "PARENT_G_NM").ToString();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        //============================================================================================
        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH();
                // Marks the Enter key as handled so it goes no further.
                e.Handled = true;
            }
        }
        //! [ SET - VIEW EVENT ] ======================================================================
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            int rtn = masterView.FocusedRowHandle;

            if (rtn < 0)
            {
                // Unlike OK, a double-click with no focused row leaves the dialog open.
                return;
            }
            else
            {
                // This copies the same fields as BTN_OK_Click, so a change to one should be made
                // in both.
                paramRtn.RTN_CD = masterView.GetRowCellValue(rtn, "G_CD").ToString();
                paramRtn.RTN_NM = masterView.GetRowCellValue(rtn, "G_NM").ToString();
                paramRtn.RTN_DC = "";
                paramRtn.RTN_DUMMY1 = masterView.GetRowCellValue(rtn, "PARENT_G_CD").ToString();
                paramRtn.RTN_DUMMY2 = masterView.GetRowCellValue(rtn, "PARENT_G_NM").ToString();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        //============================================================================================
    }
}
