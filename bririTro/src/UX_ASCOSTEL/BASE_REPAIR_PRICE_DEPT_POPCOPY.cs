/*
 * Lets the user pick target departments and copies the repair price list of the department passed
 * in QUERY_DUMMY1 to each of them. Load points the SOAP client at the user's service URL, and
 * DATA_REFLASH then fills the grid. TXT_SEARCH re-runs that query on Enter, and the list leaves
 * out '0000' and the source department itself. The OK button, a double-click and Enter in the grid
 * all go through DATA_COPY. It sends one batch with a stored procedure call per target and, on
 * success, closes with OK and a chosen department code in paramRtn.RTN_CD.
 */
using DevExpress.Printing.Native;
using DevExpress.XtraCharts.Native;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using bririTro.UX_POP;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// 가격표 복사
    /// </summary>
    public partial class BASE_REPAIR_PRICE_DEPT_POPCOPY : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared with the caller: QUERY_DUMMY1 carries the source department in, and RTN_CD
        /// carries the chosen department code back out.
        /// </summary>
        public PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public TB_COM_USER userInfo;
        private DataTable dtPOP;

        public BASE_REPAIR_PRICE_DEPT_POPCOPY(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();
            paramRtn = paramParam;
            userInfo = paramUserInfo;
        }



        private void BASE_REPAIR_PRICE_DEPT_POPCOPY_Load(object sender, EventArgs e)
        {
            // The client must be created and pointed at the endpoint before DATA_REFLASH, which
            // makes the first query.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtPOP = new DataTable();
            DATA_REFLASH();
        }

        void DATA_REFLASH()
        {
            // Clears the previous result; the query below then replaces dtPOP with a new table,
            // which is bound to the grid.
            dtPOP.Clear();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            
            // CHK starts at 0 as an int column, which DATA_COPY reads with Field<int> and the grid
            // ticks by setting it to 1.
            sql.AppendLine("SELECT 0 AS CHK");
            sql.AppendLine(", DEPT_NM");
            sql.AppendLine(", DEPT_CD");
            sql.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT ");
            // The search text matches either code or name as a substring, with quotes doubled so
            // it stays inside the SQL literal; an empty box lists every department.
            sql.AppendLine("WHERE  ( ISNULL(DEPT_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' OR ISNULL(DEPT_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' )   ");
            sql.AppendLine("AND DEPT_CD NOT IN ('0000','" + (paramRtn.QUERY_DUMMY1 ?? "").Replace("'", "''") + "') ");
            sql.AppendLine("ORDER BY DEPT_CD ");
            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sql.ToString());
            GRID_POP.DataSource = dtPOP;
        }

        void DATA_COPY(string fromDept)
        {
            // Ticked rows take priority over focus: the first ticked row becomes RTN_CD, and the
            // focused row is used only when none is ticked.
            if (dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() > 0)
            {
                var drWhere = dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s);

                if (drWhere.First() != null)
                {
                    var dr = drWhere.First();

                    paramRtn.RTN_CD = ConvertX.ToString(dr["DEPT_CD"]);
                }
                else
                    paramRtn.RTN_CD = "";
            }
            else
            {
                int nRow = masterView.FocusedRowHandle;

                if (nRow < 0)
                    paramRtn.RTN_CD = "";
                else
                    paramRtn.RTN_CD = masterView.GetRowCellValue(nRow, "DEPT_CD").ToString();
            }

            if (paramRtn.RTN_CD == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("부서를 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 저장: every ticked department receives the copy (none ticked: the focused row); the page then shows the first
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            // DefaultIfEmpty makes the focused row the single target when nothing is ticked.
            // Example: ticking 1010 and 1020 batches two EXEC lines, and RTN_CD is 1010 because
            // rows are ordered by DEPT_CD.
            foreach (string toDept in dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => ConvertX.ToString(s["DEPT_CD"])).DefaultIfEmpty(paramRtn.RTN_CD))
                sql.AppendLine("EXEC SP_DEPT_REPAIR_PRICE_COPY '" + (fromDept ?? "").Replace("'", "''") + "' , '" + (toDept ?? "").Replace("'", "''") + "' ;");

            RTNSQL rtn = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sql.ToString());
            // A positive RTN_CODE counts as success; otherwise the code, message and detail are
            // shown and the form stays open.
            if (rtn.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtn.RTN_CODE, rtn.RTN_MESSAGE, rtn.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            DATA_COPY(paramRtn.QUERY_DUMMY1);
        }
        private void GRID_POP_DoubleClick(object sender, EventArgs e)
        {
            int nRow = masterView.FocusedRowHandle;
            if (nRow < 0)
                return;

            // The double-clicked row is the only target: rows ticked before are unticked first.
            foreach (DataRow dr in dtPOP.Rows) dr["CHK"] = 0;
            masterView.SetRowCellValue(nRow, "CHK", 1);

            DATA_COPY(paramRtn.QUERY_DUMMY1);
        }

        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH();
                e.Handled = true;
            }
        }

        private void GRID_POP_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the double-click path, so it copies only to the focused row and clears
            // any ticks.
            if (e.KeyCode == Keys.Enter)
                GRID_POP_DoubleClick(GRID_POP, new EventArgs());
        }
    }
}
