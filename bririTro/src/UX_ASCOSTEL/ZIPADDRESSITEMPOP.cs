/*
 * Shows a searchable list of address and item history rows fetched through a SOAP query service
 * and hands the chosen row back to the caller. The constructor takes the user info and a
 * PARAM_POP_COMMON; Load builds the service client, puts QUERY_DUMMY1 into the search box and runs
 * DATA_REFLASH, which rebuilds the SQL text and rebinds the grid. Enter or Tab in the search box
 * reruns the query. Clicking a row, pressing Enter on it or pressing OK puts a copy of that row
 * into paramRtn.RTN_obj and closes with OK; Cancel closes with Cancel and the new-address button
 * closes with Abort.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class ZIPADDRESSITEMPOP : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Created again on each Load and pointed at userInfo.SERVICE_URL_SOAP, so userInfo must be
        /// set before the form loads.
        /// </summary>
        bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        public bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        /// <summary>
        /// Serves as input (QUERY_DUMMY1 seeds the search) and as output (RTN_obj receives the
        /// chosen row).
        /// </summary>
        public bririTro.UX_POP.PARAM_POP_COMMON paramRtn;

        /// <summary>
        /// Holds the last successful result. The grid is bound to it, and the selection handlers
        /// look up the chosen row in it by IDID.
        /// </summary>
        DataTable dtPOP;


        /// <summary>
        /// Both arguments must be non-null, because Load reads userInfo.SERVICE_URL_SOAP and
        /// paramRtn.QUERY_DUMMY1.
        /// </summary>
        public ZIPADDRESSITEMPOP(bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo, bririTro.UX_POP.PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();

            paramRtn = paramParam;
            userInfo = paramUserInfo;
        }

        private void ZIPADDRESSITEMPOP_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtPOP = new DataTable();


            TXT_SEARCH.Text = paramRtn.QUERY_DUMMY1;
            // Runs the first query at once, so a term preset by the caller shows filtered rows
            // without the user pressing Enter.
            DATA_REFLASH();
            
            GRID_ADDRESS_ITEM.Focus();
            
        }

        /// <summary>
        /// Builds one SELECT over AS_BASE_APTBOM joined to AS_BASE_ITEM, sends it through
        /// proxyService and rebinds GRID_ADDRESS_ITEM. Spaces in the term become % and single
        /// quotes are doubled so the term stays inside the quoted LIKE literal.
        /// </summary>
        void DATA_REFLASH()
        {
            StringBuilder sbQuery = new StringBuilder();


            //검색어에 띄어쓰기는 %로 바꾼다
            string conditionValue = TXT_SEARCH.Text.Replace(" ", "%").Replace("'", "''");

            // Tests the raw text, not the trimmed one, so a box holding only spaces still counts
            // as a search. An empty box returns the first 500 rows in ADD_DC, ITEM_CD order, with
            // no WHERE clause.
            if (TXT_SEARCH.Text.Length > 0)
            {
                sbQuery.AppendLine("SELECT A.IDID");
            }
            else
            {
                sbQuery.AppendLine("SELECT TOP 500 A.IDID");
            }
           
            sbQuery.AppendLine(",A.ZIP_CD");
            sbQuery.AppendLine(",A.ADD_DC");
            sbQuery.AppendLine(",A.ITEM_CD");
            sbQuery.AppendLine(",I.ITEM_NM");
            sbQuery.AppendLine(",I.ITEM_DC");
            sbQuery.AppendLine(",A.WARRANTY_DC");
            sbQuery.AppendLine(",I.ITEMGRP_S_CD");
            sbQuery.AppendLine(",A.CUST_NM "); 
            sbQuery.AppendLine(",A.CUST_PHONE1 ");
            sbQuery.AppendLine(",A.RCP_DT ");
            sbQuery.AppendLine(",A.SYMPTOM_L_CD ");
            sbQuery.AppendLine(",A.SYMPTOM_M_CD ");
            sbQuery.AppendLine(",A.SYMPTOM_S_CD ");
            sbQuery.AppendLine(",A.PUR_DT ");


            // The database name comes from userInfo and is spliced into the three-part table
            // names, so every user queries the database named in their own record.
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_APTBOM A (NOLOCK)");
            sbQuery.AppendLine("    LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD");



            // Shortens long region names. They match only when followed by a space, which has
            // already become %. For example "전라남도 목포시" becomes "전라남도%목포시" and then "전남%목포시". A
            // bare "전라남도" with no space after it is left as it is.
            conditionValue = conditionValue.Replace("전라남도%", "전남%");
            conditionValue = conditionValue.Replace("전남도%", "전남%");
            conditionValue = conditionValue.Replace("전라북도%", "전북%");
            conditionValue = conditionValue.Replace("전북도%", "전북%");
            conditionValue = conditionValue.Replace("강원도%", "강원%");
            conditionValue = conditionValue.Replace("수원특례%", "수원%");
            conditionValue = conditionValue.Replace("수원특례시%", "수원시%");

            if (TXT_SEARCH.Text.Length > 0)
            {
                // Every listed column is tested against the same pattern and joined with OR, so a
                // row matches if any one column does. ISNULL turns NULL into an empty string for
                // the comparison.
                sbQuery.AppendLine("WHERE ( ISNULL(A.ZIP_CD,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(A.ADD_DC,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(A.ITEM_CD,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(I.ITEM_NM,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(I.ITEM_DC,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(I.ITEMGRP_S_CD,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(A.WARRANTY_DC,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");

                sbQuery.AppendLine(" OR     ISNULL(A.CUST_NM,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(A.CUST_PHONE1,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(A.RCP_DT,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(A.SYMPTOM_L_CD,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(A.SYMPTOM_M_CD,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(A.SYMPTOM_S_CD,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");
                sbQuery.AppendLine(" OR     ISNULL(A.PUR_DT,'') LIKE '" + ConvertX.ConditionContain(conditionValue) + "' ");


                sbQuery.AppendLine(")");
            }

            sbQuery.AppendLine("ORDER BY A.ADD_DC , A.ITEM_CD ");


            // A RTN_CODE above zero counts as success. Any other value is treated as an error, and
            // RTN_MESSAGE and RTN_DETAIL are shown.
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSql = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

            if (rtnSql.RTN_CODE > 0)
            {
                // Clears the table the grid is still bound to, then binds the grid to the new
                // result table.
                dtPOP.Clear();
                dtPOP = rtnSql.RTN_DATATABLE;
                GRID_ADDRESS_ITEM.DataSource = dtPOP;
            }
            else
            {
                // On failure the bound table is emptied, so the grid shows no rows and the
                // handlers find nothing to select until a query succeeds.
                dtPOP.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}{2}{3}", rtnSql.RTN_CODE, rtnSql.RTN_MESSAGE, System.Environment.NewLine, rtnSql.RTN_DETAIL) , "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }


            sbQuery.Clear();
            sbQuery = null;

        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Both Enter and Tab rerun the query. Handled marks the key as consumed.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                DATA_REFLASH();
                e.Handled = true;
            }
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Takes the IDID of the focused row, copies every dtPOP row with that IDID into a new
        /// table and returns it. A negative handle means no data row is focused, so nothing
        /// happens. Field&lt;long&gt; requires the IDID column to come back as Int64.
        /// </summary>
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            int focusedIDX = masterView.FocusedRowHandle;
            if (focusedIDX < 0)
            {
                return;
            }

            // DataTable은 RowHandle 필터 불가 → IDID ID 값으로 역추적
            long selectedIDID = Convert.ToInt64(masterView.GetRowCellValue(focusedIDX , "IDID"));

            // 선택 행만 새 DataTable로 보여줌(원본/리턴 공용)
            DataTable filteredTable = dtPOP.AsEnumerable()
                                           .Where(w => w.Field<long>("IDID") == selectedIDID)

                                           .Select(s => s) 
                                           .CopyToDataTable();



            //데이터가 있는지 체크
            if (filteredTable != null && filteredTable.Rows.Count > 0)
            {
                // Hands back a detached copy, so the caller's table does not share rows with
                // dtPOP.
                paramRtn.RTN_obj = filteredTable;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("선택한 자료가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        private void BTN_NEW_ADDRESS_Click(object sender, EventArgs e)
        {
            // Abort lets the caller tell a new-address request apart from Cancel and from an OK
            // selection.
            this.DialogResult =     DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// A single click selects the focused row and closes, the same way as BTN_OK_Click.
        /// </summary>
        private void masterView_Click(object sender, EventArgs e)
        {
            int focusedIDX = masterView.FocusedRowHandle;
            if (focusedIDX < 0)
            {
                return;
            }

            // DataTable은 RowHandle 필터 불가 → IDID ID 값으로 역추적
            long selectedIDID = Convert.ToInt64(masterView.GetRowCellValue(focusedIDX, "IDID"));

            // 선택 행만 새 DataTable로 보여줌(원본/리턴 공용)
            DataTable filteredTable = dtPOP.AsEnumerable()
                                           .Where(w => w.Field<long>("IDID") == selectedIDID)

                                           .Select(s => s)
                                           .CopyToDataTable();



            //데이터가 있는지 체크
            if (filteredTable != null && filteredTable.Rows.Count > 0)
            {
                paramRtn.RTN_obj = filteredTable;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("선택한 자료가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

        }

        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter confirms the choice here. Other keys keep their usual grid behaviour,
            // such as moving between rows.
            if (e.KeyCode == Keys.Return)
            {
                int focusedIDX = masterView.FocusedRowHandle;
                if (focusedIDX < 0)
                {
                    return;
                }

                // DataTable은 RowHandle 필터 불가 → IDID ID 값으로 역추적
                long selectedIDID = Convert.ToInt64(masterView.GetRowCellValue(focusedIDX, "IDID"));

                // 선택 행만 새 DataTable로 보여줌(원본/리턴 공용)
                DataTable filteredTable = dtPOP.AsEnumerable()
                                               .Where(w => w.Field<long>("IDID") == selectedIDID)

                                               .Select(s => s)
                                               .CopyToDataTable();



                //데이터가 있는지 체크
                if (filteredTable != null && filteredTable.Rows.Count > 0)
                {
                    paramRtn.RTN_obj = filteredTable;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("선택한 자료가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
        }
    }
}
