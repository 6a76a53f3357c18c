/*
 * Maintains goods-receipt records as a header list (masterView over dtWorkSet) and a line list for
 * the focused header (detailView over dtWorkSetDetail), all read and written as SQL text through
 * the SOAP client proxyService. Load builds the client, sets the date range, restores grid
 * layouts, then COMBO_DATA_INIT fills the warehouse and item lookup tables and runs the first
 * DATA_REFLASH, which loads the lines of the first header. Moving focus in masterView reloads the
 * lines for the newly focused IN_NB, after BeforeLeaveRow has asked about unsaved line changes.
 * Add, delete and cell-edit handlers record pending work in a MODE column ("" unchanged, "Add",
 * "Edit", "Delete"), and DATA_SAVE turns every flagged row into one batch of statements sent in a
 * single call before reloading. TO_EXCEL flattens headers and their lines into one temporary grid
 * and exports it to an xlsx file in Downloads.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using bririTro.UX_POP;
using DevExpress.XtraBars.Docking2010;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;

using System.Net.WebSockets;
using System.Net.Http;
using System.Net.Http.Json;
using Google.Apis.Services;
using Google.Apis.Drive.v3;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Util.Store;
using Google.Apis.Download;
using Google.Apis.Upload;



using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraReports.UI;
using DevExpress.Export;
using DevExpress.Data.ExpressionEditor;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using RestSharp;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System.ServiceModel;
using System.Diagnostics;
using bririTro.UX_ZALTADOR;

namespace bririTro
{
    namespace UX_ASCOSTEL
    {
        public partial class M_PART_INV_IN : DevExpress.XtraEditors.XtraUserControl
        {
            /// <summary>
            /// SOAP client created in Load with the endpoint taken from userInfo; every query and
            /// save goes through it, so no data method can run before Load.
            /// </summary>
            public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
            /// <summary>
            /// Header rows bound to GRID; each successful DATA_REFLASH replaces the reference, and
            /// the query supplies the MODE and CHK columns that the edit and selection logic rely
            /// on.
            /// </summary>
            public DataTable dtWorkSet = null;
            /// <summary>
            /// Lines of the focused header bound to GRIDDETAIL; replaced on each detail load, and
            /// its MODE flags are what the unsaved-change prompts inspect.
            /// </summary>
            public DataTable dtWorkSetDetail = null;
            /// <summary>
            /// Item master snapshot loaded once in COMBO_DATA_INIT; DATA_SAVE_PRE_ITEMCHECK
            /// validates new line item codes against it without another round trip.
            /// </summary>
            public DataTable dtItemCheck = null;
            /// <summary>
            /// Warehouse codes and names; data source of the warehouse filter and the list that
            /// masterView_KeyDown prefix-matches typed warehouse text against.
            /// </summary>
            public DataTable dtBaseWH = null;
            /// <summary>
            /// User passed to the constructor; supplies the database name, the service URL and the
            /// defaults stamped on new header rows.
            /// </summary>
            public TB_COM_USER userInfo = null;
            /// <summary>
            /// Extra user row fetched in Load; DATA_ADD reads WH_CD and WH_CD_NM from it as the
            /// default warehouse for a new header.
            /// </summary>
            private DataRow userInfoMore = null;
            /// <summary>
            /// Saves and restores masterView's layout under this control's type name.
            /// </summary>
            private GridLayoutManager layoutManager;
            /// <summary>
            /// Uses the type name plus "_detail" as its key so the detail layout is stored apart
            /// from the master layout.
            /// </summary>
            private GridLayoutManager layoutManagerDetail;

            /// <summary>
            /// Only stores the user; anything that needs proxyService or the grids' data waits for
            /// the Load event, where they are created.
            /// </summary>
            public M_PART_INV_IN(TB_COM_USER paramUserInfo)
            {
                InitializeComponent();
                userInfo = paramUserInfo;
            }

            //화면열기
            private async void M_PART_INV_IN_Load(object sender, EventArgs e)
            {

                // The endpoint from userInfo.SERVICE_URL_SOAP replaces whatever address the client
                // was built with.
                proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
                proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);

                // Layout managers are bound to the two views before LoadLayout is called further
                // down.
                layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");
                layoutManagerDetail = new GridLayoutManager(detailView, this.GetType().Name + "_detail");

                // Formatting as yyyyMM plus "01" and parsing back yields the first day of the
                // current month at midnight, e.g. the 17th becomes the 1st.
                DTP_MON_FROM.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
                // Round-tripping through yyyyMMdd drops the time of day, leaving today at midnight
                // as the inclusive upper bound.
                DTP_MON_TO.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

                // Empty tables are created first so the Clear calls in COMBO_DATA_INIT and
                // DATA_REFLASH have an object to act on before the first query replaces them.
                dtWorkSet = new DataTable();
                dtWorkSetDetail = new DataTable();
                dtBaseWH = new DataTable();
                dtItemCheck = new DataTable();

                // Fetched before COMBO_DATA_INIT so the default warehouse is ready when the user
                // first presses Add.
                userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

                layoutManager.LoadLayout();
                layoutManagerDetail.LoadLayout();

                // Runs last because it needs proxyService and the date range already set above,
                // and it ends with the first master query.
                COMBO_DATA_INIT();
            }

            private void COMBO_DATA_INIT()
            {
                // The Clear only empties the old instance; the query result below replaces the
                // dtBaseWH reference.
                dtBaseWH.Clear();
                StringBuilder sbSql = new StringBuilder();
                sbSql.Clear();
                sbSql.AppendLine("SELECT A.WH_CD ");
                sbSql.AppendLine(", A.WH_NM ");
                // The user's database name prefixes each table so the same query text targets that
                // user's database.
                sbSql.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
                sbSql.AppendLine("ORDER BY A.WH_CD");
                dtBaseWH = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbSql.ToString());
                // The filter combo uses WH_CD as ValueMember, so its EditValue is a warehouse code
                // that DATA_REFLASH matches against.
                CBO_WH_CD_TO.Properties.DataSource = dtBaseWH;

                sbSql.Clear();
                sbSql.AppendLine("SELECT A.ITEM_CD ");
                sbSql.AppendLine(", A.ITEM_NM ");
                sbSql.AppendLine(", A.ITEM_DC ");
                sbSql.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM A (NOLOCK) ");
                sbSql.AppendLine("ORDER BY A.ITEM_CD ");
                // Loaded only here, so items registered after the screen opens are unknown to
                // DATA_SAVE_PRE_ITEMCHECK until the screen is opened again.
                dtItemCheck = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbSql.ToString());

                // First master load, run once both lookup tables are in place.
                DATA_REFLASH();
            }

            //SQL 문자열 값 처리
            private static string SQL_TEXT(object value)
            {
                // String.Format turns null into an empty string, and doubling each single quote
                // lets the value sit inside a quoted SQL literal, e.g. ab'c becomes ab''c.
                return String.Format("{0}", value).Replace("'", "''");
            }

            /// <summary>
            /// Rebuilds the header list from the date range, warehouse filter and search text,
            /// binds it to GRID, and on success loads the lines of the first returned header.
            /// </summary>
            private async void DATA_REFLASH()
            {
                this.Cursor = Cursors.WaitCursor;

                dtWorkSet.Clear();
                StringBuilder SQL = new StringBuilder();
                // MODE starts empty (unchanged) and CHK at 0 feeds the view's
                // CheckBoxSelectorField; ROW_NUM is a display counter with no fixed ordering.
                SQL.AppendLine("SELECT '' AS MODE ");
                SQL.AppendLine(", 0 AS CHK ");
                SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROW_NUM ");
                SQL.AppendLine(", A.IN_NB ");
                // IN_DT is converted with style 112 (yyyyMMdd) to DATETIME so the grid's "d"
                // display format and Convert.ToDateTime in DATA_SAVE receive a real date.
                SQL.AppendLine(", CONVERT(DATETIME,A.IN_DT,112) AS  IN_DT");

                SQL.AppendLine(", A.DEPT_CD ");
                SQL.AppendLine(", D.DEPT_NM ");
                SQL.AppendLine(", A.RESNO ");
                SQL.AppendLine(", U.USER_NM ");
                SQL.AppendLine(", A.WH_CD ");
                SQL.AppendLine(", W.WH_NM ");
                SQL.AppendLine(", A.REMARK_DC ");

                // Left joins keep headers whose user, department or warehouse has no match; those
                // names come back null.
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_H A (NOLOCK) ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON  A.RESNO = U.RESNO  ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON  A.DEPT_CD = D.DEPT_CD  ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH W (NOLOCK) ON A.WH_CD = W.WH_CD  ");
                // Bounds are written as yyyyMMdd text, which orders like the dates themselves, and
                // both ends are inclusive.
                SQL.AppendLine(String.Format("WHERE A.IN_DT >= '{0:yyyyMMdd}' AND A.IN_DT <= '{1:yyyyMMdd}'  ", DTP_MON_FROM.EditValue, DTP_MON_TO.EditValue));


                // The warehouse condition is added only when a warehouse is chosen; String.Format
                // turns a null EditValue into an empty string, which skips it.
                if (!string.IsNullOrEmpty(String.Format("{0}", CBO_WH_CD_TO.EditValue)))
                {
                    // Wrapped in % wildcards, so this is a contains match: a chosen code also
                    // matches longer codes that contain it.
                    SQL.AppendLine("AND ISNULL(A.WH_CD,'') LIKE '%" + FUNC_STRING.replaceConditionContain(CBO_WH_CD_TO.EditValue.ToString()) + "%' ");
                }
                // Search text is matched as a substring of receipt number, department code or
                // requester, with single quotes doubled.
                if (TXT_SEARCH.Text.Length > 0)
                {
                    SQL.AppendLine("AND ( ISNULL(A.IN_NB,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                    SQL.AppendLine("   OR ISNULL(A.DEPT_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                    SQL.AppendLine("   OR ISNULL(A.RESNO,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                    SQL.AppendLine(" ) ");
                }
                SQL.AppendLine(" ORDER BY A.IN_NB ");


                // RTN_CODE above zero is treated as success; anything else is shown as an error
                // and the grids keep their previous data.
                iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

                if (rtnSQL.RTN_CODE > 0)
                {
                    dtWorkSet.Clear();
                    // The service's table replaces the reference outright, so any unsaved MODE
                    // flags on the old master rows are discarded.
                    dtWorkSet = rtnSQL.RTN_DATATABLE;
                    GRID.DataSource = dtWorkSet;

                    if (dtWorkSet != null && dtWorkSet.Rows.Count > 0)
                    {
                        // Loads lines for the first IN_NB in the result, which is ordered by
                        // IN_NB.
                        await DATA_REFLASH_DETAIL(dtWorkSet.AsEnumerable().Select(s => s.Field<string>("IN_NB")).First());
                    }
                    else
                    {
                        // With no headers the lines are cleared so lines of a previous receipt
                        // don't stay on screen.
                        dtWorkSetDetail.Clear();
                    }
                }
                else
                {
                    // Code, message and detail are joined with no separator into one error text.
                    DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Reached after the detail load completes or after the error message, restoring
                // the cursor in both cases.
                this.Cursor = Cursors.Default;
                SQL.Clear();
            }
            /// <summary>
            /// Loads the lines of one receipt with item name, spec, unit and on-hand stock; called
            /// from DATA_REFLASH and from masterView_FocusedRowChanged. It contains no await, so it
            /// finishes before its task is returned.
            /// </summary>
            private async Task DATA_REFLASH_DETAIL(string paramIN_NB)
            {
                dtWorkSetDetail.Clear();
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("SELECT '' AS MODE");
                SQL.AppendLine(",A.IN_NB ");
                SQL.AppendLine(",A.IN_SQ ");
                SQL.AppendLine(",A.ITEM_CD ");
                SQL.AppendLine(",I.ITEM_NM ");
                SQL.AppendLine(",I.ITEM_DC ");
                SQL.AppendLine(",I.UNIT_DC ");
                SQL.AppendLine(",A.IN_QT ");
                SQL.AppendLine(",A.REMARK_DC ");
                SQL.AppendLine(",A.IDID ");
                // Items with no on-hand row for the warehouse show 0 instead of null.
                SQL.AppendLine(",ISNULL(OH.OHND_QT,0) AS OHND_QT ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_L  A (NOLOCK) ");
                SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_H  H (NOLOCK) ON A.IN_NB = H.IN_NB ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
                // Stock is joined through the saved header's WH_CD, so changing the warehouse on
                // screen doesn't change OHND_QT until the header is saved and reloaded.
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_WH_ONHAND OH (NOLOCK)  ON A.ITEM_CD = OH.ITEM_CD AND H.WH_CD = OH.WH_CD ");
                // The receipt number is quoted through SQL_TEXT so a quote in it can't end the
                // literal.
                SQL.AppendLine("WHERE A.IN_NB = '" + SQL_TEXT(paramIN_NB) + "' ");
                SQL.AppendLine("ORDER BY A.IN_NB , A.IN_SQ ");

                iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

                if (rtnSQL.RTN_CODE > 0)
                {
                    dtWorkSetDetail.Clear();
                    dtWorkSetDetail = rtnSQL.RTN_DATATABLE;
                    // Rebinding swaps in the new table; the cleared old table is no longer shown.
                    GRIDDETAIL.DataSource = dtWorkSetDetail;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                SQL.Clear();
            }
            /// <summary>
            /// Builds one flat table in which each header row is followed by its lines, and exports
            /// it through an off-screen grid to xlsx.
            /// </summary>
            private async Task DATA_REFLASH_MERGE()
            {


                // With no header rows, only a message is shown and nothing is written.
                if (dtWorkSet.AsEnumerable().Count() < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("출력할 데이터가 없습니다.");
                    return;
                }

                List<string> selectedIN_NB = new List<string>();
                // Every header in dtWorkSet is collected, not only checked ones; unsaved Add
                // headers have no lines in the database and export as header-only rows.
                foreach (string SIN_NB in dtWorkSet.AsEnumerable().Select(x => ConvertX.ToString(x["IN_NB"])))
                {
                    selectedIN_NB.Add(SIN_NB);
                }

                DataTable dtWorkSetMerge = new DataTable();
                dtWorkSetMerge.Clear();
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("SELECT '' AS MODE");
                SQL.AppendLine(",A.IN_NB ");
                SQL.AppendLine(",A.IN_SQ ");
                SQL.AppendLine(",A.ITEM_CD ");
                SQL.AppendLine(",I.ITEM_NM ");
                SQL.AppendLine(",I.ITEM_DC ");
                SQL.AppendLine(",I.UNIT_DC ");
                SQL.AppendLine(",A.IN_QT ");
                SQL.AppendLine(",A.REMARK_DC ");
                SQL.AppendLine(",A.IDID ");
                SQL.AppendLine(",ISNULL(OH.OHND_QT,0) AS OHND_QT ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_L  A (NOLOCK) ");
                SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_H  H (NOLOCK) ON A.IN_NB = H.IN_NB ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_WH_ONHAND OH (NOLOCK)  ON A.ITEM_CD = OH.ITEM_CD AND H.WH_CD = OH.WH_CD ");
                // The numbers are quoted and comma-joined, e.g. two receipts A and B give IN
                // ('A','B' ).
                SQL.AppendLine("WHERE A.IN_NB  IN (" + string.Join(",", selectedIN_NB.Select(x => "'" + SQL_TEXT(x) + "'")) + " ) ");
                SQL.AppendLine("ORDER BY A.IN_NB , A.IN_SQ ");
                iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                if (rtnSQL.RTN_CODE > 0)
                {
                    dtWorkSetMerge.Clear();
                    dtWorkSetMerge = rtnSQL.RTN_DATATABLE;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On a query failure the export stops here, before any file is created.
                    return;
                }

                // 임시 DataTable 생성 (Merged 구조)
                DataTable dtMerged = new DataTable();

                // Master 컬럼 생성 (Master의 데이터 유지)
                foreach (GridColumn col in masterView.Columns)
                {
                    // Column types come from the grid columns, so each cell value copied below
                    // must fit that type.
                    dtMerged.Columns.Add("xh_" + col.FieldName, col.ColumnType);
                }

                // Detail 컬럼 생성 (Master에 없는 경우)
                foreach (GridColumn col in detailView.Columns)
                {
                    if (!dtMerged.Columns.Contains(col.FieldName)) // Master에 없는 경우에만 추가
                    {
                        dtMerged.Columns.Add("xl_" + col.FieldName, col.ColumnType);
                    }
                }

                // 데이터 병합
                for (int i = 0; i < masterView.DataRowCount; i++)
                {
                    // Each header becomes one output row holding the master values; line values
                    // fill its xl_ columns below if it has lines.
                    DataRow masterRow = dtMerged.NewRow();

                    // Master 데이터 삽입 (없는 경우 null)
                    foreach (GridColumn col in masterView.Columns)
                        masterRow["xh_" + col.FieldName] = masterView.GetRowCellValue(i, col);
                    dtMerged.Rows.Add(masterRow);

                    // Headers with no lines in the merged result are left as a single row with
                    // empty line columns.
                    if (dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["IN_NB"]) == masterView.GetRowCellValue(i, "IN_NB").ToString()).Select(s => s).Count() < 1)
                    {


                    }
                    else
                    {
                        // GRIDDETAIL is temporarily bound to this receipt's lines so values can be
                        // read through detailView's columns; it is bound back after the loop.
                        GRIDDETAIL.DataSource = dtWorkSetMerge.AsEnumerable()
                                          .Where(w => ConvertX.ToString(w["IN_NB"]) == masterView.GetRowCellValue(i, "IN_NB").ToString())
                                          .Select(s => s).CopyToDataTable();


                        for (int j = 0; j < detailView.DataRowCount; j++)
                        {
                            if (j == 0)
                            {

                                foreach (GridColumn col in detailView.Columns)
                                    masterRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);

                            }
                            else
                            {
                                // Rows for the second and later lines leave every xh_ column null
                                // so the header appears once per receipt.
                                DataRow detailRow = dtMerged.NewRow();

                                // Master 컬럼은 빈 값(null) 유지
                                foreach (GridColumn col in detailView.Columns)
                                    detailRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);

                                dtMerged.Rows.Add(detailRow);

                            }
                        }
                    }

                }

                // Restores the detail grid to the focused receipt's lines after the merge loop
                // borrowed it.
                GRIDDETAIL.DataSource = dtWorkSetDetail;

                // The export grid is never placed on a form, so it receives its own BindingContext
                // to let data binding resolve.
                GridControl tempGrid = new GridControl();
                GridView tempView = new GridView(tempGrid);
                tempView.OptionsPrint.AutoWidth = false; // 자동 컬럼 너비 사용 안 함

                tempGrid.MainView = tempView;
                tempGrid.BindingContext = new System.Windows.Forms.BindingContext();

                // Columns are then looked up by their prefixed names; any name not found is
                // skipped by the null checks below.
                tempGrid.DataSource = dtMerged;


                // Counts master columns copied so detail columns can be placed after them.
                int iCols = 0;
                foreach (GridColumn sourceCol in masterView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
                {
                    GridColumn targetCol = tempView.Columns["xh_" + sourceCol.FieldName];
                    if (targetCol != null)
                    {


                        // Visibility, format, caption, appearance and width are copied so the
                        // export looks like the on-screen master grid.
                        targetCol.VisibleIndex = sourceCol.VisibleIndex;
                        targetCol.Visible = sourceCol.Visible;
                        targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                        targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                        targetCol.Caption = sourceCol.Caption;
                        targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                        targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                        targetCol.Width = sourceCol.Width;

                        iCols += 1;
                    }
                }

                // Detail columns take the same formatting from detailView, with their position
                // shifted by iCols.
                foreach (GridColumn sourceCol in detailView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
                {
                    GridColumn targetCol = tempView.Columns["xl_" + sourceCol.FieldName];
                    if (targetCol != null)
                    {

                        targetCol.VisibleIndex = iCols + targetCol.VisibleIndex;
                        targetCol.Visible = sourceCol.Visible;
                        targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                        targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                        targetCol.Caption = sourceCol.Caption;
                        targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                        targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                        targetCol.Width = sourceCol.Width;
                    }
                }


                // 현재 탭 이름 가져오기
                string tabTitle = "";
                // The caption of the active tab hosting this control names the file; without a
                // manager or active document the type name is used.
                DocumentManager manager = DocumentManager.FromControl(this);
                if (manager != null && manager.View.ActiveDocument != null)
                {
                    tabTitle = manager.View.ActiveDocument.Caption;
                }


                // 파일명 접두어 설정
                string FILE_NAME_prefix = string.IsNullOrEmpty(tabTitle) ? this.GetType().Name : tabTitle;
                // 파일명에 사용할 수 없는 문자 제거 (Windows 기준)
                char[] invalid_chars = Path.GetInvalidFileNameChars();
                // Every character Windows forbids in file names is replaced with '-', e.g. A/B
                // becomes A-B.
                foreach (char c in invalid_chars)
                {
                    FILE_NAME_prefix = FILE_NAME_prefix.Replace(c, '-');
                }
                // A yyMMdd HHmmss timestamp follows the prefix, so exports made in different
                // seconds get different file names in Downloads.
                string sFullPathFileName = Path.Combine(
                   KnownFolders.GetPath(KnownFolder.Downloads),
                   string.Format("{0}{1:yyMMdd HHmmss}.xlsx", FILE_NAME_prefix, DateTime.Now)
               );
                // Excel 내보내기 옵션 설정
                XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                // WYSIWYG exports cells as displayed, using the display formats copied above.
                options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                options.ShowGridLines = true;
                // The sheet takes the cleaned prefix as its name.
                options.SheetName = FILE_NAME_prefix;

                // Excel 저장
                tempView.ExportToXlsx(sFullPathFileName, options);
                // The saved workbook's path is passed to Process.Start to open it once written.
                Process.Start(sFullPathFileName);
                // The temporary grid is disposed only after the file is written and opened.
                tempGrid.Dispose();

                SQL.Clear();
            }

            //신규
            private void DATA_ADD()
            {
                // Appends a header in Add mode with a new number from CommonNumbering("IN"),
                // today's date, the user's department and the default warehouse.
                if (dtWorkSet == null) return;
                DataRow NEWDR = dtWorkSet.NewRow();
                NEWDR["MODE"] = "Add";
                NEWDR["CHK"] = 0;
                NEWDR["IN_NB"] = proxyService.CommonNumbering("IN");
                // Date is today at midnight, the same form DATA_REFLASH produces from style 112.
                NEWDR["IN_DT"] = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
                NEWDR["DEPT_CD"] = userInfo.DEPT_CD ;
                NEWDR["DEPT_NM"] = userInfo.DEPT_NM;
                NEWDR["RESNO"] = userInfo.RESNO;
                NEWDR["USER_NM"] = userInfo.USER_NM;
                // Field<string> reads the default warehouse from the extra user row loaded in
                // Load.
                NEWDR["WH_CD"] = userInfoMore.Field<string>("WH_CD");
                NEWDR["WH_NM"] = userInfoMore.Field<string>("WH_CD_NM");

                dtWorkSet.Rows.Add(NEWDR);
                // Focusing the last row raises FocusedRowChanged, which loads the new receipt's
                // lines (none yet) into the detail grid.
                masterView.FocusedRowHandle = masterView.RowCount - 1;
            }
            //신규
            private void DATA_ADD_DETAIL()
            {
                // Lines need an owning header, so nothing is added while no data row is focused.
                if (masterView.FocusedRowHandle < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("건을 선택한 다음 추가하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {

                    decimal vINSQ = 0;
                    if (dtWorkSetDetail == null) return;
                    // Adds as many lines as the spin edit holds, between 1 and 100 per its limits.
                    for (int i = 0; i < ConvertX.ToInt32(NUM_DTL_ADD_CNT.Value); i++)
                    {
                        vINSQ = 0;

                        // Recomputed on every pass so lines added in this loop count too; e.g.
                        // existing IN_SQ 1, 2, 5 and a count of 2 give 6 and 7, and an empty table
                        // gives 1 and 2.
                        if (dtWorkSetDetail == null || dtWorkSetDetail.Rows.Count < 1) { vINSQ = 1; }
                        else { vINSQ = dtWorkSetDetail.AsEnumerable().Max(m => m.Field<decimal>("IN_SQ")) + 1; }

                        DataRow NEWDR = dtWorkSetDetail.NewRow();
                        NEWDR["MODE"] = "Add";
                        // The line takes the focused header's IN_NB so it is saved under that
                        // receipt.
                        NEWDR["IN_NB"] = masterView.GetRowCellValue(masterView.FocusedRowHandle, "IN_NB");
                        NEWDR["IN_SQ"] = vINSQ;
                        NEWDR["ITEM_CD"] = "";
                        NEWDR["ITEM_NM"] = "";
                        NEWDR["ITEM_DC"] = "";
                        NEWDR["UNIT_DC"] = "";
                        // Quantity defaults to 1; IDID 0 is only a placeholder, since Add lines
                        // are inserted and never updated or deleted by IDID.
                        NEWDR["IN_QT"] = 1;
                        NEWDR["REMARK_DC"] = "";
                        NEWDR["IDID"] = 0;

                        dtWorkSetDetail.Rows.Add(NEWDR);
                    }
                    // Focus moves to the last line so the user can start entering the item.
                    detailView.FocusedRowHandle = detailView.RowCount - 1;
                }

            }
            //삭제
            private void DATA_DELETE()
            {
                // Works on checked rows, or the focused row when none is checked; with neither it
                // does nothing.
                int[] _rowHandles = masterView.GetSelectedRows();

                if (_rowHandles.Length == 0)
                {
                    int _focusedRow = masterView.FocusedRowHandle;
                    if (_focusedRow < 0) return;
                    _rowHandles = new int[] { _focusedRow };
                }

                // BeginUpdate and EndUpdate batch the grid refresh; finally makes EndUpdate run
                // even if a step throws.
                masterView.BeginUpdate();
                try
                {
                    // Walks handles from last to first so removing an Add row doesn't shift
                    // handles still waiting to be processed.
                    for (int i = _rowHandles.Length - 1; i >= 0; i--)
                    {
                        int _rowHandle = _rowHandles[i];
                        if (_rowHandle < 0) continue;

                        string modeValue = masterView.GetRowCellValue(_rowHandle, "MODE")?.ToString() ?? "";

                        // Rows that exist in the database are only flagged Delete for DATA_SAVE;
                        // setting MODE doesn't turn them into Edit because CellValueChanged
                        // ignores the MODE column.
                        if (modeValue == "" || modeValue == "Edit")
                        {
                            masterView.SetRowCellValue(_rowHandle, "MODE", "Delete");
                        }
                        else if (modeValue == "Add")
                        {
                            // Add rows were never saved, so they are removed from the table
                            // instead of being flagged.
                            DataRow row = masterView.GetDataRow(_rowHandle);
                            if (row != null)
                            {
                                dtWorkSet.Rows.Remove(row);
                            }
                        }
                    }
                }
                finally
                {
                    masterView.EndUpdate();
                }
            }

            //삭제
            private void DATA_DELETE_SUB()
            {
                // Same flag-or-remove rule as DATA_DELETE, applied to detail lines and
                // dtWorkSetDetail.
                int[] _rowHandles = detailView.GetSelectedRows();

                if (_rowHandles.Length == 0)
                {
                    int _focusedRow = detailView.FocusedRowHandle;
                    if (_focusedRow < 0) return;
                    _rowHandles = new int[] { _focusedRow };
                }

                detailView.BeginUpdate();
                try
                {
                    // Reverse order again keeps pending handles valid while Add lines are removed.
                    for (int i = _rowHandles.Length - 1; i >= 0; i--)
                    {
                        int _rowHandle = _rowHandles[i];
                        if (_rowHandle < 0) continue;

                        string modeValue = detailView.GetRowCellValue(_rowHandle, "MODE")?.ToString() ?? "";

                        if (modeValue == "" || modeValue == "Edit")
                        {
                            detailView.SetRowCellValue(_rowHandle, "MODE", "Delete");
                        }
                        else if (modeValue == "Add")
                        {
                            DataRow row = detailView.GetDataRow(_rowHandle);
                            if (row != null)
                            {
                                dtWorkSetDetail.Rows.Remove(row);
                            }
                        }
                    }
                }
                finally
                {
                    detailView.EndUpdate();
                }
            }

            /// <summary>
            /// Checks the item code of each Add line against dtItemCheck and fills name, spec and
            /// unit for matches; returns false and warns if any code is unknown.
            /// </summary>
            private Boolean DATA_SAVE_PRE_ITEMCHECK()
            {
                int ierror = 0;
                try
                {
                    // Only Add lines are checked; codes of edited lines are not validated here.
                    foreach (DataRow dr in dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" ).Select(s => s))
                    {
                        // Codes of 2 characters or fewer are skipped, so such lines keep an empty
                        // ITEM_NM and DATA_SAVE's ITEM_NM length test leaves them out.
                        if (dr["ITEM_CD"].ToString().Length > 2)
                        {
                            // All spaces are removed before matching, e.g. " A 12 " becomes "A12",
                            // and the cleaned code is written back so it is what gets inserted.
                            dr["ITEM_CD"] = ConvertX.ToString(dr["ITEM_CD"]).Trim().Replace(" ", "");
                            DataRow rowCheck = dtItemCheck.AsEnumerable().Where(w => ConvertX.ToString(dr["ITEM_CD"]).Trim().Replace(" ", "") == ConvertX.ToString(w["ITEM_CD"])).FirstOrDefault();
                            if (rowCheck != null)
                            {
                                dr["ITEM_NM"] = ConvertX.ToString(rowCheck["ITEM_NM"]);
                                dr["ITEM_DC"] = ConvertX.ToString(rowCheck["ITEM_DC"]);
                                // Unit is set to EA for every matched item rather than read from
                                // the item table.
                                dr["UNIT_DC"] = "EA";
                            }
                            else
                            {
                                ierror = ierror + 1;
                            }
                        }
                    }

                    if (ierror > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("등록되지 않은 품목코드가 존재하여 저장할 수 없습니다.", "품목코드 확인 필요", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // AcceptChanges only resets row states; MODE values remain, so DATA_SAVE still
                    // finds the flagged lines.
                    dtWorkSetDetail.AcceptChanges();
                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception during the check blocks the save and shows its message.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //저장
            private void DATA_SAVE()
            {
                // Stops with a notice when neither table has a row flagged Edit, Delete or Add.
                if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() < 1
                    && dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Item validation runs before any SQL is built, so an unknown code blocks the
                // whole save.
                if (!DATA_SAVE_PRE_ITEMCHECK())
                {
                    return;
                }

                // One script is built in a fixed order: header inserts and updates, then line
                // changes, then header deletes.
                StringBuilder sbSqlQuery = new StringBuilder();
                sbSqlQuery.Clear();

                //mst
                foreach (DataRow dr in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s))
                {
                    // Delete headers fall through this loop and are handled in the last loop,
                    // after the line statements.
                    if (dr["MODE"].ToString() == "Add")
                    {
                        sbSqlQuery.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_H ( ");
                        sbSqlQuery.AppendLine("  IN_NB ");
                        sbSqlQuery.AppendLine(", IN_DT");
                        sbSqlQuery.AppendLine(", DEPT_CD ");
                        sbSqlQuery.AppendLine(", RESNO ");
                        sbSqlQuery.AppendLine(", WH_CD ");
                        sbSqlQuery.AppendLine(", REMARK_DC ");
                        sbSqlQuery.AppendLine(", INSRT_RESNO ");
                        sbSqlQuery.AppendLine(") VALUES ( ");
                        sbSqlQuery.AppendLine(String.Format("  '{0}' ", SQL_TEXT(dr["IN_NB"])));
                        // The date goes back as yyyyMMdd text, the stored form that DATA_REFLASH
                        // reads with style 112.
                        sbSqlQuery.AppendLine(String.Format(", '{0:yyyyMMdd}' ", Convert.ToDateTime(dr["IN_DT"])));
                        sbSqlQuery.AppendLine(String.Format(", '{0}' ", SQL_TEXT(dr["DEPT_CD"])));
                        sbSqlQuery.AppendLine(String.Format(", '{0}' ", SQL_TEXT(dr["RESNO"])));
                        sbSqlQuery.AppendLine(String.Format(", '{0}' ", SQL_TEXT(dr["WH_CD"])));
                        sbSqlQuery.AppendLine(", '" + SQL_TEXT(dr["REMARK_DC"]) + "' ");
                        sbSqlQuery.AppendLine(", '" + SQL_TEXT(userInfo.RESNO) + "' ");
                        sbSqlQuery.AppendLine(") ; ");
                    }
                    else if (dr["MODE"].ToString() == "Edit")
                    {
                        sbSqlQuery.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_H ");
                        sbSqlQuery.AppendLine(String.Format("SET  IN_DT = '{0:yyyyMMdd}' ", Convert.ToDateTime(dr["IN_DT"])));
                        sbSqlQuery.AppendLine(String.Format(", DEPT_CD = '{0}' ", SQL_TEXT(dr["DEPT_CD"])));
                        sbSqlQuery.AppendLine(String.Format(", RESNO = '{0}' ", SQL_TEXT(dr["RESNO"])));
                        sbSqlQuery.AppendLine(String.Format(", WH_CD = '{0}' ", SQL_TEXT(dr["WH_CD"])));
                        sbSqlQuery.AppendLine(", REMARK_DC = '" + SQL_TEXT(dr["REMARK_DC"]) + "' ");
                        sbSqlQuery.AppendLine(", UPDT_RESNO = '" + SQL_TEXT(userInfo.RESNO) + "' ");
                        sbSqlQuery.AppendLine(", UPDT_DT = GETDATE() ");
                        // Headers are updated by IN_NB, which the master grid does not allow
                        // editing.
                        sbSqlQuery.AppendLine(String.Format("WHERE IN_NB = '{0}' ", SQL_TEXT(dr["IN_NB"])));
                        sbSqlQuery.AppendLine("; ");
                    }
                }

                //dtl
                foreach (DataRow dr in dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s))
                {
                    // Lines whose ITEM_NM is 0 or 1 character long produce no statement at all,
                    // whatever their MODE.
                    if(String.Format("{0}", dr["ITEM_NM"]).Length > 1)
                    {
                        if (dr["MODE"].ToString() == "Add")
                        {
                            sbSqlQuery.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_L ( ");
                            sbSqlQuery.AppendLine("  IN_NB ");
                            sbSqlQuery.AppendLine(", IN_SQ ");
                            sbSqlQuery.AppendLine(", ITEM_CD ");
                            sbSqlQuery.AppendLine(", IN_QT ");
                            sbSqlQuery.AppendLine(", REMARK_DC ");
                            sbSqlQuery.AppendLine(", INSRT_RESNO ");
                            sbSqlQuery.AppendLine(") VALUES ( ");
                            sbSqlQuery.AppendLine(String.Format("  '{0}' ", SQL_TEXT(dr["IN_NB"])));
                            // Sequence and quantity are written unquoted as numbers; text values
                            // go through SQL_TEXT.
                            sbSqlQuery.AppendLine(String.Format(", {0} ", Convert.ToDecimal(dr["IN_SQ"])));
                            sbSqlQuery.AppendLine(String.Format(", '{0}' ", SQL_TEXT(dr["ITEM_CD"])));
                            sbSqlQuery.AppendLine(String.Format(", {0} ", Convert.ToDecimal(dr["IN_QT"])));
                            sbSqlQuery.AppendLine(", '" + SQL_TEXT(dr["REMARK_DC"]) + "' ");
                            sbSqlQuery.AppendLine(", '" + SQL_TEXT(userInfo.RESNO) + "' ");
                            sbSqlQuery.AppendLine(") ; ");
                        }
                        else if (dr["MODE"].ToString() == "Edit")
                        {
                            sbSqlQuery.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_L ");
                            sbSqlQuery.AppendLine(String.Format("SET  ITEM_CD = '{0}' ", SQL_TEXT(dr["ITEM_CD"])));
                            sbSqlQuery.AppendLine(String.Format(", IN_QT = {0} ", Convert.ToDecimal(dr["IN_QT"])));
                            sbSqlQuery.AppendLine(", REMARK_DC = '" + SQL_TEXT(dr["REMARK_DC"]) + "' ");
                            sbSqlQuery.AppendLine(", UPDT_RESNO = '" + SQL_TEXT(userInfo.RESNO) + "' ");
                            sbSqlQuery.AppendLine(", UPDT_DT = GETDATE() ");
                            // Existing lines are found by IDID, the row id loaded with them,
                            // rather than by IN_NB and IN_SQ.
                            sbSqlQuery.AppendLine(String.Format("WHERE IDID = {0} ", dr["IDID"]));
                            sbSqlQuery.AppendLine("; ");
                        }
                        else if (dr["MODE"].ToString() == "Delete")
                        {
                            sbSqlQuery.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_L ");
                            sbSqlQuery.AppendLine(String.Format("WHERE IDID = {0} ", dr["IDID"]));
                            sbSqlQuery.AppendLine("; ");
                        }
                    }
                }


                // A deleted header first loses all its lines by IN_NB, then the header itself, so
                // no lines are left without a header.
                foreach (DataRow dr in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s))
                {
                    if (dr["MODE"].ToString() == "Delete")
                    {
                        sbSqlQuery.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_L ");
                        sbSqlQuery.AppendLine(String.Format("WHERE IN_NB = '{0}' ", SQL_TEXT(dr["IN_NB"])));
                        sbSqlQuery.AppendLine("; ");

                        sbSqlQuery.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_IN_H ");
                        sbSqlQuery.AppendLine(String.Format("WHERE IN_NB = '{0}' ", SQL_TEXT(dr["IN_NB"])));
                        sbSqlQuery.AppendLine("; ");
                    }
                }

                // More than 10 characters means at least one statement was added; when every
                // flagged row was skipped the script is empty and a notice is shown.
                if (sbSqlQuery.ToString().Length > 10)
                {
                    // All statements go in one DBQueryExcute call, and RTN_CODE above zero is read
                    // as success.
                    iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbSqlQuery.ToString());
                    if (rtnSQL.RTN_CODE > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloading replaces both tables, which clears every MODE flag.
                        DATA_REFLASH();
                    }
                    else
                    {
                        // On failure the flags stay as they are, so the same changes can be saved
                        // again.
                        DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL));
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("저장할 대상이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            //출력
            private async void TO_EXCEL()
            {

                // Shows the wait cursor for the duration of the export and restores it once
                // DATA_REFLASH_MERGE completes.
                this.Cursor = Cursors.WaitCursor;

                await DATA_REFLASH_MERGE();

                this.Cursor = Cursors.Default;
            }
            //초기화
            private void DATA_RESET()
            {

                // Restores the same default date range as Load, clears the warehouse and search
                // filters, then reloads.
                DTP_MON_FROM.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
                DTP_MON_TO.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

                CBO_WH_CD_TO.EditValue = null;
                TXT_SEARCH.Text = "";

                DATA_REFLASH();
            }
            //그리드 레이아웃 저장
            private void GRID_SAVE()
            {
                // Stores both grids' current layouts under their separate keys.
                layoutManager.SaveLayout();
                layoutManagerDetail.SaveLayout();
            }
            //그리드 레이아웃 초기화
            private void GRID_CLEAR()
            {
                // Returns both grids to their default layouts.
                layoutManager.ResetLayout();
                layoutManagerDetail.ResetLayout();
            }
            #region "마스터 그리드뷰 이벤트"
            //다른 건으로 옮기면 디테일을 다시 읽으므로, 저장하지 않은 디테일 변경사항이 있으면 먼저 확인
            private void masterView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
            {
                // Leaving a header reloads the lines, so flagged lines trigger a prompt; Cancel
                // sets Allow to false and keeps focus, OK lets focus move and the lines be
                // replaced.
                if (dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() > 0
                    && DialogResult.OK != DevExpress.XtraEditors.XtraMessageBox.Show("변경사항을 저장하세요." + "변경 사항을 무시 하겠습니까?" + Environment.NewLine + "변경사항을 무시하고 새로 조회하려면 '확인'버튼을 클릭하세요.", "변경사항 저장 확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    e.Allow = false;
                }
            }
            private async void masterView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
            {
                // Negative handles are not data rows, so no lines are loaded for them.
                int iRow = masterView.FocusedRowHandle;
                if (iRow < 0) return;

                string currIN_NB = masterView.GetRowCellValue(iRow, "IN_NB").ToString();

                // Loads the lines of the newly focused receipt, replacing dtWorkSetDetail.
                await DATA_REFLASH_DETAIL(currIN_NB);


            }
            /// <summary>
            /// Flags an edited header as Edit; changes to MODE itself are ignored so setting the
            /// flag here doesn't re-enter this logic.
            /// </summary>
            private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
            {
                if (e.Column.FieldName == "MODE" || e.RowHandle < 0) { return; }

                string modeValue = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

                // Unchanged and Delete rows become Edit, so editing a row flagged for deletion
                // cancels that deletion; Add rows stay Add and are still inserted.
                if (modeValue == "" || modeValue == "Delete")
                {
                    masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
                }
            }
            private void masterView_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter or Tab in the warehouse code or name column resolves the typed text to a
                // warehouse; Ctrl+C copies the focused cell's display text.
                GridView view = sender as GridView;
                if (view == null) return;

                int iRow = view.FocusedRowHandle;
                GridColumn clickedColumn = view.FocusedColumn;
                if (iRow < 0 || clickedColumn == null) return;

                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    // PostEditor commits the typed text to the row before it is read back.
                    view.PostEditor();

                    string column_name = clickedColumn.FieldName;
                    if (column_name == "WH_CD")
                    {
                        string sfind = ConvertX.ToString(view.GetRowCellValue(iRow, "WH_CD")).Trim();

                        // Takes the first warehouse whose code starts with the text; dtBaseWH is
                        // ordered by WH_CD, and an empty text matches every row, so it picks the
                        // lowest code.
                        var dtBaseWHFilter = dtBaseWH.AsEnumerable()
                            .Where(w => w.Field<string>("WH_CD").StartsWith(sfind))
                            .Select(s => s);

                        if (dtBaseWHFilter != null && dtBaseWHFilter.Any())
                        {
                            view.SetRowCellValue(iRow, "WH_CD", dtBaseWHFilter.First().Field<string>("WH_CD"));
                            view.SetRowCellValue(iRow, "WH_NM", dtBaseWHFilter.First().Field<string>("WH_NM"));
                        }
                        else
                        {
                            // Without a match the warehouse dialog opens seeded with the typed
                            // text; cancelling clears both code and name.
                            PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                            param.QUERY_PARAM_SEARCH = sfind;

                            POP_WH pop = new POP_WH(userInfo, param);

                            if (DialogResult.OK == pop.ShowDialog())
                            {
                                view.SetRowCellValue(iRow, "WH_CD", pop.paramRtn.RTN_CD);
                                view.SetRowCellValue(iRow, "WH_NM", pop.paramRtn.RTN_NM);
                            }
                            else
                            {
                                view.SetRowCellValue(iRow, "WH_CD", "");
                                view.SetRowCellValue(iRow, "WH_NM", "");
                            }
                        }
                        // Marking the key handled stops the view from also acting on Enter or Tab.
                        e.Handled = true;
                    }
                    else if (column_name == "WH_NM")
                    {
                        // Same resolution as above, matched by the start of the warehouse name
                        // instead of the code.
                        string sfind = ConvertX.ToString(view.GetRowCellValue(iRow, "WH_NM")).Trim();

                        var dtBaseWHFilter = dtBaseWH.AsEnumerable()
                            .Where(w => w.Field<string>("WH_NM").StartsWith(sfind))
                            .Select(s => s);

                        if (dtBaseWHFilter != null && dtBaseWHFilter.Any())
                        {
                            view.SetRowCellValue(iRow, "WH_CD", dtBaseWHFilter.First().Field<string>("WH_CD"));
                            view.SetRowCellValue(iRow, "WH_NM", dtBaseWHFilter.First().Field<string>("WH_NM"));
                        }
                        else
                        {
                            PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                            param.QUERY_PARAM_SEARCH = sfind;

                            POP_WH pop = new POP_WH(userInfo, param);

                            if (DialogResult.OK == pop.ShowDialog())
                            {
                                view.SetRowCellValue(iRow, "WH_CD", pop.paramRtn.RTN_CD);
                                view.SetRowCellValue(iRow, "WH_NM", pop.paramRtn.RTN_NM);
                            }
                            else
                            {
                                view.SetRowCellValue(iRow, "WH_CD", "");
                                view.SetRowCellValue(iRow, "WH_NM", "");
                            }
                        }
                        e.Handled = true;
                    }
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    GridColumn focusedCol = view.FocusedColumn;
                    int iCol = focusedCol.VisibleIndex;
                    if (iRow >= 0 && iCol >= 0)
                    {
                        try
                        {
                            // Copies the formatted display text, not the raw value; if setting the
                            // clipboard throws, it is cleared instead.
                            string tcopy = view.GetRowCellDisplayText(iRow, focusedCol);
                            Clipboard.SetText(tcopy);
                        }
                        catch
                        {
                            Clipboard.Clear();
                        }
                        e.Handled = true;
                    }
                }
            }
            #endregion
            #region "디테일 그리드뷰 이벤트"
            /// <summary>
            /// Same flag rule as masterView_CellValueChanged, applied to detail lines.
            /// </summary>
            private void detailView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
            {
                if (e.Column.FieldName == "MODE" || e.RowHandle < 0) { return; }

                string modeValue = detailView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

                if (modeValue == "" || modeValue == "Delete")
                {
                    detailView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
                }
            }
            /// <summary>
            /// Enter or Tab in any item column opens the item dialog, with no local matching as the
            /// warehouse columns have.
            /// </summary>
            private void detailView_KeyDown(object sender, KeyEventArgs e)
            {
                GridView view = sender as GridView;
                if (view == null) return;

                int iRow = view.FocusedRowHandle;
                GridColumn clickedColumn = view.FocusedColumn;
                if (iRow < 0 || clickedColumn == null) return;

                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    view.PostEditor();

                    string column_name = clickedColumn.FieldName;
                    // The dialog is seeded with the focused column's text; from UNIT_DC it opens
                    // with no search value.
                    if (column_name == "ITEM_CD" || column_name == "ITEM_NM" || column_name == "ITEM_DC" || column_name == "UNIT_DC")
                    {
                        PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                        if (column_name == "ITEM_CD")
                        {
                            param.QUERY_DUMMY1 = ConvertX.ToString(detailView.GetRowCellValue(iRow, "ITEM_CD")).Trim();
                        }
                        else if (column_name == "ITEM_NM")
                        {
                            param.QUERY_DUMMY1 = ConvertX.ToString(detailView.GetRowCellValue(iRow, "ITEM_NM")).Trim();
                        }
                        else if (column_name == "ITEM_DC")
                        {
                            param.QUERY_DUMMY1 = ConvertX.ToString(detailView.GetRowCellValue(iRow, "ITEM_DC")).Trim();
                        }

                        POP_ITEM pop = new POP_ITEM(userInfo, param, false);

                        // On OK all four item fields are set, and each set raises
                        // CellValueChanged, which flags an unchanged line as Edit; on cancel the
                        // row is left unchanged.
                        if (DialogResult.OK == pop.ShowDialog())
                        {
                            detailView.SetRowCellValue(iRow, "ITEM_CD", pop.paramRtn.RTN_CD);
                            detailView.SetRowCellValue(iRow, "ITEM_NM", pop.paramRtn.RTN_NM);
                            detailView.SetRowCellValue(iRow, "ITEM_DC", pop.paramRtn.RTN_DC);
                            detailView.SetRowCellValue(iRow, "UNIT_DC", pop.paramRtn.RTN_DUMMY1);
                        }
                    }

                }
            }
            #endregion

            /// <summary>
            /// Enter or F2 reloads directly, without the unsaved-change prompt that BTN_SELECT
            /// shows.
            /// </summary>
            private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
                {
                    DATA_REFLASH();
                }
            }

            /// <summary>
            /// Asks before reloading when any header or line is flagged, since DATA_REFLASH
            /// replaces both tables and drops the flags.
            /// </summary>
            private void BTN_SELECT_Click(object sender, EventArgs e)
            {
                if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() > 0 ||
                    dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() > 0)
                {
                    if (DialogResult.OK != DevExpress.XtraEditors.XtraMessageBox.Show("변경사항을 저장하세요." + "변경 사항을 무시 하겠습니까?" + Environment.NewLine + "변경사항을 무시하고 새로 조회하려면 '확인'버튼을 클릭하세요.", "변경사항 저장 확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    {
                        return;
                    }
                }
                DATA_REFLASH();
            }

            private void BTN_ADD_Click(object sender, EventArgs e)
            {
                DATA_ADD();
            }

            private void BTN_ADD_SUB_Click(object sender, EventArgs e)
            {
                DATA_ADD_DETAIL();
            }

            private void BTN_SAVE_Click(object sender, EventArgs e)
            {
                DATA_SAVE();
            }

            private void BTN_DELETE_SUB_Click(object sender, EventArgs e)
            {
                DATA_DELETE_SUB();
            }

            private void BTN_DELETE_Click(object sender, EventArgs e)
            {
                DATA_DELETE();
            }

            /// <summary>
            /// Department picker for the focused header; OK writes code and name, cancel clears
            /// both, and either write flags the row as Edit through CellValueChanged.
            /// </summary>
            private void RI_DEPT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();

                POP_DEPT pop = new POP_DEPT(userInfo, param, false);
                if (DialogResult.OK == pop.ShowDialog())
                {
                    masterView.SetFocusedRowCellValue("DEPT_CD", pop.paramRtn.RTN_CD);
                    masterView.SetFocusedRowCellValue("DEPT_NM", pop.paramRtn.RTN_NM);
                }
                else
                {
                    masterView.SetFocusedRowCellValue("DEPT_CD", "");
                    masterView.SetFocusedRowCellValue("DEPT_NM", "");
                }
            }

            /// <summary>
            /// Warehouse picker with the same rules as the department picker: cancel clears code
            /// and name.
            /// </summary>
            private void RI_WH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();

                POP_WH pop = new POP_WH(userInfo, param);
                if (DialogResult.OK == pop.ShowDialog())
                {
                    masterView.SetFocusedRowCellValue("WH_CD", pop.paramRtn.RTN_CD);
                    masterView.SetFocusedRowCellValue("WH_NM", pop.paramRtn.RTN_NM);
                }
                else
                {
                    masterView.SetFocusedRowCellValue("WH_CD", "");
                    masterView.SetFocusedRowCellValue("WH_NM", "");
                }
            }

            /// <summary>
            /// Item picker for the focused line; unlike the department and warehouse pickers,
            /// cancelling leaves the existing values.
            /// </summary>
            private void RI_ITEM_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                int iRow = detailView.FocusedRowHandle;
                if (iRow < 0) return;

                PARAM_POP_COMMON param = new PARAM_POP_COMMON();

                POP_ITEM pop = new POP_ITEM(userInfo, param, false);

                if (DialogResult.OK == pop.ShowDialog())
                {
                    detailView.SetRowCellValue(iRow, "ITEM_CD", pop.paramRtn.RTN_CD);
                    detailView.SetRowCellValue(iRow, "ITEM_NM", pop.paramRtn.RTN_NM);
                    detailView.SetRowCellValue(iRow, "ITEM_DC", pop.paramRtn.RTN_DC);
                    detailView.SetRowCellValue(iRow, "UNIT_DC", pop.paramRtn.RTN_DUMMY1);
                }
            }
        }
    }
}
