/*
 * Shows the user tables of one SQL Server database next to the columns of the focused table,
 * stores hand-written table and column descriptions, and turns them into spreadsheet reports. The
 * Load handler builds the SOAP client from userInfo, restores both grid layouts and fills the left
 * grid, and each focus change refills the right grid with that table's columns. Editing a
 * description marks its row MODE = "Edit", and DATA_SAVE turns the marked rows into upserts sent
 * as one batch, then reloads. The report methods copy a template workbook from ReportForm into
 * ReportResult, fill the copy, then save it, export a PDF or show a print preview. EXCEL_SINGLE
 * reads the right grid's DataTable, so that table must be loaded first, while EXCEL_MULTI needs
 * DATA_REFLASH_DETAIL_ALL to have run.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_COM
{
    /// <summary>
    /// User control for documenting the tables of the database named in userInfo.INFDB_NAME. The
    /// left grid lists user tables and the right grid lists the columns of the focused table.
    /// Descriptions typed into either grid are saved to TB_SCHEMA_TABLE_DEF and
    /// TB_SCHEMA_TABLECOLUMN_DEF. Reports are built by copying a spreadsheet template and filling
    /// it.
    /// </summary>
    public class TABLE_LAYOUT_REPORT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, so it is null until the control has loaded. Every query,
        /// and the save batch, goes through DBDirectDataTableQuery or DBDirectExcuteQuery on this
        /// client.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Bound to the left grid. DATA_REFLASH swaps in a new instance on each reload, and its CHK
        /// and MODE columns are what the save and report code read.
        /// </summary>
        public DataTable dtWorkSetTableList;
        /// <summary>
        /// Bound to the right grid and holding only the focused table's columns. Each
        /// DATA_REFLASH_DETAIL call swaps in a new instance, which drops any MODE marks.
        /// </summary>
        public DataTable dtWorkSetTableListColumn;
        /// <summary>
        /// Holds the columns of every checked table for the multi-sheet report. It is kept apart
        /// from dtWorkSetTableListColumn because that table only ever holds the focused table's
        /// columns.
        /// </summary>
        public DataTable dtWorkSetTableListColumnAll;
        /// <summary>
        /// Supplies SERVICE_URL_SOAP for the client endpoint. It also supplies INFDB_NAME, which is
        /// written into every SQL batch, the report header cells and the multi-report file name.
        /// </summary>
        public TB_COM_USER userInfo;

        /// <summary>
        /// Layout helpers for the two grid views, created in Load with separate keys. GRID_SAVE and
        /// GRID_CLEAR act on both together.
        /// </summary>
        GridLayoutManager layoutManager;
        GridLayoutManager layoutManagerSub;

        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL_ONE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL_ALL;
        private DevExpress.XtraGrid.GridControl _GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_GRID;
        private DevExpress.XtraGrid.Columns.GridColumn colMODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSYSTEM_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colEXECUTE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colREMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colCREATE_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colMODIFY_DT;
        private DevExpress.XtraGrid.GridControl _GRID_SUB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_GRID_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn colMODE_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn colSYSTEM_TYPE_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn colEXECUTE_TYPE_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn colT_NAME_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn colC_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colC_LENGTH;
        private DevExpress.XtraGrid.Columns.GridColumn colC_NULLABLE;
        private DevExpress.XtraGrid.Columns.GridColumn colKEY_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colDEFAULT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colREMARK_DC_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn colsystem_type_id;
        private DevExpress.XtraGrid.Columns.GridColumn colprecision;
        private DevExpress.XtraGrid.Columns.GridColumn colscale;
        private DevExpress.XtraGrid.Columns.GridColumn colOBJECT_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colcolumn_id;
        private DevExpress.XtraEditors.SimpleButton _BTN_SEL;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        /// <summary>
        /// With CHK_DIALOG off, a ticked box means the filled workbook is exported to PDF instead
        /// of being saved as .xlsx.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit CHK_PDF;
        /// <summary>
        /// A ticked box means the reports open a print preview and write no output beyond the
        /// copied template. TO_EXCEL and TO_PRINT overwrite this box before building.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit CHK_DIALOG;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the user record. The service client and the data are set up later in the
        /// Load handler, which reads userInfo.
        /// </summary>
        public TABLE_LAYOUT_REPORT(TB_COM_USER paramUserInfo)
        {
            // Builds the controls and hooks the grid and button events. None of that reads
            // userInfo, so it can run before the assignment below.
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        /// <summary>
        /// Runs when the control loads, and the order matters. The client must exist before
        /// DATA_REFLASH queries, and the DataTables must exist before any refresh method clears
        /// them.
        /// </summary>
        private void TABLE_LAYOUT_REPORT_Load(object sender, EventArgs e)
        {
            // The endpoint comes from the user record, so the same client build can point at
            // whichever service the login selected.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // The type name is the layout key. The sub grid appends "_sub" so the two grids never
            // overwrite each other's saved layout.
            layoutManager = new GridLayoutManager(this.gridView_GRID, this.GetType().Name ?? "");
            layoutManagerSub = new GridLayoutManager(this.gridView_GRID_SUB, this.GetType().Name + "_sub");

            // Empty placeholders, so the first Clear() call in each refresh method has an instance
            // to work on. Each is later replaced by a query result.
            dtWorkSetTableList = new DataTable();
            dtWorkSetTableListColumn = new DataTable();
            dtWorkSetTableListColumnAll = new DataTable();

            // Layouts are restored before the first data bind, so saved column order and widths
            // apply to the first load.
            layoutManager.LoadLayout();
            layoutManagerSub.LoadLayout();

            // The first query runs only after the client endpoint and both layouts are in place.
            DATA_REFLASH();
        }

        /// <summary>
        /// Writes the current layout of both grids in one step.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
            layoutManagerSub.SaveLayout();
        }

        /// <summary>
        /// Returns both grids to their default layout in one step.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
            layoutManagerSub.ResetLayout();
        }

        /// <summary>
        /// Requeries only the table list. The right grid is left as it was.
        /// </summary>
        private void _BTN_SEL_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// Reloads the table list and rebinds the left grid. Any MODE = "Edit" marks are lost, so
        /// unsaved table descriptions are discarded.
        /// </summary>
        private void DATA_REFLASH()
        {
            // Empties the bound instance. The reference is replaced below, so this only clears
            // what the grid shows until the new result arrives.
            dtWorkSetTableList.Clear();

            // Each AppendFormat below passes a string array, which C# accepts as the whole
            // object[] argument list. So {0}, {1} and so on take the array elements in order.
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.Clear();

            // Switches database first, so the unqualified sys.objects and TB_SCHEMA_TABLE_DEF
            // names below resolve inside INFDB_NAME.
            SQL.AppendLine(string.Format("use  {0} ;", userInfo.INFDB_NAME));
            SQL.AppendLine();
            // MODE starts empty on every row. The CellValueChanged handlers set it to "Edit", and
            // DATA_SAVE only writes rows carrying that mark.
            SQL.AppendFormat("SELECT {0} ", new string[1] { "'' AS MODE" });
            // CHK is the grid's CheckBoxSelectorField, so ticking a row in the grid writes 1 here.
            // The report code reads this column to find checked tables.
            SQL.AppendFormat(" , CONVERT(INT,{0}) AS CHK ", new string[1] { "0" });
            // SYSTEM_TYPE keeps the raw type code as text. Its grid column has no Visible flag set
            // in InitializeComponent.
            SQL.AppendFormat(" , {0} AS SYSTEM_TYPE ", new string[1] { "CAST(O.type AS NVARCHAR)" });
            // EXECUTE_TYPE turns the type code into a label. For example, a row with type 'U' gets
            // 'TABLE', and a code not listed gets 'X'.
            SQL.AppendFormat(" , {0} ", new string[1] { "CASE" });
            SQL.AppendFormat("    {0} {1} {2} THEN {3} ", new string[4] { "WHEN", "CAST(O.type AS NVARCHAR)", "= 'U'", "'TABLE'" });
            SQL.AppendFormat("    {0} {1} {2} THEN {3} ", new string[4] { "WHEN", "CAST(O.type AS NVARCHAR)", "= 'TR'", "'TRIG'" });
            SQL.AppendFormat("    {0} {1} {2} THEN {3} ", new string[4] { "WHEN", "CAST(O.type AS NVARCHAR)", "= 'TF'", "'FUNC'" });
            SQL.AppendFormat("    {0} {1} {2} THEN {3} ", new string[4] { "WHEN", "CAST(O.type AS NVARCHAR)", "= 'P'", "'PROC'" });
            SQL.AppendFormat("    {0} {1} {2} THEN {3} ", new string[4] { "WHEN", "CAST(O.type AS NVARCHAR)", "= 'V'", "'VIEW'" });
            SQL.AppendFormat("    {0} {1} ", new string[2] { "ELSE", "'X'" });
            SQL.AppendFormat("   {0} AS EXECUTE_TYPE ", new string[1] { "END" });
            SQL.AppendFormat(" , {0} ", new string[1] { "O.NAME AS T_NAME" });
            SQL.AppendFormat(" , {0} ", new string[1] { "ISNULL(D.REMARK_DC,'') AS REMARK_DC" });
            SQL.AppendFormat(" , {0} ", new string[1] { "O.create_date as CREATE_DT" });
            SQL.AppendFormat(" , {0} ", new string[1] { "O.modify_date AS MODIFY_DT" });
            // The INFDB_NAME argument has no placeholder to fill here, so the FROM clause relies
            // on the earlier USE for its database.
            SQL.AppendFormat(" FROM  SYS.objects O ", userInfo.INFDB_NAME);
            // Left join, so tables with no saved description still appear; ISNULL above turns
            // their REMARK_DC into ''.
            SQL.AppendFormat(" left outer join TB_SCHEMA_TABLE_DEF D (NOLOCK) ON O.NAME = D.OBJECT_NM ", userInfo.INFDB_NAME);
            // Names in this list are excluded by exact match. An object with one of these names is
            // hidden even when its type is 'U'.
            SQL.AppendFormat(" WHERE O.name NOT IN ( ", new string[0]);
            SQL.AppendFormat("    {0} ", new string[1] { "N'dtproperties'" });
            SQL.AppendFormat(" ,  {0} ", new string[1] { "N'sysdiagrams'" });
            SQL.AppendFormat(" ,  {0} ", new string[1] { "N'sp_alterdiagram'" });
            SQL.AppendFormat(" ,  {0} ", new string[1] { "N'sp_creatediagram'" });
            SQL.AppendFormat(" ,  {0} ", new string[1] { "N'sp_dropdiagram'" });
            SQL.AppendFormat(" ,  {0} ", new string[1] { "N'sp_helpdiagramdefinition'" });
            SQL.AppendFormat(" ,  {0} ", new string[1] { "N'sp_helpdiagrams'" });
            SQL.AppendFormat(" ,  {0} ", new string[1] { "N'sp_renamediagram'" });
            SQL.AppendFormat(" ,  {0} ", new string[1] { "N'sp_upgraddiagrams'" });
            SQL.AppendFormat(" )", new string[0]);
            // Only user tables are returned. The other EXECUTE_TYPE branches are never reached
            // with this filter.
            SQL.AppendFormat(" AND O.type IN (N'U') ", new string[0]);
            // With only type 'U' left, this sorts purely by name, A to Z.
            SQL.AppendFormat(" {0} ", new string[1] { "ORDER BY O.type DESC , O.name ASC" });

            // The result replaces the DataTable instance rather than filling the cleared one. Code
            // holding the old reference would not see new rows.
            dtWorkSetTableList = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            // The grid's check boxes write into this new instance, which is the one the report
            // code later reads CHK from.
            _GRID.DataSource = dtWorkSetTableList;

            // Clears and drops the builder; nothing else refers to it.
            SQL.Clear();
            SQL = null;
        }

        /// <summary>
        /// Loads the columns of one table into the right grid. The name is matched exactly against
        /// sys.objects.name.
        /// </summary>
        private void DATA_REFLASH_DETAIL(string paramTableName)
        {
            // Empties the old instance; the query result below replaces it.
            dtWorkSetTableListColumn.Clear();

            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.Clear();

            // USE switches to INFDB_NAME, so the sys catalog views and TB_SCHEMA_TABLECOLUMN_DEF
            // below resolve inside that database.
            SQL.AppendLine(string.Format("USE {0};", userInfo.INFDB_NAME));
            SQL.AppendLine(string.Format("SELECT {0} ", new string[1] { "'' AS MODE" }));
            SQL.AppendLine(string.Format(" , {0} ", new string[] { "SCHEMA_NAME(O.schema_id) AS DBOWNER" }));
            SQL.AppendLine(string.Format(" , {0} ", new string[1] { "O.NAME AS T_NAME" }));
            SQL.AppendLine(string.Format(" , {0} ", new string[1] { "C.name AS C_NAME" }));
            SQL.AppendLine(string.Format(" , {0} ", new string[1] { "ISNULL(X.REMARK_DC, '') AS REMARK_DC" }));
            // C_LENGTH is built by a CASE on the column's system type id. The WHEN branches are
            // checked top to bottom, and the first match decides the text.
            SQL.AppendFormat(" ,  {0} ", new string[1] { "CASE" });
            // For this type id the stored max_length is halved for display; for example,
            // max_length 100 is shown as (50).
            SQL.AppendFormat("       {0} {1} {2} {3} {4} THEN {5} ", new string[6] { "WHEN", "C.system_type_id", "= 231", "AND", "C.max_length >= 0", "CAST(T.name AS VARCHAR) +'(' + CAST(C.max_length / 2 AS VARCHAR) + ')'" });
            // A negative max_length is shown as (max).
            SQL.AppendFormat("       {0} {1} {2} {3} {4} THEN {5} ", new string[6] { "WHEN", "C.system_type_id", "= 231", "AND", "C.max_length < 0", "CAST(T.name AS VARCHAR) +'(max)'" });
            // The type ids in this list show the bare type name, with no length or precision.
            SQL.AppendFormat("       {0} {1} IN( 99,61,56,127,48) {2} {3} ", new string[4] { "WHEN", "C.system_type_id", "", "THEN CAST(T.name AS VARCHAR)" });
            // These types show precision and scale instead of a length; for example, precision 18
            // and scale 2 show as (18,2 ).
            SQL.AppendFormat("       {0} {1} in {2} {3} {4} {5} {6} ", new string[7] { "WHEN", "C.system_type_id", "(106, 108)", "THEN", "CAST(T.name AS VARCHAR)", "+ '('", "+ CAST(C.precision AS VARCHAR) + ',' + CAST(C.scale AS VARCHAR)  + ' )'" });
            // The ELSE branch holds a nested CASE that closes with its own END. The END on the
            // next line closes the outer CASE.
            SQL.AppendFormat("       {0} ", new string[1] { "ELSE" });
            // For all other types, -1 is shown as (max) and any other length is shown as stored.
            SQL.AppendFormat("           {0} {1} = -1 THEN {2} {3} {4} ", new string[5] { "CASE WHEN", "C.max_length", "CAST(T.name AS VARCHAR) +'(max)'", "ELSE", "CAST(T.name AS VARCHAR) +'(' + CAST(C.max_length AS VARCHAR) + ')' END" });
            SQL.AppendFormat("    {0} AS C_LENGTH ", new string[1] { "END" });
            // An is_nullable value of 0 becomes 'Not Null'; anything else becomes 'Null'.
            SQL.AppendFormat(" ,  {0} C_NULLABLE ", new string[1] { "CASE WHEN C.is_nullable = 0 THEN 'Not Null' else 'Null' end" });
            // Only the primary key's index is joined, so a column counts as PK when it is in that
            // index. Other columns get NULL here, which ISNULL turns into ''.
            SQL.AppendFormat(" ,  {0} AS KEY_YN ", new string[1] { "CASE WHEN ISNULL(i.is_primary_key, 0) = 0 THEN '' ELSE 'PK' END" });
            // DEFAULT_DC is the sum of two CASE results inside parentheses. Each CASE yields ''
            // when it does not apply, so a plain column with neither identity nor default gets ''.
            SQL.AppendFormat(" ,  ", new string[0]);
            SQL.AppendFormat(" (  ", new string[0]);
            // Identity seed and increment come first, then any default text, joined into one
            // DEFAULT_DC string. For example, seed 1 and increment 1 give "Identity (1,1)".
            SQL.AppendFormat(" {0} {1} THEN {2} {3} {4} ", new string[5] { "CASE", "WHEN c.is_identity = 1", "'Identity (' + cast(ident.seed_value", "as", "varchar) + ',' + cast(ident.increment_value as varchar) + ')' ELSE '' END" });
            SQL.AppendFormat(" + ", new string[0]);
            // A column with a stored default adds 'Default ' and the default text. For example,
            // default text (0) gives 'Default (0)', and an identity column that also has a default
            // gets both parts run together.
            SQL.AppendFormat(" {0} {1} '' {2} {3} + {4} + '' ", new string[5] { "CASE WHEN D.text is", "NULL THEN", "ELSE", "'Default '", "D.text" });
            SQL.AppendFormat(" {0} ", new string[1] { "END" });
            SQL.AppendFormat(" ) AS DEFAULT_DC", new string[0]);
            // system_type_id, precision, scale, OBJECT_ID and column_id are returned raw. They
            // bind to grid columns not set visible, and column_id becomes the row number on report
            // sheets.
            SQL.AppendFormat(" ,  C.system_type_id ", new string[0]);
            SQL.AppendFormat(" ,  C.precision ", new string[0]);
            SQL.AppendFormat(" ,  C.scale ", new string[0]);
            SQL.AppendFormat(" ,  O.OBJECT_ID ", new string[0]);
            SQL.AppendFormat(" ,  C.column_id ", new string[0]);
            SQL.AppendFormat(" FROM SYS.objects O ", new string[0]);
            // The type filter sits in the join, so a name that is not a user table returns no rows
            // at all.
            SQL.AppendFormat(" INNER JOIN SYS.columns C ON {0} AND O.object_id = C.object_id ", "O.type = 'U'");
            // These type names are excluded by the join, so columns of those types never appear in
            // the grid or the report.
            SQL.AppendFormat(" INNER JOIN SYS.types T ON {0} AND {1} NOT IN {2} ", "C.user_type_id = T.user_type_id", "T.name", "('sysname', 'geometry', 'geography')");
            // The sub-select limits the joined index rows to the primary key index. A column
            // outside it gets NULL for the ic and i columns.
            SQL.AppendFormat(" LEFT OUTER JOIN sys.index_columns ic ON {0} ", "ic.object_id = c.object_id AND ic.column_id = c.column_id AND ic.index_id IN (SELECT pk.index_id FROM sys.indexes pk WHERE pk.object_id = c.object_id AND pk.is_primary_key = 1)");
            SQL.AppendFormat(" LEFT OUTER JOIN sys.indexes i ON {0} ", "ic.object_id = i.object_id AND ic.index_id = i.index_id");
            // The default's text is looked up by the column's default_object_id. A column without
            // a default finds no row, so D.text is NULL.
            SQL.AppendFormat(" LEFT OUTER JOIN sys.syscomments d ON {0} ", "D.id = C.default_object_id");
            // Column descriptions are keyed by table name plus column name, not by object id. A
            // renamed column loses its description.
            SQL.AppendFormat(" LEFT OUTER JOIN TB_SCHEMA_TABLECOLUMN_DEF X (NOLOCK) ON {0} {1} {2} ", "O.NAME = X.OBJECT_NM", "AND", "C.NAME = X.COLUMN_NM");
            // Identity seed and increment are joined only for identity columns, and they feed the
            // Identity (...) text above.
            SQL.AppendFormat(" LEFT OUTER JOIN sys.identity_columns ident ON {0} = {1} and {2} = {3} and {4} = 1 ", "c.object_id", "ident.object_id", "c.column_id", "ident.column_id", "c.is_identity");
            // Single quotes are doubled so names containing them stay inside the literal; O'Name
            // becomes O''Name.
            SQL.AppendFormat(" WHERE O.name = N'{0}' ", paramTableName?.Replace("'", "''"));
            // Excludes dtproperties by name, as the table list query does.
            SQL.AppendFormat("  AND O.name NOT IN (N'dtproperties' ) ", new string[0]);
            // Sorting by column_id keeps the columns in their defined order, which the report
            // writes row by row.
            SQL.AppendFormat(" {0} ", new string[1] { "ORDER BY O.name , C.column_id" });

            // The new instance carries no MODE marks, so column descriptions that were edited but
            // not saved are lost whenever another table is loaded.
            dtWorkSetTableListColumn = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            // Rebinding shows the new table's columns, and edits in this grid now go into the new
            // instance.
            _GRID_SUB.DataSource = dtWorkSetTableListColumn;

            SQL.Clear();
            SQL = null;
        }

        /// <summary>
        /// Same column query as DATA_REFLASH_DETAIL, but for every checked table at once.
        /// EXCEL_MULTI reads the result from dtWorkSetTableListColumnAll. Nothing here is awaited,
        /// so the call runs synchronously.
        /// </summary>
        private async Task DATA_REFLASH_DETAIL_ALL()
        {
            // Empties the old instance; the query result below replaces it.
            dtWorkSetTableListColumnAll.Clear();

            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.Clear();

            SQL.AppendLine(string.Format("USE {0};", userInfo.INFDB_NAME));
            // This query text repeats the one in DATA_REFLASH_DETAIL up to the WHERE clause. Both
            // must change together for the grid and the multi-sheet report to show the same
            // columns.
            SQL.AppendLine(string.Format("SELECT {0} ", new string[1] { "'' AS MODE" }));
            SQL.AppendLine(string.Format(" , {0} ", new string[] { "SCHEMA_NAME(O.schema_id) AS DBOWNER" }));
            SQL.AppendLine(string.Format(" , {0} ", new string[1] { "O.NAME AS T_NAME" }));
            SQL.AppendLine(string.Format(" , {0} ", new string[1] { "C.name AS C_NAME" }));
            SQL.AppendLine(string.Format(" , {0} ", new string[1] { "ISNULL(X.REMARK_DC, '') AS REMARK_DC" }));
            SQL.AppendFormat(" ,  {0} ", new string[1] { "CASE" });
            SQL.AppendFormat("       {0} {1} {2} {3} {4} THEN {5} ", new string[6] { "WHEN", "C.system_type_id", "= 231", "AND", "C.max_length >= 0", "CAST(T.name AS VARCHAR) +'(' + CAST(C.max_length / 2 AS VARCHAR) + ')'" });
            SQL.AppendFormat("       {0} {1} {2} {3} {4} THEN {5} ", new string[6] { "WHEN", "C.system_type_id", "= 231", "AND", "C.max_length < 0", "CAST(T.name AS VARCHAR) +'(max)'" });
            SQL.AppendFormat("       {0} {1} IN( 99,61,56,127,48) {2} {3} ", new string[4] { "WHEN", "C.system_type_id", "", "THEN CAST(T.name AS VARCHAR)" });
            SQL.AppendFormat("       {0} {1} in {2} {3} {4} {5} {6} ", new string[7] { "WHEN", "C.system_type_id", "(106, 108)", "THEN", "CAST(T.name AS VARCHAR)", "+ '('", "+ CAST(C.precision AS VARCHAR) + ',' + CAST(C.scale AS VARCHAR)  + ' )'" });
            SQL.AppendFormat("       {0} ", new string[1] { "ELSE" });
            SQL.AppendFormat("           {0} {1} = -1 THEN {2} {3} {4} ", new string[5] { "CASE WHEN", "C.max_length", "CAST(T.name AS VARCHAR) +'(max)'", "ELSE", "CAST(T.name AS VARCHAR) +'(' + CAST(C.max_length AS VARCHAR) + ')' END" });
            SQL.AppendFormat("    {0} AS C_LENGTH ", new string[1] { "END" });
            SQL.AppendFormat(" ,  {0} C_NULLABLE ", new string[1] { "CASE WHEN C.is_nullable = 0 THEN 'Not Null' else 'Null' end" });
            SQL.AppendFormat(" ,  {0} AS KEY_YN ", new string[1] { "CASE WHEN ISNULL(i.is_primary_key, 0) = 0 THEN '' ELSE 'PK' END" });
            SQL.AppendFormat(" ,  ", new string[0]);
            SQL.AppendFormat(" (  ", new string[0]);
            SQL.AppendFormat(" {0} {1} THEN {2} {3} {4} ", new string[5] { "CASE", "WHEN c.is_identity = 1", "'Identity (' + cast(ident.seed_value", "as", "varchar) + ',' + cast(ident.increment_value as varchar) + ')' ELSE '' END" });
            SQL.AppendFormat(" + ", new string[0]);
            SQL.AppendFormat(" {0} {1} '' {2} {3} + {4} + '' ", new string[5] { "CASE WHEN D.text is", "NULL THEN", "ELSE", "'Default '", "D.text" });
            SQL.AppendFormat(" {0} ", new string[1] { "END" });
            SQL.AppendFormat(" ) AS DEFAULT_DC", new string[0]);
            SQL.AppendFormat(" ,  C.system_type_id ", new string[0]);
            SQL.AppendFormat(" ,  C.precision ", new string[0]);
            SQL.AppendFormat(" ,  C.scale ", new string[0]);
            SQL.AppendFormat(" ,  O.OBJECT_ID ", new string[0]);
            SQL.AppendFormat(" ,  C.column_id ", new string[0]);
            SQL.AppendFormat(" FROM SYS.objects O ", new string[0]);
            SQL.AppendFormat(" INNER JOIN SYS.columns C ON {0} AND O.object_id = C.object_id ", "O.type = 'U'");
            SQL.AppendFormat(" INNER JOIN SYS.types T ON {0} AND {1} NOT IN {2} ", "C.user_type_id = T.user_type_id", "T.name", "('sysname', 'geometry', 'geography')");
            SQL.AppendFormat(" LEFT OUTER JOIN sys.index_columns ic ON {0} ", "ic.object_id = c.object_id AND ic.column_id = c.column_id AND ic.index_id IN (SELECT pk.index_id FROM sys.indexes pk WHERE pk.object_id = c.object_id AND pk.is_primary_key = 1)");
            SQL.AppendFormat(" LEFT OUTER JOIN sys.indexes i ON {0} ", "ic.object_id = i.object_id AND ic.index_id = i.index_id");
            SQL.AppendFormat(" LEFT OUTER JOIN sys.syscomments d ON {0} ", "D.id = C.default_object_id");
            SQL.AppendFormat(" LEFT OUTER JOIN TB_SCHEMA_TABLECOLUMN_DEF X (NOLOCK) ON {0} {1} {2} ", "O.NAME = X.OBJECT_NM", "AND", "C.NAME = X.COLUMN_NM");
            SQL.AppendFormat(" LEFT OUTER JOIN sys.identity_columns ident ON {0} = {1} and {2} = {3} and {4} = 1 ", "c.object_id", "ident.object_id", "c.column_id", "ident.column_id", "c.is_identity");

            // Only dtproperties is excluded here. The table-name filter is appended after the
            // checked names are collected.
            SQL.AppendFormat(" WHERE O.name NOT IN (N'dtproperties' ) ", new string[0]);


            // Collects the T_NAME of each checked row, in table-list order.
            List<string> selectedTABLE = new List<string>();

            // A row counts as checked only when CHK converts to 1; the grid's check box selector
            // writes that value.
            foreach (var x in dtWorkSetTableList.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Select(x => ConvertX.ToString(x["T_NAME"])))
            {
                // Duplicate names are not removed; a repeated value in an IN list has no effect on
                // the result.
                selectedTABLE.Add(x);
            }

            // With no checked table the IN filter is left off and every user table's columns are
            // returned.
            if (selectedTABLE.Count > 0)
            {
                // Each name is quoted and has its quotes doubled before joining; for example, A
                // and B become 'A','B'.
                SQL.AppendLine(" AND O.name IN (" + string.Join(",", selectedTABLE.Select(x => "'" + x?.Replace("'", "''") + "'")) + " )");
            }

            // Rows come back grouped by table name, then in column order. EXCEL_MULTI filters them
            // by name for each sheet, so it does not rely on the grouping itself.
            SQL.AppendFormat(" {0} ", new string[1] { "ORDER BY O.name , C.column_id" });


            // No grid is bound to this instance; only EXCEL_MULTI reads it.
            dtWorkSetTableListColumnAll = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            SQL.Clear();
        }

        /// <summary>
        /// Builds one batch of upsert statements: insert when no description row exists for the
        /// name, otherwise update. It covers edited table rows first, then edited column rows, and
        /// sends them in a single call.
        /// </summary>
        private void DATA_SAVE()
        {
            // One builder collects statements from both tables, so a single service call saves
            // everything.
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();

            // MODE comes from the '' AS MODE literal in the load queries, so Field<string> reads
            // it as text. Only rows set to "Edit" by the change handlers pass this filter.
            if (dtWorkSetTableList.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit").Select(s => s).Count() > 0)
            {
                // This query is lazy, so the foreach below runs the filter again over the current
                // rows.
                var edit = dtWorkSetTableList.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit").Select(s => s);

                foreach (var row in edit)
                {

                    // The database name is written into each statement, so the batch does not
                    // depend on the connection's current database.
                    SQL.AppendLine(string.Format("IF NOT EXISTS (SELECT 1 FROM {0}.[dbo].[TB_SCHEMA_TABLE_DEF] (NOLOCK) WHERE OBJECT_NM = N'{1}' ) ", userInfo.INFDB_NAME, row.Field<string>("T_NAME")?.Replace("'", "''")));
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "BEGIN" }));
                    // Insert branch: runs when no description row exists yet for the table name.
                    SQL.AppendLine(string.Format("{0} {1}.[dbo].[TB_SCHEMA_TABLE_DEF] ", "INSERT INTO ", userInfo.INFDB_NAME));
                    SQL.AppendLine(string.Format(" ( OBJECT_NM , [REMARK_DC] ) ", new string[0]));
                    SQL.AppendLine(string.Format(" VALUES ", new string[0]));
                    // REMARK_DC is read without a null check. The load queries ISNULL it to '', so
                    // a grid edit is the only way it could become null.
                    SQL.AppendLine(string.Format(" ( N'{0}' , N'{1}' ) ", row.Field<string>("T_NAME")?.Replace("'", "''"), row.Field<string>("REMARK_DC").Replace("'", "''")));
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "END" }));
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "ELSE" }));
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "BEGIN" }));
                    // The two empty placeholders only add spaces, leaving UPDATE followed by the
                    // three-part table name.
                    SQL.AppendLine(string.Format("UPDATE {0} {1}.[dbo].[TB_SCHEMA_TABLE_DEF] {2} ", new string[3] { "", userInfo.INFDB_NAME, "" }));
                    SQL.AppendLine(string.Format(" SET [REMARK_DC] = N'{0}' {1} ", row.Field<string>("REMARK_DC").Replace("'", "''"), " "));
                    // The update matches on the table name alone, so every description row with
                    // that OBJECT_NM gets the new text.
                    SQL.AppendLine(string.Format(" WHERE  OBJECT_NM = N'{0}' ", row.Field<string>("T_NAME")?.Replace("'", "''")));
                    // The semicolon after END closes this IF block, so the next row's IF NOT
                    // EXISTS starts a new statement in the same batch.
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "END; " }));
                }
            }

            // Column rows come only from the right grid's table, which holds the columns of one
            // table. Edits made before switching tables were already dropped on reload.
            if (dtWorkSetTableListColumn.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit").Select(s => s).Count() > 0)
            {
                var edit = dtWorkSetTableListColumn.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit").Select(s => s);

                foreach (var row in edit)
                {

                    // Existence is checked on the pair of table name and column name, the same
                    // pair the load query joins on.
                    SQL.AppendLine(string.Format("IF NOT EXISTS (SELECT 1 FROM {0}.[dbo].[TB_SCHEMA_TABLECOLUMN_DEF] (NOLOCK) WHERE OBJECT_NM = N'{1}' AND COLUMN_NM = N'{2}' ) ", userInfo.INFDB_NAME, row.Field<string>("T_NAME")?.Replace("'", "''"), row.Field<string>("C_NAME")?.Replace("'", "''")));
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "BEGIN" }));
                    SQL.AppendLine(string.Format("{0} {1}.[dbo].[TB_SCHEMA_TABLECOLUMN_DEF] ", "INSERT INTO ", userInfo.INFDB_NAME));
                    SQL.AppendLine(string.Format(" ( OBJECT_NM , COLUMN_NM , [REMARK_DC] ) ", new string[0]));
                    SQL.AppendLine(string.Format(" VALUES ", new string[0]));
                    // Every value is a quoted N'' literal with its single quotes doubled, the same
                    // escaping as the table branch.
                    SQL.AppendLine(string.Format(" ( N'{0}' , N'{1}' , N'{2}' ) ", row.Field<string>("T_NAME")?.Replace("'", "''"), row.Field<string>("C_NAME")?.Replace("'", "''"), row.Field<string>("REMARK_DC").Replace("'", "''")));
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "END" }));
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "ELSE" }));
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "BEGIN" }));
                    SQL.AppendLine(string.Format("UPDATE {0} {1}.[dbo].[TB_SCHEMA_TABLECOLUMN_DEF] {2} ", new string[3] { "", userInfo.INFDB_NAME, "" }));
                    SQL.AppendLine(string.Format(" SET [REMARK_DC] = N'{0}' {1} ", row.Field<string>("REMARK_DC").Replace("'", "''"), " "));
                    // The update matches on both names, so only that column's description changes.
                    SQL.AppendLine(string.Format(" WHERE  OBJECT_NM = N'{0}' AND COLUMN_NM = N'{1}' ", row.Field<string>("T_NAME")?.Replace("'", "''"), row.Field<string>("C_NAME")?.Replace("'", "''")));
                    SQL.AppendLine(string.Format("{0} ", new string[1] { "END; " }));
                }
            }

            // Any statement is far longer than five characters, so this only tests whether at
            // least one edited row was found.
            if (SQL.ToString().Length > 5)
            {
                // Both grids are reloaded only when the service reports more than zero affected
                // rows.
                if (proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), SQL.ToString()) > 0)
                {
                    // After a save, the table list is reloaded, which also clears every MODE mark
                    // in the left grid.
                    DATA_REFLASH();
                    // WHERE O.name = N'' matches no object, so the right grid is emptied until a
                    // table is focused again.
                    DATA_REFLASH_DETAIL("");
                }
            }
            else
            {
                // Reached when neither grid had a row marked Edit; nothing is sent.
                MessageBox.Show("저장할 자료가 없습니다.");
                return;
            }
        }

        #region ▣ 버튼 클릭 조회 및 엑셀 등등 ActionLog
        /// <summary>
        /// 테이블 디테일 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_GRID_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles are group or new-item rows and carry no DataRow.
            if (gridView_GRID.FocusedRowHandle >= 0)
            {
                // GetDataRow maps the grid handle to the bound DataRow, and the check below guards
                // the case where none comes back.
                DataRow dr = gridView_GRID.GetDataRow(gridView_GRID.FocusedRowHandle);

                if (dr != null)
                {
                    // Same reload as a focus change, so any unsaved column descriptions are lost.
                    DATA_REFLASH_DETAIL(dr["T_NAME"].ToString());
                }
            }
        }

        /// <summary>
        /// 테이블 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_GRID_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Skipping the MODE column stops the assignment below from re-entering this handler.
            if (e.Column.FieldName == "MODE") return;

            // The row is looked up from the edited cell's handle, not from the focused row.
            DataRow row = gridView_GRID.GetDataRow(e.RowHandle);

            if (row != null)
            {
                // Only an empty MODE is changed, so a value already set is kept.
                if (row["MODE"].ToString() == "") { row["MODE"] = "Edit"; }
            }
        }

        /// <summary>
        /// 컬럼 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_GRID_SUB_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Same guard as the left grid: writing MODE below raises this event again, and this
            // return stops that second pass.
            if (e.Column.FieldName == "MODE") return;

            DataRow row = gridView_GRID_SUB.GetDataRow(e.RowHandle);

            if (row != null)
            {
                // DATA_SAVE selects rows on this mark, so an edit without it is not written.
                if (row["MODE"].ToString() == "") { row["MODE"] = "Edit"; }
            }
        }

        /// <summary>
        /// Guard before DATA_SAVE: it scans both DataTables for any row whose MODE is not empty.
        /// </summary>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // Save is offered when either grid has a row whose MODE is not empty. DATA_SAVE itself
            // acts only on rows marked "Edit".
            if (dtWorkSetTableList.AsEnumerable().Where(w => w.Field<string>("MODE") != "").Select(s => s).Count() < 1
                &&
                dtWorkSetTableListColumn.AsEnumerable().Where(w => w.Field<string>("MODE") != "").Select(s => s).Count() < 1)
            {
                MessageBox.Show("저장할 자료가 없습니다");
            }
            else
                DATA_SAVE();
        }

        /// <summary>
        /// Reports the checked tables as a multi-sheet workbook. With none checked, it reports the
        /// focused table alone. CHK_DIALOG is forced off so the result is saved and opened, not
        /// previewed.
        /// </summary>
        private async void TO_EXCEL()
        {
            // Forcing the box off replaces the user's Dialog setting for this report and for later
            // ones, until it is changed again.
            CHK_DIALOG.Checked = false;

            // With no checked row, the single-table path is taken, using the focused row.
            if (dtWorkSetTableList.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Count() < 1)
            {
                if (gridView_GRID.FocusedRowHandle < 0)
                {
                    XtraMessageBox.Show("테이블을 선택하세요");
                    return;
                }

                // EXCEL_SINGLE needs the right grid's DataTable to hold this table, which the
                // focus-change handler has already loaded.
                DataRow row = gridView_GRID.GetDataRow(gridView_GRID.FocusedRowHandle);

                // The return code is not checked; failures have already shown their own message.
                await EXCEL_SINGLE(ConvertX.ToString(row["T_NAME"]));
            }
            else
            {
                // The right grid holds only the focused table, so the columns of all checked
                // tables are fetched before building one sheet per table.
                await DATA_REFLASH_DETAIL_ALL(); //시트별 디테일 컬럼을 위해 전체 조회
                // EXCEL_MULTI runs only after DATA_REFLASH_DETAIL_ALL has replaced
                // dtWorkSetTableListColumnAll.
                await EXCEL_MULTI();
            }
        }

        private async void TO_PRINT()
        {
            // Same as TO_EXCEL, but forces print preview instead of saving a file.
            CHK_DIALOG.Checked = true;

            // Same selection rule as TO_EXCEL: with no checked row, it falls back to the focused
            // table.
            if (dtWorkSetTableList.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Count() < 1)
            {
                if (gridView_GRID.FocusedRowHandle < 0)
                {
                    XtraMessageBox.Show("테이블을 선택하세요");
                    return;
                }

                DataRow row = gridView_GRID.GetDataRow(gridView_GRID.FocusedRowHandle);

                await EXCEL_SINGLE(ConvertX.ToString(row["T_NAME"]));
            }
            else
            {
                await DATA_REFLASH_DETAIL_ALL(); //시트별 디테일 컬럼을 위해 전체 조회
                await EXCEL_MULTI();
            }
        }

        /// <summary>
        /// Reports the focused table only and ignores the checks. It keeps whatever Dialog and PDF
        /// settings the user chose.
        /// </summary>
        private async void BTN_EXCEL_ONE_Click(object sender, EventArgs e)
        {
            if (gridView_GRID.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show("테이블을 선택하세요");
                return;
            }

            DataRow row = gridView_GRID.GetDataRow(gridView_GRID.FocusedRowHandle);

            // T_NAME is converted with ConvertX.ToString, then matched exactly against the table
            // list and the column rows.
            await EXCEL_SINGLE(ConvertX.ToString(row["T_NAME"]));
        }

        /// <summary>
        /// Fills the single-table template for TABLE_NM. Returns 1 when the report was produced and
        /// -888 when the copy or a data lookup failed. Column rows are read from
        /// dtWorkSetTableListColumn, so they exist only if TABLE_NM is the table last loaded into
        /// the right grid.
        /// </summary>
        private async Task<int> EXCEL_SINGLE(string TABLE_NM)
        {
            // The template is looked up under ReportForm in the process's current working
            // directory, so the application must run with that folder as its working directory.
            string mTempRESULT_REPORT = "TABLE_SCHEMA_SILGLE.xlsx";
            DateTime mdtNow = DateTime.Now;

            System.IO.FileInfo mFi = new System.IO.FileInfo(String.Format(@"{0}\ReportForm\{1}", Environment.CurrentDirectory, mTempRESULT_REPORT));

            string mFullPath = mFi.FullName;
            string mExt = mFi.Extension;
            // Output folder under the current directory. If it is missing, File.Copy throws and
            // the catch below shows the message.
            string mTargetPath = Environment.CurrentDirectory + "\\ReportResult\\";
            // The output name carries a timestamp to the second. A second report of the same table
            // in the same second makes File.Copy fail, which shows a message and returns -888.
            string mTargetExcelFull = mTargetPath + String.Format("{0}_{1:yyyyMMdd_HHmmss}{2}", String.Format("테이블스키마({0})", TABLE_NM), mdtNow, mExt);
            // The PDF path shares the workbook's base name and timestamp and differs only in its
            // .pdf extension.
            string mTargetPDFFull = mTargetPath + String.Format("{0}_{1:yyyyMMdd_HHmmss}{2}", String.Format("테이블스키마({0})", TABLE_NM), mdtNow, ".pdf");

            //파일 카피
            try
            {
                // The template is copied first and only the copy is loaded and written, so the
                // template file itself is never modified.
                File.Copy(mFullPath, mTargetExcelFull);
            }
            catch (Exception f)
            {
                // A copy failure, such as a file of the same name already existing or a missing
                // folder, ends the report with -888.
                XtraMessageBox.Show(f.Message);
                return -888;
            }

            // The control is created only to load, fill and output the copy, and it is disposed
            // when the block ends.
            using (SpreadsheetControl spreadControl = new SpreadsheetControl())
            {
                // Loads the copied workbook, so every write below lands in the copy.
                spreadControl.LoadDocument(mTargetExcelFull);

                // Sheet 0 of the single template holds both the header and the detail rows.
                DevExpress.Spreadsheet.Worksheet worksheetHeader = spreadControl.Document.Worksheets[0];

                // Matches the table list by exact T_NAME. The query runs again each time head_one
                // is enumerated below.
                var head_one = dtWorkSetTableList.AsEnumerable().Where(w => w.Field<string>("T_NAME") == TABLE_NM).Select(s => s);

                // The picture is anchored at cell AA2 of the first sheet.
                DevExpress.Spreadsheet.CellRange picRange = worksheetHeader.Range["AA2"];
                // The picture file is read from the Image folder under the current directory.
                DevExpress.Spreadsheet.Picture picture = worksheetHeader.Pictures.AddPicture(Path.Combine(Environment.CurrentDirectory, "Image", "obvadorlogo.png"), picRange);

                // The header cells are P3 for the create date ([2, 15]), X3 for the modify date
                // ([2, 23]), F4 for the name ([3, 5]) and F5 for the description ([4, 5]).
                if (head_one != null && head_one.Count() > 0)
                {
                    // Cell indexes are zero-based row, column pairs. [1, 8] is row 2, column I,
                    // and these positions must match the template's header boxes.
                    worksheetHeader[1, 8].Value = userInfo.INFDB_NAME;
                    // Field<DateTime> requires the CREATE_DT and MODIFY_DT columns to be non-null
                    // DateTime values.
                    worksheetHeader[2, 15].Value = head_one.First().Field<DateTime>("CREATE_DT");
                    worksheetHeader[2, 23].Value = head_one.First().Field<DateTime>("MODIFY_DT");
                    worksheetHeader[3, 5].Value = head_one.First().Field<string>("T_NAME");
                    worksheetHeader[4, 5].Value = head_one.First().Field<string>("REMARK_DC");
                }
                else
                {
                    // When this path returns, the copied workbook is left in ReportResult
                    // unfilled.
                    XtraMessageBox.Show("no data >> head_one != null && head_one.Count() > 0");
                    return -888;
                }

                //선택한 테이블의 컬럼을 조회
                var detail = dtWorkSetTableListColumn.AsEnumerable().Where(w => w.Field<string>("T_NAME") == TABLE_NM).Select(s => s);

                // A name that is not loaded in the right grid gives no detail rows and ends in the
                // message below.
                if (detail != null && detail.Count() > 0)
                {
                    //헤딩반복할 컬럼수
                    int iAddRow = detail.Count() - 2;
                    //반복행시작점
                    int iStartDetailRow = 6;
                    //반복행의 끝점
                    int iStartDetailEndRow = 7;
                    //반복행 행 고정속성 
                    int iCurrRow = iStartDetailRow;
                    // The template row height is captured before inserting, because inserted rows
                    // do not keep it.
                    int iOrgRowHeight = (int)worksheetHeader.Rows[iStartDetailRow].Height;

                    //컬럼 카피
                    DevExpress.Spreadsheet.CellRange source = worksheetHeader.Range.FromLTRB(0, iCurrRow, 26, iStartDetailRow);

                    // Zero-based rows 6 and 7 are the template's two detail rows, so one or two
                    // columns need no new rows. With more, count minus 2 rows are inserted; 8
                    // columns insert 6 rows and end on row 13.
                    if (detail.Count() > 2)
                    {
                        // The last detail row is the start row plus the column count minus one; 5
                        // columns end on row 10.
                        iStartDetailEndRow = iStartDetailRow + detail.Count() - 1;

                        // Each insert at index 7 lands under the first detail row and pushes the
                        // second template row and the footer down by one.
                        for (int i = 0; i < iAddRow; i++)
                        {
                            //시트상 스타트 행 밑에 행을 추가 
                            worksheetHeader.Rows.Insert(7, 1);
                        }

                        //처음부터 마지막 행까지 행속성과 셀을 반복하며 자료를 넣는다. 
                        for (int r = iStartDetailRow + 1; r <= iStartDetailEndRow; r++)
                        {
                            // Inserted rows get the template height that was captured before the
                            // inserts.
                            worksheetHeader.Rows[r].Height = iOrgRowHeight;

                            // The destination spans columns A to AA of row r, the same width as
                            // the source row.
                            DevExpress.Spreadsheet.CellRange destination = worksheetHeader.Range.FromLTRB(0, r, 26, r);

                            // Only formats are pasted. Values are written afterwards by the data
                            // loop.
                            destination.CopyFrom(source, PasteSpecial.Formats);

                            // These merges must match the template's merged blocks for each field,
                            // or values land in the wrong visual column.
                            worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(1, r, 2, r));
                            worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(3, r, 7, r));
                            worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(8, r, 10, r));
                            worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(11, r, 13, r));
                            worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(14, r, 16, r));
                            worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(17, r, 19, r));
                            // U to AA is the widest block, and it holds the column description
                            // written at index 20.
                            worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(20, r, 26, r));
                        }
                    }


                    //자료 입력
                    foreach (DataRow row in detail)
                    {
                        // Each value goes to the first cell of its merged block; the column
                        // numbers match the merges above.
                        worksheetHeader[iCurrRow, 1].Value = row.Field<Int32>("column_id"); 
                        worksheetHeader[iCurrRow, 3].Value = row.Field<string>("C_NAME");
                        worksheetHeader[iCurrRow, 8].Value = row.Field<string>("C_LENGTH");
                        worksheetHeader[iCurrRow, 11].Value = row.Field<string>("C_NULLABLE");
                        worksheetHeader[iCurrRow, 14].Value = row.Field<string>("KEY_YN");
                        worksheetHeader[iCurrRow, 17].Value = row.Field<string>("DEFAULT_DC");
                        worksheetHeader[iCurrRow, 20].Value = row.Field<string>("REMARK_DC");

                        // With one or two columns the end row stays 7. So the footer goes to index
                        // 8 even when only row 6 was filled.
                        iCurrRow++;
                    }

                    //마지막 크레딧
                    worksheetHeader[iStartDetailEndRow + 1, 1].Value = string.Format("Remarks : Written on {0:yyyy-MM-dd HH:mm:ss} By Sample Works.", DateTime.Now);
                }
                else
                {
                    // Reached when TABLE_NM is not the table loaded into the right grid, or when
                    // it has no listed columns.
                    XtraMessageBox.Show("no data >> detail != null && detail.Count() > 0");
                    return -888;
                }

                #region 실행
                // Dialog on shows print preview and saves nothing. Otherwise the PDF box chooses
                // between a PDF export and saving the copied workbook. The result is opened with
                // the shell's default program.
                if (CHK_DIALOG.Checked == false)
                {
                    if (CHK_PDF.Checked == true)
                    {
                        // Only the PDF is written here. The .xlsx in ReportResult keeps the
                        // unfilled template content.
                        spreadControl.Document.ExportToPdf(mTargetPDFFull);
                        System.Diagnostics.Process.Start(mTargetPDFFull);
                    }
                    else
                    {
                        // Saves the filled workbook over the copy made at the start.
                        spreadControl.Document.SaveDocument(mTargetExcelFull);
                        System.Diagnostics.Process.Start(mTargetExcelFull);
                    }
                }
                else
                {
                    // The preview writes no new file, and the copied template stays in
                    // ReportResult.
                    spreadControl.ShowPrintPreview();
                }
                #endregion
            }

            // 1 means the output step ran.
            return 1;
        }

        /// <summary>
        /// Unlike TO_EXCEL, there is no focused-row fallback: at least one table must be checked.
        /// </summary>
        private async void BTN_EXCEL_ALL_Click(object sender, EventArgs e)
        {
            if (dtWorkSetTableList.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Count() < 1)
            {
                XtraMessageBox.Show("일괄 출력할 테이블을 선택하세요");
                return;
            }

            // Fills dtWorkSetTableListColumnAll, which EXCEL_MULTI reads for each sheet.
            await DATA_REFLASH_DETAIL_ALL(); //시트별 디테일 컬럼을 위해 전체 조회

            await EXCEL_MULTI();
        }

        /// <summary>
        /// Builds one workbook: sheet 0 lists the checked tables, and one sheet per checked table
        /// is cloned from template sheet 1, which is removed afterwards. The return codes are the
        /// same as EXCEL_SINGLE.
        /// </summary>
        private async Task<int> EXCEL_MULTI()
        {
            // In this template, sheet 0 is the table list and sheet 1 is the per-table page that
            // gets cloned.
            string mTempRESULT_REPORT = "TABLE_SCHEMA_MULTY.xlsx";
            DateTime mdtNow = DateTime.Now;

            System.IO.FileInfo mFi = new System.IO.FileInfo(String.Format(@"{0}\ReportForm\{1}", Environment.CurrentDirectory, mTempRESULT_REPORT));

            string mFullPath = mFi.FullName;
            string mExt = mFi.Extension;
            string mTargetPath = Environment.CurrentDirectory + "\\ReportResult\\";
            // The file is named after the database rather than a table, since it covers several
            // tables.
            string mTargetExcelFull = mTargetPath + String.Format("{0}_{1:yyyyMMdd_HHmmss}{2}", String.Format("테이블스키마({0})", userInfo.INFDB_NAME), mdtNow, mExt);
            // As in EXCEL_SINGLE, two multi-table reports made in the same second collide on the
            // name, and the copy fails.
            string mTargetPDFFull = mTargetPath + String.Format("{0}_{1:yyyyMMdd_HHmmss}{2}", String.Format("테이블스키마({0})", userInfo.INFDB_NAME), mdtNow, ".pdf");

            //파일 카피
            try
            {
                File.Copy(mFullPath, mTargetExcelFull);
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
                // A copy failure ends with the same -888 code as EXCEL_SINGLE.
                return -888;
            }

            using (SpreadsheetControl spreadControl = new SpreadsheetControl())
            {
                spreadControl.LoadDocument(mTargetExcelFull);

                DevExpress.Spreadsheet.Worksheet worksheetHeader = spreadControl.Document.Worksheets[0];

                //head_one
                int iAddRowHeader = dtWorkSetTableList.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Count() - 2;
                // The list sheet's template has two list rows, at zero-based 4 and 5.
                // iAddRowHeader is the checked count minus two; for one table it is negative, and
                // the guard below skips inserting.
                int iStartDetailRowHeader = 4;
                int iStartDetailEndRowHeader = 5;
                int iCurrRowHeader = iStartDetailRowHeader;
                // Height of the first list row, reused for the inserted rows.
                int iOrgRowHeightHeader = (int)worksheetHeader.Rows[iStartDetailRowHeader].Height;

                //컬럼 카피
                DevExpress.Spreadsheet.CellRange source = worksheetHeader.Range.FromLTRB(0, iStartDetailRowHeader, 16, iStartDetailRowHeader);

                // Up to two checked tables fit the template rows as they are.
                if (dtWorkSetTableList.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Count() > 2)
                {
                    // For example, 4 checked tables end the list at row 7.
                    iStartDetailEndRowHeader = iStartDetailRowHeader + dtWorkSetTableList.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Count() - 1;

                    // Inserts iAddRowHeader rows; with 4 tables, that is 2 rows.
                    for (int i = 0; i < iAddRowHeader; i++)
                    {
                        // Inserting at row 5 keeps the first template row in place and pushes the
                        // second row and the footer down.
                        worksheetHeader.Rows.Insert(5, 1);
                    }



                    // Each insert at index 5 pushes the second template row down, so with 4 tables
                    // it ends up at row 7, already formatted. Rows 5 and 6 are the new ones, which
                    // is why the loop stops before the end row.
                    for (int r = iStartDetailRowHeader + 1; r < iStartDetailEndRowHeader; r++)
                    {
                        worksheetHeader.Rows[r].Height = iOrgRowHeightHeader;

                        DevExpress.Spreadsheet.CellRange destination = worksheetHeader.Range.FromLTRB(0, r, 16, r);

                        destination.CopyFrom(source, PasteSpecial.Formats);

                        // List row merges: B:C for the number, D:J for the name and K:Q for the
                        // description, matching the cells written below.
                        worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(1, r, 2, r));
                        worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(3, r, 9, r));
                        worksheetHeader.MergeCells(worksheetHeader.Range.FromLTRB(10, r, 16, r));
                    }
                }

                // iTableSq is the 1-based sequence number written in the first column of the list
                // sheet.
                int iTableSq = 1;

                //선택한 테이블 목록 출력
                foreach (DataRow head_loop in dtWorkSetTableList.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Select(s => s))
                {
                    #region 해당 단계의 자료를 출력 > 결과 출력
                    DataRow head_one = head_loop;

                    // The database name and print time are written once, on the first pass.
                    if (iTableSq == 1)
                    {
                        // The database name goes to I2 and the print time to N3.
                        worksheetHeader.Cells[1, 8].Value = userInfo.INFDB_NAME;
                        worksheetHeader.Cells[2, 13].Value = DateTime.Now;
                    }

                    // Writes into columns B, D and K of the current list row, starting at
                    // zero-based row 4.
                    worksheetHeader.Cells[iCurrRowHeader, 1].Value = iTableSq;
                    worksheetHeader.Cells[iCurrRowHeader, 3].Value = head_one.Field<string>("T_NAME");
                    worksheetHeader.Cells[iCurrRowHeader, 10].Value = head_one.Field<string>("REMARK_DC");

                    iCurrRowHeader++;
                    // The footer is placed from iStartDetailEndRowHeader, not from this cursor.
                    // With one table, list row 5 stays empty and the footer goes to row 6.
                    iTableSq++;
                    #endregion
                }

                // The footer row follows the last list row for three or more tables and stays at
                // the template position otherwise.
                worksheetHeader.Cells[iStartDetailEndRowHeader + 1, 1].Value = string.Format("Remarks : Written on {0:yyyy-MM-dd HH:mm:ss} By Sample Works.", DateTime.Now);

                //OrgSheet 카피헤딩 테이블스키마
                DevExpress.Spreadsheet.Worksheet worksheetOrg = spreadControl.Document.Worksheets[1];

                #region 테이블별 시트 추가
                int sheetIndex = 2;
                // A second pass over the same checked rows in the same order, so the sheets follow
                // the list order.
                foreach (DataRow head_loop in dtWorkSetTableList.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Select(s => s))
                {
                    #region 해당 단계의 자료를 출력 > 결과 출력

                    //Spread Exceptions Handling
                    DevExpress.Spreadsheet.Worksheet worksheetAdd = null;

                    try
                    {
                        // The sheet is added, then filled with the template's content. A failure
                        // here is only shown as a message, and the code below keeps using
                        // worksheetAdd.
                        worksheetAdd = spreadControl.Document.Worksheets.Add();
                        // The new sheet gets the template sheet's content before any values are
                        // written.
                        worksheetAdd.CopyFrom(worksheetOrg);
                        // The sheet is named after the table. The spreadsheet's sheet-name rules
                        // apply to that name, and a rejected name ends up in the catch.
                        worksheetAdd.Name = head_loop.Field<string>("T_NAME");
                    }
                    catch (Exception add)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(add.Message);
                    }

                    #region 리포트 정보 출력
                    //헤딩
                    DataRow head_one = head_loop;

                    if (head_one != null)
                    {
                        // Same header cells as the single report: I2, P3, X3, F4 and F5.
                        worksheetAdd.Cells[1, 8].Value = userInfo.INFDB_NAME;
                        worksheetAdd.Cells[2, 15].Value = head_one.Field<DateTime>("CREATE_DT");
                        worksheetAdd.Cells[2, 23].Value = head_one.Field<DateTime>("MODIFY_DT");
                        worksheetAdd.Cells[3, 5].Value = head_one.Field<string>("T_NAME");
                        worksheetAdd.Cells[4, 5].Value = head_one.Field<string>("REMARK_DC");
                    }
                    else
                    {
                        XtraMessageBox.Show("no data >> head_one != null && head_one.Count() > 0");
                        return -888;
                    }

                    DevExpress.Spreadsheet.CellRange picRange = worksheetAdd.Range["AA2"];
                    // Each cloned sheet gets its own copy of the picture at AA2.
                    DevExpress.Spreadsheet.Picture picture = worksheetAdd.Pictures.AddPicture(Path.Combine(Environment.CurrentDirectory, "Image", "obvadorlogo.png"), picRange);

                    //선택한 테이블의 컬럼을 조회
                    var detail = dtWorkSetTableListColumnAll.AsEnumerable().Where(w => w.Field<string>("T_NAME") == head_one.Field<string>("T_NAME")).Select(s => s);

                    // Detail rows come from dtWorkSetTableListColumnAll, filtered to this sheet's
                    // table name.
                    if (detail != null && detail.Count() > 0)
                    {
                        //헤딩반복할 컬럼수
                        int iAddRow = detail.Count() - 2;
                        //반복행시작점
                        int iStartDetailRow = 6;
                        //반복행의 끝점
                        int iStartDetailEndRow = 7;
                        //반복행 행 고정속성 
                        int iCurrRow = iStartDetailRow;
                        // The height is read from the cloned sheet, which carries the template's
                        // detail-row height.
                        int iOrgRowHeight = (int)worksheetAdd.Rows[iStartDetailRow].Height;

                        if (detail.Count() > 2)
                        {
                            #region [스타트행] 컬럼 카피 및 행추가
                            try
                            {
                                // Same arithmetic as EXCEL_SINGLE: 8 columns give an end row of
                                // 13.
                                iStartDetailEndRow = iStartDetailRow + detail.Count() - 1;

                                // Inserting at 7 + i places each new row below the previous one.
                                // Either way, the second template row ends at the end row.
                                for (int i = 0; i < iAddRow; i++)
                                {
                                    //시트상 스타트 행 밑에 행을 추가 
                                    worksheetAdd.Rows.Insert(7 + i, 1);
                                }

                            }
                            catch (Exception ex)
                            {
                                // An insert failure is shown, and the code carries on with the
                                // rows the sheet has.
                                XtraMessageBox.Show(ex.Message);
                            }
                            #endregion

                            #region [인서트 이후] 컬럼 카피 및 행추가
                            // The format source is reset to this sheet's row 6, because source
                            // above points at the list sheet.
                            source = worksheetAdd.Range.FromLTRB(0, iStartDetailRow, 26, iStartDetailRow);

                            //처음부터 마지막 행까지 행속성과 셀을 반복하며 자료를 넣는다. 
                            for (int r = iStartDetailRow + 1; r <= iStartDetailEndRow; r++)
                            {
                                // Restores the captured height on every row up to and including
                                // the end row.
                                worksheetAdd.Rows[r].Height = iOrgRowHeight;
                                DevExpress.Spreadsheet.CellRange destination = worksheetAdd.Range.FromLTRB(0, r, 26, r);

                                // Formats come from this sheet's row 6, reset just above.
                                destination.CopyFrom(source, PasteSpecial.Formats);

                                worksheetAdd.MergeCells(worksheetAdd.Range.FromLTRB(1, r, 2, r));
                                worksheetAdd.MergeCells(worksheetAdd.Range.FromLTRB(3, r, 7, r));
                                worksheetAdd.MergeCells(worksheetAdd.Range.FromLTRB(8, r, 10, r));
                                worksheetAdd.MergeCells(worksheetAdd.Range.FromLTRB(11, r, 13, r));
                                worksheetAdd.MergeCells(worksheetAdd.Range.FromLTRB(14, r, 16, r));
                                worksheetAdd.MergeCells(worksheetAdd.Range.FromLTRB(17, r, 19, r));
                                worksheetAdd.MergeCells(worksheetAdd.Range.FromLTRB(20, r, 26, r));
                            }
                            #endregion
                        }

                        //자료 입력
                        foreach (DataRow row in detail)
                        {
                            // Values land in the same columns as the single report: B, D, I, L, O,
                            // R and U.
                            worksheetAdd.Cells[iCurrRow, 1].Value = row.Field<Int32>("column_id");
                            worksheetAdd.Cells[iCurrRow, 3].Value = row.Field<string>("C_NAME");
                            worksheetAdd.Cells[iCurrRow, 8].Value = row.Field<string>("C_LENGTH");
                            worksheetAdd.Cells[iCurrRow, 11].Value = row.Field<string>("C_NULLABLE");
                            worksheetAdd.Cells[iCurrRow, 14].Value = row.Field<string>("KEY_YN");
                            worksheetAdd.Cells[iCurrRow, 17].Value = row.Field<string>("DEFAULT_DC");
                            worksheetAdd.Cells[iCurrRow, 20].Value = row.Field<string>("REMARK_DC");

                            iCurrRow++;
                        }

                        //마지막 크레딧
                        worksheetAdd.Cells[iStartDetailEndRow + 1, 1].Value = string.Format("Remarks : Written on {0:yyyy-MM-dd HH:mm:ss} By Sample Works.", DateTime.Now);
                    }
                    else
                    {
                        XtraMessageBox.Show("no data >> detail != null && detail.Count() > 0");
                        // Returning here skips the output step, so the sheets built so far are
                        // discarded with the rest of the filled workbook.
                        return -888;
                    }
                    #endregion

                    sheetIndex++;
                    #endregion

                    // Clears the reference for the next pass; the sheet stays in the workbook.
                    worksheetAdd = null;
                }

                //원본 제거
                spreadControl.Document.Worksheets.Remove(worksheetOrg);
                #endregion

                #region 실행
                // By now template sheet 1 has been removed, so the output holds the list sheet and
                // one sheet per checked table. The output choice works as in EXCEL_SINGLE.
                if (CHK_DIALOG.Checked == false)
                {
                    if (CHK_PDF.Checked == true)
                    {
                        spreadControl.Document.ExportToPdf(mTargetPDFFull);
                        System.Diagnostics.Process.Start(mTargetPDFFull);
                    }
                    else
                    {
                        spreadControl.Document.SaveDocument(mTargetExcelFull);
                        System.Diagnostics.Process.Start(mTargetExcelFull);
                    }
                }
                else
                {
                    spreadControl.ShowPrintPreview();
                }
                #endregion
            }

            return 1;
        }
        #endregion

        private void BTN_CREATE_TABLE_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 테이블 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_GRID_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Every focus change reloads the right grid, so unsaved column descriptions are
            // dropped when the user moves to another table.
            if (gridView_GRID.FocusedRowHandle >= 0)
            {
                DataRow dr = gridView_GRID.GetDataRow(gridView_GRID.FocusedRowHandle);

                if (dr != null)
                {
                    // The T_NAME of the focused row is the only filter for the detail query.
                    DATA_REFLASH_DETAIL(dr["T_NAME"].ToString());
                }
            }
        }

        /// <summary>
        /// Disposes the component container when it exists, then lets the base class dispose the
        /// rest of the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the buttons, grids and check boxes and wires their events. CheckBoxSelectorField
        /// = "CHK" ties the left grid's row check boxes to the CHK column. AutoPopulateColumns is
        /// off on the left grid, and in the right grid REMARK_DC is the only column left editable.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TABLE_LAYOUT_REPORT));
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL_ONE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL_ALL = new DevExpress.XtraEditors.SimpleButton();
            this._GRID = new DevExpress.XtraGrid.GridControl();
            this.gridView_GRID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSYSTEM_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXECUTE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREATE_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMODIFY_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this._GRID_SUB = new DevExpress.XtraGrid.GridControl();
            this.gridView_GRID_SUB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMODE_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSYSTEM_TYPE_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXECUTE_TYPE_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT_NAME_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_LENGTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_NULLABLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKEY_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEFAULT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMARK_DC_SUB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsystem_type_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colscale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOBJECT_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolumn_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this._BTN_SEL = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.CHK_PDF = new DevExpress.XtraEditors.CheckEdit();
            this.CHK_DIALOG = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this._GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GRID_SUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_GRID_SUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_PDF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_DIALOG.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(85, 11);
            this.BTN_SAVE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(80, 22);
            this.BTN_SAVE.TabIndex = 56;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_EXCEL_ONE
            // 
            this.BTN_EXCEL_ONE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL_ONE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL_ONE.ImageOptions.SvgImage")));
            this.BTN_EXCEL_ONE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL_ONE.Location = new System.Drawing.Point(814, 11);
            this.BTN_EXCEL_ONE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_EXCEL_ONE.Name = "BTN_EXCEL_ONE";
            this.BTN_EXCEL_ONE.Size = new System.Drawing.Size(80, 22);
            this.BTN_EXCEL_ONE.TabIndex = 55;
            this.BTN_EXCEL_ONE.Text = "EXCEL";
            this.BTN_EXCEL_ONE.Click += new System.EventHandler(this.BTN_EXCEL_ONE_Click);
            // 
            // BTN_EXCEL_ALL
            // 
            this.BTN_EXCEL_ALL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL_ALL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL_ALL.ImageOptions.SvgImage")));
            this.BTN_EXCEL_ALL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL_ALL.Location = new System.Drawing.Point(903, 11);
            this.BTN_EXCEL_ALL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_EXCEL_ALL.Name = "BTN_EXCEL_ALL";
            this.BTN_EXCEL_ALL.Size = new System.Drawing.Size(100, 22);
            this.BTN_EXCEL_ALL.TabIndex = 54;
            this.BTN_EXCEL_ALL.Text = "EXCEL 멀티";
            this.BTN_EXCEL_ALL.Click += new System.EventHandler(this.BTN_EXCEL_ALL_Click);
            // 
            // _GRID
            // 
            this._GRID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._GRID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._GRID.Location = new System.Drawing.Point(3, 42);
            this._GRID.MainView = this.gridView_GRID;
            this._GRID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._GRID.Name = "_GRID";
            this._GRID.Size = new System.Drawing.Size(580, 414);
            this._GRID.TabIndex = 53;
            this._GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_GRID});
            // 
            // gridView_GRID
            // 
            this.gridView_GRID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMODE,
            this.colSYSTEM_TYPE,
            this.colEXECUTE_TYPE,
            this.colT_NAME,
            this.colREMARK_DC,
            this.colCREATE_DT,
            this.colMODIFY_DT});
            this.gridView_GRID.DetailHeight = 408;
            this.gridView_GRID.GridControl = this._GRID;
            this.gridView_GRID.Name = "gridView_GRID";
            this.gridView_GRID.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView_GRID.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_GRID.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_GRID.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridView_GRID.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_GRID.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gridView_GRID.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView_GRID.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_GRID.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.gridView_GRID.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.gridView_GRID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_GRID.OptionsSelection.MultiSelect = true;
            this.gridView_GRID.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView_GRID.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_GRID.OptionsView.ColumnAutoWidth = false;
            this.gridView_GRID.OptionsView.ShowGroupPanel = false;
            this.gridView_GRID.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_GRID_FocusedRowChanged);
            this.gridView_GRID.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_GRID_CellValueChanged);
            this.gridView_GRID.DoubleClick += new System.EventHandler(this.gridView_GRID_DoubleClick);
            // 
            // colMODE
            // 
            this.colMODE.Caption = "MODE";
            this.colMODE.FieldName = "MODE";
            this.colMODE.Name = "colMODE";
            this.colMODE.OptionsColumn.AllowEdit = false;
            this.colMODE.Visible = true;
            this.colMODE.VisibleIndex = 1;
            this.colMODE.Width = 61;
            // 
            // colSYSTEM_TYPE
            // 
            this.colSYSTEM_TYPE.Caption = "타입";
            this.colSYSTEM_TYPE.FieldName = "SYSTEM_TYPE";
            this.colSYSTEM_TYPE.Name = "colSYSTEM_TYPE";
            this.colSYSTEM_TYPE.OptionsColumn.AllowEdit = false;
            this.colSYSTEM_TYPE.Width = 50;
            // 
            // colEXECUTE_TYPE
            // 
            this.colEXECUTE_TYPE.Caption = "실행타입";
            this.colEXECUTE_TYPE.FieldName = "EXECUTE_TYPE";
            this.colEXECUTE_TYPE.Name = "colEXECUTE_TYPE";
            this.colEXECUTE_TYPE.OptionsColumn.AllowEdit = false;
            this.colEXECUTE_TYPE.Width = 65;
            // 
            // colT_NAME
            // 
            this.colT_NAME.Caption = "테이블명";
            this.colT_NAME.FieldName = "T_NAME";
            this.colT_NAME.Name = "colT_NAME";
            this.colT_NAME.OptionsColumn.AllowEdit = false;
            this.colT_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT_NAME.Visible = true;
            this.colT_NAME.VisibleIndex = 2;
            this.colT_NAME.Width = 244;
            // 
            // colREMARK_DC
            // 
            this.colREMARK_DC.Caption = "비고";
            this.colREMARK_DC.FieldName = "REMARK_DC";
            this.colREMARK_DC.Name = "colREMARK_DC";
            this.colREMARK_DC.Visible = true;
            this.colREMARK_DC.VisibleIndex = 3;
            this.colREMARK_DC.Width = 176;
            // 
            // colCREATE_DT
            // 
            this.colCREATE_DT.Caption = "CREATE_DT";
            this.colCREATE_DT.DisplayFormat.FormatString = "d";
            this.colCREATE_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCREATE_DT.FieldName = "CREATE_DT";
            this.colCREATE_DT.Name = "colCREATE_DT";
            // 
            // colMODIFY_DT
            // 
            this.colMODIFY_DT.Caption = "MODIFY_DT";
            this.colMODIFY_DT.DisplayFormat.FormatString = "d";
            this.colMODIFY_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMODIFY_DT.FieldName = "MODIFY_DT";
            this.colMODIFY_DT.Name = "colMODIFY_DT";
            // 
            // _GRID_SUB
            // 
            this._GRID_SUB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._GRID_SUB.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._GRID_SUB.Location = new System.Drawing.Point(589, 42);
            this._GRID_SUB.MainView = this.gridView_GRID_SUB;
            this._GRID_SUB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._GRID_SUB.Name = "_GRID_SUB";
            this._GRID_SUB.Size = new System.Drawing.Size(556, 414);
            this._GRID_SUB.TabIndex = 51;
            this._GRID_SUB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_GRID_SUB});
            // 
            // gridView_GRID_SUB
            // 
            this.gridView_GRID_SUB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMODE_SUB,
            this.colSYSTEM_TYPE_SUB,
            this.colEXECUTE_TYPE_SUB,
            this.colT_NAME_SUB,
            this.colC_NAME,
            this.colC_LENGTH,
            this.colC_NULLABLE,
            this.colKEY_YN,
            this.colDEFAULT_DC,
            this.colREMARK_DC_SUB,
            this.colsystem_type_id,
            this.colprecision,
            this.colscale,
            this.colOBJECT_ID,
            this.colcolumn_id});
            this.gridView_GRID_SUB.DetailHeight = 408;
            this.gridView_GRID_SUB.GridControl = this._GRID_SUB;
            this.gridView_GRID_SUB.Name = "gridView_GRID_SUB";
            this.gridView_GRID_SUB.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_GRID_SUB.OptionsView.ColumnAutoWidth = false;
            this.gridView_GRID_SUB.OptionsView.ShowGroupPanel = false;
            this.gridView_GRID_SUB.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_GRID_SUB_CellValueChanged);
            // 
            // colMODE_SUB
            // 
            this.colMODE_SUB.Caption = "MODE";
            this.colMODE_SUB.FieldName = "MODE";
            this.colMODE_SUB.Name = "colMODE_SUB";
            this.colMODE_SUB.OptionsColumn.AllowEdit = false;
            this.colMODE_SUB.Visible = true;
            this.colMODE_SUB.VisibleIndex = 0;
            this.colMODE_SUB.Width = 58;
            // 
            // colSYSTEM_TYPE_SUB
            // 
            this.colSYSTEM_TYPE_SUB.Caption = "시스템타입";
            this.colSYSTEM_TYPE_SUB.FieldName = "SYSTEM_TYPE";
            this.colSYSTEM_TYPE_SUB.Name = "colSYSTEM_TYPE_SUB";
            this.colSYSTEM_TYPE_SUB.OptionsColumn.AllowEdit = false;
            this.colSYSTEM_TYPE_SUB.Width = 69;
            // 
            // colEXECUTE_TYPE_SUB
            // 
            this.colEXECUTE_TYPE_SUB.Caption = "실행타입";
            this.colEXECUTE_TYPE_SUB.FieldName = "EXECUTE_TYPE";
            this.colEXECUTE_TYPE_SUB.Name = "colEXECUTE_TYPE_SUB";
            this.colEXECUTE_TYPE_SUB.OptionsColumn.AllowEdit = false;
            this.colEXECUTE_TYPE_SUB.Width = 66;
            // 
            // colT_NAME_SUB
            // 
            this.colT_NAME_SUB.Caption = "테이블";
            this.colT_NAME_SUB.FieldName = "T_NAME";
            this.colT_NAME_SUB.Name = "colT_NAME_SUB";
            this.colT_NAME_SUB.OptionsColumn.AllowEdit = false;
            this.colT_NAME_SUB.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT_NAME_SUB.Width = 191;
            // 
            // colC_NAME
            // 
            this.colC_NAME.Caption = "컬럼";
            this.colC_NAME.FieldName = "C_NAME";
            this.colC_NAME.Name = "colC_NAME";
            this.colC_NAME.OptionsColumn.AllowEdit = false;
            this.colC_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colC_NAME.Visible = true;
            this.colC_NAME.VisibleIndex = 1;
            this.colC_NAME.Width = 180;
            // 
            // colC_LENGTH
            // 
            this.colC_LENGTH.Caption = "타입";
            this.colC_LENGTH.FieldName = "C_LENGTH";
            this.colC_LENGTH.Name = "colC_LENGTH";
            this.colC_LENGTH.OptionsColumn.AllowEdit = false;
            this.colC_LENGTH.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colC_LENGTH.Visible = true;
            this.colC_LENGTH.VisibleIndex = 2;
            this.colC_LENGTH.Width = 128;
            // 
            // colC_NULLABLE
            // 
            this.colC_NULLABLE.Caption = "Null 여부";
            this.colC_NULLABLE.FieldName = "C_NULLABLE";
            this.colC_NULLABLE.Name = "colC_NULLABLE";
            this.colC_NULLABLE.OptionsColumn.AllowEdit = false;
            this.colC_NULLABLE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colC_NULLABLE.Visible = true;
            this.colC_NULLABLE.VisibleIndex = 3;
            this.colC_NULLABLE.Width = 106;
            // 
            // colKEY_YN
            // 
            this.colKEY_YN.Caption = "키 여부";
            this.colKEY_YN.FieldName = "KEY_YN";
            this.colKEY_YN.Name = "colKEY_YN";
            this.colKEY_YN.OptionsColumn.AllowEdit = false;
            this.colKEY_YN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colKEY_YN.Visible = true;
            this.colKEY_YN.VisibleIndex = 4;
            this.colKEY_YN.Width = 65;
            // 
            // colDEFAULT_DC
            // 
            this.colDEFAULT_DC.Caption = "기본값";
            this.colDEFAULT_DC.FieldName = "DEFAULT_DC";
            this.colDEFAULT_DC.Name = "colDEFAULT_DC";
            this.colDEFAULT_DC.OptionsColumn.AllowEdit = false;
            this.colDEFAULT_DC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDEFAULT_DC.Visible = true;
            this.colDEFAULT_DC.VisibleIndex = 5;
            this.colDEFAULT_DC.Width = 217;
            // 
            // colREMARK_DC_SUB
            // 
            this.colREMARK_DC_SUB.Caption = "비고";
            this.colREMARK_DC_SUB.FieldName = "REMARK_DC";
            this.colREMARK_DC_SUB.Name = "colREMARK_DC_SUB";
            this.colREMARK_DC_SUB.Visible = true;
            this.colREMARK_DC_SUB.VisibleIndex = 6;
            this.colREMARK_DC_SUB.Width = 203;
            // 
            // colsystem_type_id
            // 
            this.colsystem_type_id.Caption = "system_type_id";
            this.colsystem_type_id.FieldName = "system_type_id";
            this.colsystem_type_id.Name = "colsystem_type_id";
            this.colsystem_type_id.OptionsColumn.AllowEdit = false;
            this.colsystem_type_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colprecision
            // 
            this.colprecision.Caption = "precision";
            this.colprecision.FieldName = "precision";
            this.colprecision.Name = "colprecision";
            this.colprecision.OptionsColumn.AllowEdit = false;
            this.colprecision.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colscale
            // 
            this.colscale.Caption = "scale";
            this.colscale.FieldName = "scale";
            this.colscale.Name = "colscale";
            this.colscale.OptionsColumn.AllowEdit = false;
            this.colscale.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colOBJECT_ID
            // 
            this.colOBJECT_ID.Caption = "OBJECT_ID";
            this.colOBJECT_ID.FieldName = "OBJECT_ID";
            this.colOBJECT_ID.Name = "colOBJECT_ID";
            this.colOBJECT_ID.OptionsColumn.AllowEdit = false;
            this.colOBJECT_ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colcolumn_id
            // 
            this.colcolumn_id.Caption = "column_id";
            this.colcolumn_id.FieldName = "column_id";
            this.colcolumn_id.Name = "colcolumn_id";
            this.colcolumn_id.OptionsColumn.AllowEdit = false;
            this.colcolumn_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colcolumn_id.Width = 50;
            // 
            // _BTN_SEL
            // 
            this._BTN_SEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_SEL.ImageOptions.SvgImage")));
            this._BTN_SEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this._BTN_SEL.Location = new System.Drawing.Point(3, 11);
            this._BTN_SEL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._BTN_SEL.Name = "_BTN_SEL";
            this._BTN_SEL.Size = new System.Drawing.Size(80, 22);
            this._BTN_SEL.TabIndex = 50;
            this._BTN_SEL.Text = "조  회";
            this._BTN_SEL.Click += new System.EventHandler(this._BTN_SEL_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(199, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 14);
            this.labelControl1.TabIndex = 59;
            this.labelControl1.Text = "검  색";
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(259, 12);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(324, 20);
            this.TX_SEARCH.TabIndex = 60;
            // 
            // CHK_PDF
            // 
            this.CHK_PDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHK_PDF.Location = new System.Drawing.Point(1025, 12);
            this.CHK_PDF.Name = "CHK_PDF";
            this.CHK_PDF.Properties.Caption = "PDF";
            this.CHK_PDF.Size = new System.Drawing.Size(57, 20);
            this.CHK_PDF.TabIndex = 63;
            // 
            // CHK_DIALOG
            // 
            this.CHK_DIALOG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHK_DIALOG.Location = new System.Drawing.Point(1085, 12);
            this.CHK_DIALOG.Name = "CHK_DIALOG";
            this.CHK_DIALOG.Properties.Caption = "Dialog";
            this.CHK_DIALOG.Size = new System.Drawing.Size(57, 20);
            this.CHK_DIALOG.TabIndex = 64;
            // 
            // TABLE_LAYOUT_REPORT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CHK_DIALOG);
            this.Controls.Add(this.CHK_PDF);
            this.Controls.Add(this.TX_SEARCH);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BTN_SAVE);
            this.Controls.Add(this.BTN_EXCEL_ONE);
            this.Controls.Add(this.BTN_EXCEL_ALL);
            this.Controls.Add(this._GRID);
            this.Controls.Add(this._GRID_SUB);
            this.Controls.Add(this._BTN_SEL);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TABLE_LAYOUT_REPORT";
            this.Size = new System.Drawing.Size(1148, 460);
            this.Load += new System.EventHandler(this.TABLE_LAYOUT_REPORT_Load);
            ((System.ComponentModel.ISupportInitialize)(this._GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GRID_SUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_GRID_SUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_PDF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_DIALOG.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
