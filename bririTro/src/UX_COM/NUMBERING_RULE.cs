/*
 * Lets the user view and edit the rows of the TB_IMCS_NUMBER_RULE table in a grid. Load creates
 * the SOAP proxy and the working table, so it must run before any query. DATA_REFLASH builds a
 * SELECT as SQL text and binds the result to the grid. Each row carries a MODE value: empty means
 * unchanged, or it is Add, Edit or Delete. CellValueChanged, DATA_ADD and DATA_DELETE keep MODE up
 * to date, and DATA_SAVE turns the marked rows into one batch of INSERT, UPDATE and DELETE
 * statements, then reloads on success. The grid can also be exported to an .xlsx file.
 */
using DevExpress.XtraSpreadsheet.Model;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using bririTro.Properties;

namespace bririTro.UX_COM
{
    public partial class NUMBERING_RULE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null until Load runs, so every query method depends on Load having run first.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Replaced by the query result on every refresh, and it is always the grid's data source.
        /// </summary>
        public DataTable dtWorkSet;
        public TB_COM_USER userInfo;

        /// <summary>
        /// The stored user info later supplies the service URL, the database name put before every
        /// table reference, and the RESNO written to the audit columns.
        /// </summary>
        public NUMBERING_RULE(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void NUMBERING_RULE_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Points the client at the user's SOAP URL instead of whatever endpoint the client was
            // set up with.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // Gives the first DATA_REFLASH a non-null table to Clear before the query replaces it.
            dtWorkSet = new DataTable();

            COMBO_DATA_INIT();
        }

