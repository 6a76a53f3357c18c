/*
 * Loads the rows of AS_BASE_SMS_FORMAT through the SOAP client into dtWorkSet, binds that table to
 * the grid, and records each pending change in the row's MODE column as "Add", "Edit" or "Delete"
 * until the user saves. On load the form builds the client, restores the grid layout and then
 * queries. Focusing a row copies its SMS_FORMAT into the memo editor. Typing in the memo writes
 * the text back to the focused row, and CellValueChanged then marks that row Edit. DATA_SAVE turns
 * the marked rows into one batch of DELETE, UPDATE and INSERT statements, sends it in a single
 * call and reloads on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;


namespace bririTro.UX_ZALTADOR
{
    public partial class BASE_SMS_REG : DevExpress.XtraEditors.XtraUserControl
    {
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// The table bound to the grid. It is replaced on every successful reload, and DATA_ADD,
        /// DATA_DELETE and DATA_SAVE all work on it directly.
        /// </summary>
        public DataTable dtWorkSet;
        public TB_COM_USER userInfo;

        GridLayoutManager layoutManager;
        /// <summary>
        /// True while code itself sets the memo text, so that TX_SMS_FORMAT_TextChanged does not
        /// copy that text into a row.
        /// </summary>
        private bool isSelecting = false;

        public BASE_SMS_REG(TB_COM_USER paramUserInfo)
        {

            InitializeComponent();
            // Must be non-null before Load runs, because Load reads SERVICE_URL_SOAP and every
            // query reads INFDB_NAME from it.
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// [BASE_SMS_REG] 폼 로드시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BASE_SMS_REG_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // The saved layout is keyed by the runtime type name, here "BASE_SMS_REG".
            layoutManager = new GridLayoutManager(masterView, GetType().Name ?? "");
            dtWorkSet = new DataTable();

            layoutManager.LoadLayout();
            DATA_REFLASH();
        }

        /// <summary>
        /// DATA_REFLASH
        /// </summary>
        private void DATA_REFLASH()
        {
            // The old rows are cleared first. If the query then fails, the grid stays bound to
            // this now-empty table.
            dtWorkSet.Clear();
            StringBuilder sb = new StringBuilder();
            sb.Clear();
            // Every loaded row starts with an empty MODE, which the delete and cell-change
            // handlers treat as unchanged from the database.
            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", A.IDID ");
            sb.AppendLine(", A.SQ ");
            sb.AppendLine(", A.FG ");
            sb.AppendLine(", A.SMS_FORMAT ");
            sb.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_SMS_FORMAT A (NOLOCK) ");
            sb.AppendLine("WHERE 1 = 1 ");

            // The FG/SMS_FORMAT filter is added only when the search box has text; an empty box
            // returns all rows.
            if (TXT_SEARCH.Text.Length > 0)
            {
                sb.AppendLine(" AND ( A.FG  LIKE N'" + FUNC_STRING.replaceConditionContain(TXT_SEARCH.Text) + "' ");
                sb.AppendLine(" OR    A.SMS_FORMAT LIKE N'%" + FUNC_STRING.replaceConditionContain(TXT_SEARCH.Text) + "' ");
                sb.AppendLine(" ) ");
            }

            sb.AppendLine("ORDER BY A.SQ  ");

            RTNSQL rtnValue = new RTNSQL();
            rtnValue = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());

            // An RTN_CODE above zero counts as success; any other value shows the code, message
            // and detail instead.
            if (rtnValue.RTN_CODE > 0)
            {
                dtWorkSet = rtnValue.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}\n{2}", rtnValue.RTN_CODE, rtnValue.RTN_MESSAGE, rtnValue.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            sb.Clear();
            sb = null;
        }

        #region "[함수] DATA_ADD"
        private void DATA_ADD()
        {

            if (dtWorkSet == null) return;
            // The flag covers clearing the memo and moving focus. Without it, clearing the memo
            // would blank SMS_FORMAT on whichever row was focused before.
            isSelecting = true;
            DataRow newItem = dtWorkSet.NewRow();
            newItem["MODE"] = "Add";
            // The INSERT in DATA_SAVE ignores this 0 and computes SQ on the server. IDID is left
            // unset because Add rows never use it.
            newItem["SQ"] = 0;
            newItem["FG"] = "";
            newItem["SMS_FORMAT"] = "";
            TX_SMS_FORMAT.Text = "";

            dtWorkSet.Rows.Add(newItem);
            // Focuses the new last row, for example handle 3 once a fourth row exists.
            // FocusedRowChanged then loads its empty SMS_FORMAT into the memo.
            masterView.FocusedRowHandle = masterView.RowCount - 1;
            isSelecting = false;
        }
        #endregion

        #region "[함수] DATA_DELETE"
        private void DATA_DELETE()
        {

            // If nothing is selected, only the focused row is used. A negative focused handle
            // means there is no data row to act on.
            int[] rows = masterView.GetSelectedRows();
            if (rows.Length == 0)
            {
                int focused = masterView.FocusedRowHandle;
                if (focused < 0) return;
                rows = new int[] { focused };
            }

            // EndUpdate sits in finally so the grid resumes redrawing even if a row operation
            // throws.
            masterView.BeginUpdate();
            try
            {
                // Works backwards so removing an Add row does not shift rows not yet visited. For
                // selected handles {1,3}, removing 3 first leaves handle 1 still valid.
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    int handle = rows[i];
                    if (handle < 0) continue;

                    string mode = masterView.GetRowCellValue(handle, "MODE")?.ToString() ?? "";

                    // Loaded or edited rows are only marked Delete and stay visible until save.
                    // Rows already marked Delete are left as they are.
                    if (mode == "" || mode == "Edit")
                    {
                        masterView.SetRowCellValue(handle, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        // 새로 추가한 행은 바로 삭제
                        var dataRow = masterView.GetDataRow(handle);
                        if (dataRow != null)
                        {
                            dtWorkSet.Rows.Remove(dataRow);
                        }
                    }
                }
            }
            finally
            {
                masterView.EndUpdate();
            }
        }
        #endregion


        #region "[함수] DATA_SAVE"
        private void DATA_SAVE()
        {

            // With no Add, Edit or Delete rows, an error is shown and no server call is made.
            int rowCount = dtWorkSet.AsEnumerable()
                    .Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit")
                    .Select(s => s)
                    .Count();

            if (rowCount < 1)
            {
                XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            StringBuilder sb = new StringBuilder();
            sb.Clear();
            // One statement per marked row, appended in table order into a single batch.
            foreach (DataRow wdr in dtWorkSet.AsEnumerable()
                     .Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit")
                      .Select(s => s))
            {
                if (wdr["MODE"].ToString() == "Delete")
                {
                    sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_SMS_FORMAT ");
                    sb.AppendLine(string.Format("WHERE IDID = {0} ; ", wdr["IDID"]));
                }
                else if (wdr["MODE"].ToString() == "Edit")
                {
                    sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_SMS_FORMAT ");
                    sb.AppendLine("SET SQ = " + FormatSqlNumber(wdr["SQ"]) + " ");
                    sb.AppendLine(" ,  FG = '" + FUNC_STRING.replace(wdr["FG"]) + "' ");
                    sb.AppendLine(" ,  SMS_FORMAT = '" + FUNC_STRING.replace(wdr["SMS_FORMAT"]) + "' ");
                    sb.AppendLine(string.Format("WHERE IDID = {0} ; ", wdr["IDID"]));
                }
                else if (wdr["MODE"].ToString() == "Add")
                {
                    sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_SMS_FORMAT ");
                    sb.AppendLine("( SQ  , FG , SMS_FORMAT )");
                    sb.AppendLine("VALUES ");
                    // SQ is computed on the server as the current maximum plus one.
                    sb.AppendLine("( (SELECT ISNULL(MAX(SQ),0) + 1 FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_SMS_FORMAT (NOLOCK) ) ");
                    sb.AppendLine(", '" + FUNC_STRING.replace(wdr["FG"]) + "' ");
                    sb.AppendLine(", '" + FUNC_STRING.replace(wdr["SMS_FORMAT"]) + "' ");
                    sb.AppendLine(");");
                }
            }

            // On success the reload gives every row an empty MODE again, which drops all pending
            // marks.
            RTNSQL rtnValue = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtnValue.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DATA_REFLASH();
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}\n{2}", rtnValue.RTN_CODE, rtnValue.RTN_MESSAGE, rtnValue.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns an empty string for null or DBNull. Otherwise it formats with the invariant
        /// culture, so 2.5 becomes "2.5" whatever the machine's locale.
        /// </summary>
        private static string FormatSqlNumber(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        #endregion


        #region "GRID"
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }
        #endregion

        #region "masterView_CellValueChanged"
        private void masterView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            // Ignoring MODE changes stops this handler's own SetRowCellValue from re-entering it.
            // Negative handles are not data rows.
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0) return;

            string rowMode = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

            // Unchanged rows, and rows marked Delete, become Edit, so editing a deleted row keeps
            // it. Add rows stay Add so they are still inserted.
            if (rowMode == "" || rowMode == "Delete")
            {
                masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }
        #endregion

        #region "masterView_FocusedRowChanged"
        private void masterView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (masterView.FocusedRowHandle < 0) return;
            // Guards the memo assignment so it is not written back as an edit.
            isSelecting = true;
            TX_SMS_FORMAT.Text = masterView.GetRowCellValue(masterView.FocusedRowHandle, "SMS_FORMAT")?.ToString();
            isSelecting = false;
        }

        #endregion

        #region "BTN_SELECT_Click"
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        #endregion

        #region "BTN_ADD_Click"
        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }
        #endregion

        #region "BTN_DELETE_Click"
        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }
        #endregion

        #region "BTN_SAVE_Click"
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }
        #endregion


        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 runs the same reload as the select button.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        #region "TX_SMS_FORMAT_TextChanged"
        private void TX_SMS_FORMAT_TextChanged(object sender, EventArgs e)
        {
            if (isSelecting) return;
            // This raises CellValueChanged for SMS_FORMAT, which is how typing in the memo marks
            // the row Edit.
            masterView.SetRowCellValue(masterView.FocusedRowHandle, "SMS_FORMAT", TX_SMS_FORMAT.Text);
        }
        #endregion

    }
}
