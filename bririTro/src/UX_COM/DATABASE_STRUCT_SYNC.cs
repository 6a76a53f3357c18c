/*
 * Sends user-written SQL to a remote SOAP service and shows the replies, either as result grids or
 * as status text. On load, the Load handler points the service client at the user's SOAP URL and
 * fills the database picker with two rows taken from the user record. The first tab runs a query,
 * binds the returned table to a grid and can export it. The second tab executes a script and
 * reports only a status. The third tab wraps the script in an sp_executeSQL call against the
 * picked database. Save buttons write memo text or grid data to timestamped files and open them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.ServiceModel;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;

namespace bririTro.UX_COM
{
    public partial class DATABASE_STRUCT_SYNC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null until the Load handler runs. Each button handler calls it inside its try block, so
        /// a click before Load would only land in that handler's catch.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// The table currently bound to GRID_SQL_QUERY. Each query first clears the old table and
        /// then replaces this reference with the table the service returns.
        /// </summary>
        public System.Data.DataTable dtWorkSet;
        /// <summary>
        /// Supplies the SOAP endpoint URL and both database identifiers for the picker.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;

        /// <summary>
        /// Only stores the user record here. The service client and work table are created later,
        /// in the Load handler.
        /// </summary>
        public DATABASE_STRUCT_SYNC(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// The order matters: the endpoint must be set before any call, and dtWorkSet must exist
        /// before the query handlers call Clear on it.
        /// </summary>
        private void DATABASE_STRUCT_SYNC_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Overrides the client's default address with the per-user URL, so every later call
            // goes to that user's service.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtWorkSet = new System.Data.DataTable();
            InitializeGridSettings();
            COMBO_DATA_INIT();
        }

        /// <summary>
        /// Reapplies at runtime the options the designer already sets on both grid views.
        /// BestFitColumns runs here on grids that are still empty; the query handlers call it again
        /// after binding data.
        /// </summary>
        private void InitializeGridSettings()
        {
            if (GRID_SQL_QUERY.MainView is DevExpress.XtraGrid.Views.Grid.GridView gridView)
            {
                gridView.OptionsBehavior.Editable = false;
                gridView.OptionsView.ShowAutoFilterRow = true;
                gridView.OptionsView.ColumnAutoWidth = false;
                gridView.BestFitColumns();
            }
            if (GRID_SQL_QUERY_SPEXCUTESQL.MainView is DevExpress.XtraGrid.Views.Grid.GridView spGridView)
            {
                spGridView.OptionsBehavior.Editable = false;
                spGridView.OptionsView.ShowAutoFilterRow = true;
                spGridView.OptionsView.ColumnAutoWidth = false;
                spGridView.BestFitColumns();
            }
        }
        /// <summary>
        /// Builds a two-row table for the lookup. Because ValueMember is DATABASE_ID, the picker's
        /// EditValue becomes either INFDB_NAME or RefWebSiteURL. That value is later used as the
        /// database prefix in the sp_executeSQL calls. No row is preselected, so EditValue stays
        /// null until the user picks one.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DATABASE_ID", typeof(string));
            dt.Columns.Add("DATABASE_NM", typeof(string));
            DataRow dr = dt.NewRow();
            dr["DATABASE_ID"] = userInfo.INFDB_NAME;
            dr["DATABASE_NM"] = $"인터페이스 DB [{userInfo.INFDB_NAME}]";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["DATABASE_ID"] = userInfo.RefWebSiteURL;
            dr["DATABASE_NM"] = $"ERP DB [{userInfo.RefWebSiteURL}]";
            dt.Rows.Add(dr);
            CBO_SERVER_DATABASE.Properties.DisplayMember = "DATABASE_NM";
            CBO_SERVER_DATABASE.Properties.ValueMember = "DATABASE_ID";
            CBO_SERVER_DATABASE.Properties.DataSource = dt;
        }

        /// <summary>
        /// Rewrites GO separator lines into semicolons and sends the whole script in one
        /// DBQueryExcute call. The outcome is written to TXT_SQL_EXCUTE_RESULT, prefixed with the
        /// current time. Nothing is bound to a grid.
        /// </summary>
        private void BTN_SQL_EXCUTE_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty line array stops here; a memo holding just blank lines is still
                // sent.
                if (TXT_SQL_EXCUTE.Lines.Count() < 1)
                {
                    TXT_SQL_EXCUTE_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}실행할 SQL이 없습니다.";
                    return;
                }
                StringBuilder sbSQL = new StringBuilder();
                foreach (string sqlTxt in this.TXT_SQL_EXCUTE.Lines)
                {
                    // A line counts as a separator only if it starts with lowercase or uppercase
                    // go and is shorter than 5 characters. So "GO" becomes ";" and "go 2" becomes
                    // "; 2". A line such as "GO -- end" (9 characters), an indented "  GO", or
                    // "Go" passes through unchanged.
                    if ((sqlTxt.StartsWith("go") || sqlTxt.StartsWith("GO")) && sqlTxt.Length < 5)
                    {
                        sbSQL.AppendLine(sqlTxt.Replace("go", ";").Replace("GO", ";") ?? "");
                    }
                    else
                    {
                        sbSQL.AppendLine(sqlTxt ?? "");
                    }
                }
                iMCSINFToolkitWEBAPI_SOAP.RTNSQL rst = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbSQL.ToString());
                // A positive RTN_CODE is treated as success and shows only the code and message.
                // Any other code also appends RTN_DETAIL.
                if (rst.RTN_CODE > 0)
                {
                    TXT_SQL_EXCUTE_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}{rst.RTN_CODE}:{rst.RTN_MESSAGE}";
                }
                else
                {
                    TXT_SQL_EXCUTE_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}{rst.RTN_CODE}:{rst.RTN_MESSAGE}{System.Environment.NewLine}{rst.RTN_DETAIL}";
                }
            }
            catch (Exception ex)
            {
                TXT_SQL_EXCUTE_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}Exception:{System.Environment.NewLine}{ex.Message}";
            }
        }

        /// <summary>
        /// A selection longer than 20 characters is run on its own; otherwise the whole memo is
        /// sent. For example, selecting "SELECT 1" (8 characters) still runs the full text. No GO
        /// rewriting is done. DBDirectDataTableQuery returns a table directly, so failures appear
        /// only as exceptions in a message box.
        /// </summary>
        private void BTN_SQL_QUERY_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                if (TXT_SQL_QUERY.SelectedText.Length > 20)
                {
                    sbSQL.AppendFormat("{0}", TXT_SQL_QUERY.SelectedText);
                }
                else
                {
                    foreach (string sqlTxt in this.TXT_SQL_QUERY.Lines)
                    {
                        sbSQL.AppendLine($"{sqlTxt}");
                    }
                }
                // The bound table is emptied before the call. If the call throws, the grid stays
                // bound to this cleared table and shows no rows.
                dtWorkSet.Clear();
                dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbSQL.ToString());
                GRID_SQL_QUERY.DataSource = dtWorkSet;

                if (GRID_SQL_QUERY.MainView is GridView gridView)
                {
                    gridView.BestFitColumns(); // 그리드 컬럼의 크기를 데이터의 길이에 맞게 조절
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The file name is the constant "QUERY", so the invalid-character loop leaves it
        /// unchanged. The timestamp uses hyphens instead of colons so it is valid in a file name.
        /// Saving twice within one second writes to the same path, and File.WriteAllText replaces
        /// the earlier file. The folder comes from KnownFolders.GetPath, and the path is then
        /// handed to Process.Start.
        /// </summary>
        private void BTN_SQL_SAVE_Click(object sender, EventArgs e)
        {
            string fileName = "QUERY";
            string filePath = "";
            try
            {
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char ch in invalidChars)
                {
                    fileName = fileName.Replace(ch, '-');
                }

                filePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{fileName}@{System.DateTime.Now:yy-MM-dd HH-mm-ss}.sql");
                File.WriteAllText(filePath, this.TXT_SQL_QUERY.Text);
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same naming scheme as the SQL save, but it exports the contents of GRID_SQL_QUERY to an
        /// .xlsx file instead of writing memo text.
        /// </summary>
        private void BTN_SQL_EXCEL_SAVE_Click(object sender, EventArgs e)
        {
            string fileName = "QUERY";
            string filePath = "";
            try
            {
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char ch in invalidChars)
                {
                    fileName = fileName.Replace(ch, '-');
                }

                filePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{fileName}@{System.DateTime.Now:yy-MM-dd HH-mm-ss}.xlsx");
                this.GRID_SQL_QUERY.ExportToXlsx(filePath);
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the whole memo, ignoring any selection, through DBQuerySelect, which returns a
        /// status object instead of a bare table. The error memo is cleared first so an old error
        /// does not remain after a success.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                TXT_QUERY_ERROR.Text = "";
                StringBuilder sbSQL = new StringBuilder();
                foreach (string sqlTxt in this.TXT_SQL_QUERY.Lines)
                {
                    sbSQL.AppendLine(sqlTxt ?? "");
                }
                // The old table is cleared before the call. On a non-positive code or an
                // exception, dtWorkSet is not replaced, so the grid shows the emptied previous
                // result.
                dtWorkSet.Clear();
                iMCSINFToolkitWEBAPI_SOAP.RTNSQL rst = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbSQL.ToString());
                if (rst.RTN_CODE > 0)
                {
                    dtWorkSet = rst.RTN_DATATABLE;
                    GRID_SQL_QUERY.DataSource = dtWorkSet;

                    if (GRID_SQL_QUERY.MainView is GridView gridView)
                    {
                        gridView.BestFitColumns(); // 그리드 컬럼의 크기를 데이터의 길이에 맞게 조절
                    }
                }
                else
                {
                    TXT_QUERY_ERROR.Text = $"Error Code:{rst.RTN_CODE}{System.Environment.NewLine}ErrorMessage:{rst.RTN_MESSAGE}{System.Environment.NewLine}{System.Environment.NewLine}{System.Environment.NewLine}Error Detail:{System.Environment.NewLine}{rst.RTN_DETAIL}";
                }
            }
            catch (Exception ex)
            {
               TXT_QUERY_ERROR.Text = "Catch Error:" + System.Environment.NewLine + ex.Message;
            }
        }

        /// <summary>
        /// rst is created before the try block so the catch can still show RTN_SQL_ORG if the call
        /// throws. After GO rewriting, the script is stored in an nvarchar(max) variable and run
        /// through the picked database's sp_executeSQL. In SQL Server, calling it with that prefix
        /// runs the script in that database's context.
        /// </summary>
        private void BTN_EXCUTESQL_EXCUTE_Click(object sender, EventArgs e)
        {
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rst = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            try
            {
                if (TEXECUTESQL_TEXT.Lines.Count() < 1)
                {
                    TEXECUTESQL_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}실행할 SQL이 없습니다.";
                    return;
                }
                StringBuilder sbSQL = new StringBuilder();
                StringBuilder sbContentSQL = new StringBuilder();
                foreach (string sqlTxt in this.TEXECUTESQL_TEXT.Lines)
                {
                    if ((sqlTxt.StartsWith("go") || sqlTxt.StartsWith("GO")) && sqlTxt.Length < 5)
                    {
                        sbContentSQL.AppendLine(sqlTxt.Replace("go", ";").Replace("GO", ";") ?? "");
                    }
                    else
                    {
                        sbContentSQL.AppendLine(sqlTxt ?? "");
                    }
                }
                sbSQL.AppendLine("begin ");
                sbSQL.AppendLine("declare @sqltext nvarchar(max)");
                // Doubling single quotes keeps the script inside the N'...' literal. For example,
                // WHERE a = 'x' becomes WHERE a = ''x'' in the outer batch, and sp_executeSQL
                // receives the original 'x'.
                sbSQL.AppendLine("set @sqltext = N'" + sbContentSQL.ToString().Replace("'", "''") + "' ");
                // EditValue is the picked row's DATABASE_ID. With nothing picked it is null and
                // interpolates as empty text, producing "EXEC ..sp_executeSQL".
                sbSQL.AppendLine($"EXEC {CBO_SERVER_DATABASE.EditValue}..sp_executeSQL  @sqltext");
                sbSQL.AppendLine("end");
                rst = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbSQL.ToString());
                if (rst.RTN_CODE > 0)
                {
                    TEXECUTESQL_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}{rst.RTN_CODE}:{rst.RTN_MESSAGE}";
                    // RTN_SQL_ORG is shown in the side memo in every branch, including the catch.
                    // Its content comes from the service reply, or is empty when the call never
                    // returned.
                    TEXECUTESQL_RESULT_SQL.Text = $"{rst.RTN_SQL_ORG ?? ""}";
                }
                else
                {
                    TEXECUTESQL_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}{rst.RTN_CODE}:{rst.RTN_MESSAGE}{System.Environment.NewLine}{rst.RTN_DETAIL}";
                    TEXECUTESQL_RESULT_SQL.Text = $"{rst.RTN_SQL_ORG ?? ""}";
                }
            }
            catch (Exception ex)
            {
                TEXECUTESQL_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}Exception:{System.Environment.NewLine}{ex.Message}";
                TEXECUTESQL_RESULT_SQL.Text = $"{rst.RTN_SQL_ORG ?? ""}";
            }
        }

        /// <summary>
        /// Builds the same sp_executeSQL batch but sends it through DBQuerySelect. On a positive
        /// code, it binds the returned RTN_DATATABLE to the second grid. On failure, the grid keeps
        /// its previous data.
        /// </summary>
        private void BTN_EXCUTESQL_EXCUTE_SELECT_Click(object sender, EventArgs e)
        {
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rst = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            try
            {
                if (TEXECUTESQL_TEXT.Lines.Count() < 1)
                {
                    TEXECUTESQL_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}실행할 SQL이 없습니다.";
                    return;
                }
                StringBuilder sbSQL = new StringBuilder();
                StringBuilder sbContentSQL = new StringBuilder();
                foreach (string sqlTxt in this.TEXECUTESQL_TEXT.Lines)
                {
                    if ((sqlTxt.StartsWith("go") || sqlTxt.StartsWith("GO")) && sqlTxt.Length < 5)
                    {
                        sbContentSQL.AppendLine(sqlTxt.Replace("go", ";").Replace("GO", ";") ?? "");
                    }
                    else
                    {
                        sbContentSQL.AppendLine(sqlTxt ?? "");
                    }
                }
                sbSQL.AppendLine("begin ");
                sbSQL.AppendLine("declare @sqltext nvarchar(max)");
                sbSQL.AppendLine("set @sqltext = N'" + sbContentSQL.ToString().Replace("'", "''") + "' ");
                sbSQL.AppendLine($"EXEC {CBO_SERVER_DATABASE.EditValue}..sp_executeSQL  @sqltext");
                sbSQL.AppendLine("end");

                rst = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbSQL.ToString());
                if (rst.RTN_CODE > 0)
                {
                    TEXECUTESQL_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}{rst.RTN_CODE}:{rst.RTN_MESSAGE}";
                    TEXECUTESQL_RESULT_SQL.Text = $"{rst.RTN_SQL_ORG ?? ""}";
                    DataTable dt = rst.RTN_DATATABLE;
                    GRID_SQL_QUERY_SPEXCUTESQL.DataSource = dt;
                    if (GRID_SQL_QUERY_SPEXCUTESQL.MainView is GridView spGridView)
                    {
                        spGridView.BestFitColumns(); // 그리드 컬럼의 크기를 데이터의 길이에 맞게 조절
                    }
                }
                else
                {
                    TEXECUTESQL_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}{rst.RTN_CODE}:{rst.RTN_MESSAGE}{System.Environment.NewLine}{rst.RTN_DETAIL}";
                    TEXECUTESQL_RESULT_SQL.Text = $"{rst.RTN_SQL_ORG ?? ""}";
                }
            }
            catch (Exception ex)
            {
                TEXECUTESQL_RESULT.Text = $"{System.DateTime.Now:yyyy-MM-dd HH:mm:ss}{System.Environment.NewLine}Exception:{System.Environment.NewLine}{ex.Message}";
                TEXECUTESQL_RESULT_SQL.Text = $"{rst.RTN_SQL_ORG ?? ""}";
            }
        }

        /// <summary>
        /// Saves the script exactly as typed in TEXECUTESQL_TEXT, before the GO rewriting and the
        /// sp_executeSQL wrapping.
        /// </summary>
        private void BTN_SAVE_SQL_ORG_Click(object sender, EventArgs e)
        {
            string fileName = "EXCUTE_QUERY_ORG";
            string filePath = "";
            try
            {
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char ch in invalidChars)
                {
                    fileName = fileName.Replace(ch, '-');
                }

                filePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{fileName}@{System.DateTime.Now:yy-MM-dd HH-mm-ss}.sql");
                File.WriteAllText(filePath, this.TEXECUTESQL_TEXT.Text);
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves whatever TEXECUTESQL_RESULT_SQL currently holds: the RTN_SQL_ORG text from the
        /// last call, including any edits the user made afterwards.
        /// </summary>
        private void BTN_SAVE_SQL_CONVERTED_Click(object sender, EventArgs e)
        {
            string fileName = "EXCUTE_QUERY_CONVERT";
            string filePath = "";
            try
            {
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char ch in invalidChars)
                {
                    fileName = fileName.Replace(ch, '-');
                }

                filePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{fileName}@{System.DateTime.Now:yy-MM-dd HH-mm-ss}.sql");
                File.WriteAllText(filePath, this.TEXECUTESQL_RESULT_SQL.Text);
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