        /// <summary>
        /// Only loads the grid; there are no combo sources to fill here.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside an N'...' literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SQL_TEXT(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a cell value into a SQL numeric literal. Non-string IConvertible values are
        /// converted directly. DBNull is left out of that branch because Convert.ToDecimal throws
        /// on it. Strings and other values are parsed as text in the current culture, and anything
        /// that fails to parse becomes the literal NULL.
        /// </summary>
        private static string SQL_NUMBER(object value)
        {
            decimal number;
            if (value is IConvertible && !(value is string) && !(value is DBNull))
            {
                number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            else if (!decimal.TryParse(ConvertX.ToString(value), NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                return "NULL";
            }
            // The invariant culture keeps '.' as the decimal separator whatever the user's locale.
            // For example, 3.5 is written as 3.5, never 3,5.
            return number.ToString(CultureInfo.InvariantCulture);
        }

        #region 데이터 조회

        private void DATA_REFLASH()
        {
            dtWorkSet.Clear();

            StringBuilder sbQuery = new StringBuilder();

            // Every loaded row gets an empty MODE, which the edit and delete logic treats as
            // unchanged.
            sbQuery.AppendFormat("SELECT '' AS MODE ");
            sbQuery.AppendFormat(" , A.PRE_FIX  ");
            sbQuery.AppendFormat(" , A.PRE_FIX_NM   ");
            sbQuery.AppendFormat(" , A.DELI_01   ");
            sbQuery.AppendFormat(" , A.DT_TYPE  ");
            sbQuery.AppendFormat(" , A.DELI_02     ");
            sbQuery.AppendFormat(" , A.SERIAL_COUNT     ");
            sbQuery.AppendFormat(" , A.PRE_FIX_SHOW     ");

            sbQuery.AppendFormat(" FROM " + userInfo.INFDB_NAME + "..TB_IMCS_NUMBER_RULE A (NOLOCK) ");
            // This always-true condition lets the optional search clause begin with AND.
            sbQuery.AppendFormat(" WHERE 1 = 1 ");

            // An empty search box adds no filter. Otherwise the same pattern is matched against
            // code, name and shown prefix.
            if (TX_SEARCH.Text.Length > 0)
            {
                sbQuery.AppendLine("AND ( A.PRE_FIX LIKE '" + SQL_TEXT(ConvertX.ConditionContain(TX_SEARCH.Text)) + "' ");
                sbQuery.AppendLine("   OR A.PRE_FIX_NM LIKE '" + SQL_TEXT(ConvertX.ConditionContain(TX_SEARCH.Text)) + "' ");
                sbQuery.AppendLine("   OR A.PRE_FIX_SHOW LIKE '" + SQL_TEXT(ConvertX.ConditionContain(TX_SEARCH.Text)) + "' ");
                sbQuery.AppendLine("    ) ");
            }

            // Rows come back sorted by PRE_FIX.
            sbQuery.AppendFormat(" ORDER BY ");
            sbQuery.AppendFormat("  A.PRE_FIX ");

            // The result table replaces dtWorkSet and is bound again, so any unsaved MODE marks
            // are lost.
            dtWorkSet = this.proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());
            _MAIN_GRID.DataSource = dtWorkSet;

            sbQuery.Clear();
            sbQuery = null;
        }

        /// <summary>
        /// Appends a new row already marked Add, with default separators of '-', the YYYYMMDD date
        /// format and 3 serial digits.
        /// </summary>
        private void DATA_ADD()
        {
            DataRow dr = dtWorkSet.NewRow();

            dr["MODE"] = "Add";
            dr["PRE_FIX"] = "";
            dr["PRE_FIX_NM"] = "";
            dr["DELI_01"] = "-"; // 기본값으로 '-' 설정
            dr["DT_TYPE"] = "YYYYMMDD";
            dr["DELI_02"] = "-"; // 기본값으로 '-' 설정
            dr["SERIAL_COUNT"] = 3;
            dr["PRE_FIX_SHOW"] = "";

            dtWorkSet.Rows.Add(dr);
            // AcceptChanges clears the DataTable's own row state. Saving relies only on the MODE
            // column, not on DataRowState.
            dtWorkSet.AcceptChanges();
        }

        private void DATA_DELETE()
        {
            // With cell selection, this returns every row that has at least one selected cell.
            int[] rowHandles = gridView1.GetSelectedRows();
            if (rowHandles == null || rowHandles.Length == 0) return;

            // Handles are processed from highest to lowest, so deleting an Add row does not shift
            // the handles still waiting in the list.
            foreach (int rowHandle in rowHandles.OrderByDescending(h => h))
            {
                string state = gridView1.GetRowCellValue(rowHandle, "MODE")?.ToString();

                // Unchanged and Edit rows are only marked Delete, so they stay visible until a
                // save. Setting MODE here does not turn the row back to Edit, because
                // CellValueChanged ignores the MODE column.
                if (string.IsNullOrEmpty(state))
                {
                    // Pre 상태에서 Delete
                    gridView1.SetRowCellValue(rowHandle, "MODE", "Delete");
                }
                else if (state == "Edit")
                {
                    // Edit에서 Delete 상태로 변경
                    gridView1.SetRowCellValue(rowHandle, "MODE", "Delete");
                }
                else if (state == "Add")
                {
                    // Add 상태에서 Delete는 행 삭제
                    gridView1.DeleteRow(rowHandle);
                }
            }
        }

        /// <summary>
        /// Visits each grid row and builds one statement per marked row, all keyed by PRE_FIX. This
        /// works because PRE_FIX can be edited only on Add rows, so Edit and Delete rows still hold
        /// the key they were loaded with.
        /// </summary>
        private void DATA_SAVE()
        {
            StringBuilder sbQuery = new StringBuilder();

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow row = gridView1.GetDataRow(i);
                // Grid rows with no underlying DataRow are skipped.
                if (row == null) continue;

                string mode = row["MODE"]?.ToString() ?? "";

                // "Delete", "Edit" 또는 "Add" 상태인 행만 INSERT/UPDATE/DELETE 문에 추가
                if (mode == "Delete" || mode == "Edit" || mode == "Add")
                {
                    if (mode == "Delete")
                    {
                        sbQuery.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..TB_IMCS_NUMBER_RULE ");
                        sbQuery.AppendLine(" WHERE PRE_FIX = N'" + SQL_TEXT(ConvertX.ToString(row["PRE_FIX"])) + "' ; ");
                    }
                    else if (mode == "Edit")
                    {
                        sbQuery.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_NUMBER_RULE ");
                        sbQuery.AppendLine(" SET [PRE_FIX_NM]  = N'" + SQL_TEXT(ConvertX.ToString(row["PRE_FIX_NM"])) + "'");
                        sbQuery.AppendLine(" , [DELI_01]  = N'" + SQL_TEXT(ConvertX.ToString(row["DELI_01"])) + "'");
                        sbQuery.AppendLine(" , [DT_TYPE]   = N'" + SQL_TEXT(ConvertX.ToString(row["DT_TYPE"])) + "'");
                        sbQuery.AppendLine(" , [DELI_02]   = N'" + SQL_TEXT(ConvertX.ToString(row["DELI_02"])) + "'");
                        sbQuery.AppendLine(" , [SERIAL_COUNT]   = " + SQL_NUMBER(row["SERIAL_COUNT"]) + " ");
                        // Uses the server clock for the update time rather than the client's.
                        sbQuery.AppendLine(" , [UPDT_DT]   =  GETDATE()");
                        sbQuery.AppendLine(" , [UPDT_RESNO]   = N'" + SQL_TEXT(userInfo.RESNO) + "'");
                        sbQuery.AppendLine(" , [PRE_FIX_SHOW]   = N'" + SQL_TEXT(ConvertX.ToString(row["PRE_FIX_SHOW"])) + "'");

                        sbQuery.AppendLine(" WHERE PRE_FIX = N'" + SQL_TEXT(ConvertX.ToString(row["PRE_FIX"])) + "' ; ");

                    }
                    else if (mode == "Add")
                    {
                        sbQuery.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + "..TB_IMCS_NUMBER_RULE ");
                        sbQuery.AppendLine(" ( [PRE_FIX], [PRE_FIX_NM], [DELI_01], [DT_TYPE], [DELI_02], [SERIAL_COUNT] ");
                        // An insert fills both the insert and update audit columns with the same
                        // user and server time.
                        sbQuery.AppendLine(" , [INSRT_DT], [INSRT_RESNO], [UPDT_DT], [PRE_FIX_SHOW], [UPDT_RESNO]) ");

                        sbQuery.AppendLine(" VALUES ( N'" + SQL_TEXT(ConvertX.ToString(row["PRE_FIX"])) + "'");
                        sbQuery.AppendLine(" , N'" + SQL_TEXT(ConvertX.ToString(row["PRE_FIX_NM"])) + "'");
                        sbQuery.AppendLine(" , N'" + SQL_TEXT(ConvertX.ToString(row["DELI_01"])) + "'");
                        sbQuery.AppendLine(" , N'" + SQL_TEXT(ConvertX.ToString(row["DT_TYPE"])) + "'");
                        sbQuery.AppendLine(" , N'" + SQL_TEXT(ConvertX.ToString(row["DELI_02"])) + "'");
                        sbQuery.AppendLine(" , " + SQL_NUMBER(row["SERIAL_COUNT"]) + "");
                        sbQuery.AppendLine(" , GETDATE()");
                        sbQuery.AppendLine(" , N'" + SQL_TEXT(userInfo.RESNO) + "'");
                        sbQuery.AppendLine(" , GETDATE()");
                        sbQuery.AppendLine(" , N'" + SQL_TEXT(ConvertX.ToString(row["PRE_FIX_SHOW"])) + "'");
                        sbQuery.AppendLine(" , N'" + SQL_TEXT(userInfo.RESNO) + "') ; ");
                    }
                }
            }

            try
            {
                // An empty builder has length 0, so this test is how a save with no marked rows is
                // detected.
                if (sbQuery.ToString().Length > 10)
                {
                    // The whole batch goes to the service in a single call. Any RTN_CODE above
                    // zero counts as success.
                    RTNSQL rtnData = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbQuery.ToString());

                    if (rtnData.RTN_CODE > 0)
                    {
                        XtraMessageBox.Show("저장이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloading clears every MODE mark. On failure no reload happens, so the
                        // marks stay and the user can save again.
                        DATA_REFLASH(); // 저장 후 데이터 새로고침
                    }
                    else
                    {
                        XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n Error: " + rtnData.RTN_MESSAGE, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    XtraMessageBox.Show("저장 할 데이터가 없습니다.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion 데이터 조회

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void _BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }

        private void _BTN_DEL_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        /// <summary>
        /// Builds the file name from a fixed label plus a yyMMdd HHmmss timestamp, writes the grid
        /// to the Downloads folder, then opens the file.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                DateTime today = System.DateTime.Now;

                string safeFileName = "채번 룰";
                string filePath = "";
                // Any character that is not allowed in a file name is replaced by '-'.
                char[] invalid = System.IO.Path.GetInvalidFileNameChars();
                foreach (char c in invalid)
                {
                    safeFileName = safeFileName.Replace(c, '-');
                }
                filePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", safeFileName, today));

                _MAIN_GRID.ExportToXlsx(filePath);
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception err)
            {
                // Export or open failures are only reported in a message box.
                MessageBox.Show(err.Message);
            }
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they are skipped. Only the MODE cell is
            // coloured: blue for Add, green for Edit, red for Delete.
            if (e.RowHandle < 0) return;
            try
            {
                string state = gridView1.GetRowCellValue(e.RowHandle, "MODE")?.ToString();

                if (e.Column.FieldName == "MODE")
                {
                    switch (state)
                    {
                        case "Add":
                            e.Appearance.ForeColor = System.Drawing.Color.Blue;
                            break;

                        case "Edit":
                            e.Appearance.ForeColor = System.Drawing.Color.Green;
                            break;

                        case "Delete":
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                            break;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Blocks editing of PRE_FIX unless the focused row is marked Add. PRE_FIX is the WHERE key
        /// for UPDATE and DELETE, so changing it on a loaded row would point those statements at a
        /// different record.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = (GridView)sender;

            if (view is null == false)
            {
                if (view.FocusedColumn.FieldName == "PRE_FIX")
                {
                    DataRow row = view.GetDataRow(view.FocusedRowHandle);
                    if (row != null)
                    {
                        string mode = ConvertX.ToString(row["MODE"]);

                        if (mode != "Add")
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Skipping MODE changes stops this handler from reacting to its own SetRowCellValue
            // calls and to the ones made by DATA_DELETE.
            if (e.Column.FieldName == "MODE") return;

            string state = gridView1.GetRowCellValue(e.RowHandle, "MODE")?.ToString();

            // An unchanged row becomes Edit. A row marked Delete also becomes Edit, which cancels
            // the pending delete. Add and Edit rows keep their mode.
            if (string.IsNullOrEmpty(state))
            {
                // 상태가 없으면 Edit으로 설정
                gridView1.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
            else if (state == "Delete")
            {
                gridView1.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter re-runs the query with the current search text.
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// This is the handler the designer wires to the Excel button.
        /// </summary>
        private void BTN_EXCEL_Click_1(object sender, EventArgs e)
        {
            TO_EXCEL();
        }
    }
}
