/*
 * Shows part move headers for a date range and department in the upper grid, and the item lines of
 * one header in the lower grid. Every query is built as SQL text and sent through the SOAP proxy.
 * On load the control points the proxy at the user's own URL, restores saved grid layouts, sets
 * the dates to the current month, fills the department combo and runs the first header query. Each
 * header refresh loads the first header's lines, and focusing another header reloads them. The
 * header table dtWorkSet also feeds the flattened Excel export, the one-sheet-per-checked-header
 * print workbook, and the cancel action, which deletes the checked headers' lines and then
 * re-queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Images;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTreeList.Nodes;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using FontStyle = System.Drawing.FontStyle;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// 부품 출고 현황
    /// </summary>
    public partial class M_PART_REQTREATSTATUS : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler and used by every query and delete in this class, so none of
        /// them can run before Load has fired.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Header rows bound to GRID. Each successful header query replaces this reference instead
        /// of refilling it, so any reference taken earlier goes stale. Its CHK column is what
        /// TO_PRINT and the cancel action read to find the checked headers.
        /// </summary>
        public System.Data.DataTable     dtWorkSet;
        /// <summary>
        /// Lines of a single move number bound to GRIDDETAIL. The Excel export rebinds GRIDDETAIL
        /// to other data for a while and then binds it back to this table.
        /// </summary>
        public System.Data.DataTable     dtWorkSetDetail;
        public TB_COM_USER               userInfo;
        /// <summary>
        /// Extra user row loaded in COMBO_DATA_INIT. Its DEPT_CD locks the department filter for
        /// users whose authority code is not in the allowed list.
        /// </summary>
        private System.Data.DataRow      userInfoMore;
        /// <summary>
        /// Stores the master view layout under the control's type name.
        /// </summary>
        private GridLayoutManager        layoutManager;
        /// <summary>
        /// Stores the detail view layout under the type name plus "_detail", so it never overwrites
        /// the master layout.
        /// </summary>
        private GridLayoutManager        layoutManagerDetail;
        
        /// <summary>
        /// Only stores the user here. The proxy, tables and layout managers are created in the Load
        /// handler, so queries cannot run before that.
        /// </summary>
        public M_PART_REQTREATSTATUS(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        /// <summary>
        /// The order of steps matters. The endpoint must be set before COMBO_DATA_INIT queries
        /// through the proxy. The dates must be set before the first header query reads them. Both
        /// tables must exist before DATA_REFLASH calls Clear on them.
        /// </summary>
        private async void M_PART_REQTREATSTATUS_Load(object sender, EventArgs e)
        {
            // The endpoint address is then replaced with the user's SERVICE_URL_SOAP, so every
            // call goes to that URL rather than to the client's configured default.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // 2025-12-16 서비스 url은 DB 테이블에서 읽어서 적용함. 
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // Each layout manager is bound to its own view, so saving, loading and resetting act
            // on each grid independently.
            layoutManager = new GridLayoutManager(this.masterView, this.GetType().Name ?? "");
            layoutManagerDetail = new GridLayoutManager(this.detailView, this.GetType().Name + "_detail");

            // Builds the current year and month as yyyyMM, appends "01" and parses the result,
            // which gives midnight on the first day of the current month.
            DTP_MON_FROM.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}01", "yyyyMMdd", null);
            // Only the date part is formatted and parsed back, so the time of day is dropped and
            // the upper bound is today at midnight.
            DTP_MON_TO.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);



            dtWorkSet = new System.Data.DataTable();
            dtWorkSetDetail = new System.Data.DataTable();

            // Saved column order, visibility and widths are applied before any data is bound.
            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();

            // COMBO_DATA_INIT ends by calling DATA_REFLASH, so this single call also performs the
            // first header query.
            COMBO_DATA_INIT();
        }
        /// <summary>
        /// 콤보박스 초기화
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            // 2025-09-01: 사용자 정보 관리테이블 추가
            this.userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // A user with one of these six authority codes keeps the department combo editable and
            // empty, which means all departments. Any other user gets their own department preset
            // and the combo disabled.
            if (userInfo.AUTH_CD == "AU00"
             || userInfo.AUTH_CD == "AU10"
             || userInfo.AUTH_CD == "AU20"
             || userInfo.AUTH_CD == "AU30"
             || userInfo.AUTH_CD == "AU40"
             || userInfo.AUTH_CD == "AU70"
                )
            {

            }
            else
            {
                // Disabling the combo is the signal that the department list query below checks in
                // order to narrow the list.
                this.CBO_DEPT_CD.EditValue = $"{userInfoMore["DEPT_CD"]}";
                this.CBO_DEPT_CD.Enabled = false;
            }

            // Builds the department list for the combo. Null names, contacts and warehouse codes
            // come back as empty strings, and a null BASIC_YN comes back as 0.
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.Clear();
            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            // The database name comes from the user record, and the ".." form leaves the schema to
            // the server's default.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME+"..AS_BASE_DEPT  (NOLOCK) ");
            // Department code '0000' is left out of the list.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            // For a locked user the list holds only their own department, so the preset value
            // still has a matching entry. Doubling quotes keeps a quote inside the code from
            // ending the SQL string literal.
            if (this.CBO_DEPT_CD.Enabled == false)
            {
                SQL.AppendLine($"AND DEPT_CD = '{Convert.ToString(userInfoMore["DEPT_CD"]).Replace("'", "''")}' ");
            }
            SQL.AppendLine("ORDER BY DEPT_CD ");
            // The returned table becomes the combo's data source directly; this call's result is
            // not checked for errors.
            CBO_DEPT_CD.Properties.DataSource = this.proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            // Runs the first header query with whatever department value was set above.
            DATA_REFLASH();
        }
        /// <summary>
        /// 상단 쿼리
        /// </summary>
        private async void DATA_REFLASH()
        {
            // Header query. Being async void, its callers cannot await it. It awaits the detail
            // load only after GRID has been rebound. On failure it shows the service's code,
            // message and detail, then passes the SQL echoed by the service to ErrorLogger.
            this.Cursor = Cursors.WaitCursor;
            // The bound grid shows no rows from here until the new table arrives.
            dtWorkSet.Clear();
            StringBuilder SQL = new StringBuilder();
            // MODE and CHK are constant columns. CHK starts at 0 on every row and is the checkbox
            // read by printing and cancelling. ROW_NUM numbers the rows 1 to n with no ordering
            // key of its own.
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", 0 AS CHK ");
            SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROW_NUM ");

            SQL.AppendLine(", A.MV_NB ");
            SQL.AppendLine(", A.MV_DT ");
            // MV_DT is compared as yyyyMMdd text in the WHERE clause. MV_DTD is the same value
            // converted to DATETIME with style 112, and it is used for display and for the print
            // date.
            SQL.AppendLine(", CONVERT(DATETIME,A.MV_DT,112) AS  MV_DTD ");
            SQL.AppendLine(", ISNULL(RH.DEPT_CD,'') AS DEPT_CD ");
            SQL.AppendLine(", ISNULL(D.DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(RH.RESNO,'') AS RESNO ");
            SQL.AppendLine(", ISNULL(U.USER_NM,'') AS USER_NM ");
            SQL.AppendLine(", A.WH_FROM ");
            SQL.AppendLine(", WF.WH_NM AS WH_FROM_NM ");
            SQL.AppendLine(", A.WH_TO ");
            SQL.AppendLine(", WT.WH_NM AS WH_TO_NM ");
            SQL.AppendLine(", A.REMARK_DC ");
            SQL.AppendLine(", A.REQ_NB ");
            SQL.AppendLine(", ISNULL(RH.REQ_DT,'') AS REQ_DT ");
            // REQ_DTD is converted without a style. The print step later formats it through
            // Convert.ToDateTime.
            SQL.AppendLine(", CONVERT(DATETIME,RH.REQ_DT) AS REQ_DTD ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER A (NOLOCK) ");
            // Grouping the move lines by MV_NB keeps only headers that still have at least one
            // line, with one output row per header. A header whose lines were deleted by the
            // cancel action therefore drops out of this list.
            SQL.AppendLine("INNER JOIN (SELECT MV_NB FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE (NOLOCK) GROUP BY MV_NB ) AC ON A.MV_NB = AC.MV_NB ");
            // The joins are outer joins, but a header with no matching request gets '' from
            // ISNULL(RH.REQ_FG,'') and fails the 'N' test below. In effect only headers tied to a
            // request survive.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H RH (NOLOCK) ON  A.REQ_NB = RH.REQ_NB  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON  RH.RESNO = U.RESNO  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON  RH.DEPT_CD = D.DEPT_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON A.WH_FROM = WF.WH_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON A.WH_TO = WT.WH_CD    ");
            // Both bounds are inclusive. Because yyyyMMdd strings are fixed-width digits,
            // comparing them as text gives the same order as comparing the dates.
            SQL.AppendLine($"WHERE A.MV_DT >= '{DTP_MON_FROM.EditValue:yyyyMMdd}' AND A.MV_DT <= '{DTP_MON_TO.EditValue:yyyyMMdd}'  ");
            // Only moves whose request header has REQ_FG equal to 'N' are listed.
            SQL.AppendLine($"  AND ISNULL(RH.REQ_FG,'') = 'N' " );
            // A null or empty combo value skips this filter and lists every department.
            if (!String.IsNullOrEmpty($"{CBO_DEPT_CD.EditValue}"))
            {
                SQL.AppendLine($"  AND ISNULL(RH.DEPT_CD,'') = '{Convert.ToString(CBO_DEPT_CD.EditValue).Replace("'", "''")}' ");
            }
            // Non-empty search text is matched as a substring of the request number, the
            // department code or RESNO. Quotes are doubled, but % and _ typed by the user still
            // act as LIKE wildcards.
            if ($"{TXT_SEARCH.Text}".Length > 0)
            {
                SQL.AppendLine("AND ( ISNULL(A.REQ_NB,'') LIKE '%" + $"{TXT_SEARCH.Text.Replace("'", "''")}" + "%' ");
                SQL.AppendLine("   OR ISNULL(RH.DEPT_CD,'') LIKE '%" + $"{TXT_SEARCH.Text.Replace("'", "''")}" + "%' ");
                SQL.AppendLine("   OR ISNULL(RH.RESNO,'') LIKE '%" + $"{TXT_SEARCH.Text.Replace("'", "''")}" + "%' ");
                SQL.AppendLine(" ) ");
            }
            // Rows are sorted by date and then by number, so the first row, whose lines are loaded
            // below, is the earliest move in the range.
            SQL.AppendLine("ORDER BY A.MV_DT , A.MV_NB  ");

            RTNSQL rtnSQL = new RTNSQL();
            // An RTN_CODE above zero counts as success; zero or a negative code takes the error
            // branch.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                // The table returned by the service becomes dtWorkSet, and GRID is rebound to it.
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                this.GRID.DataSource = dtWorkSet;

                // The null and row-count checks mean First() always has a row. The MV_NB column is
                // read as a string.
                if (dtWorkSet != null && dtWorkSet.Rows.Count > 0)
                {
                    await DATA_REFLASH_DETAIL(
                        dtWorkSet.AsEnumerable()
                            .Select(s => s.Field<string>("MV_NB"))   // 예: 첫 행의 MV_NB 사용
                            .First()
                    );
                }
             }
            else
            {
                // The error box concatenates the return code, message and detail with no
                // separators.
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE}{rtnSQL.RTN_MESSAGE}{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ErrorLogger logger = new ErrorLogger();
                logger.ClipString(rtnSQL.RTN_SQL_ORG, true);
                logger = null;
            }
            // Restores the cursor that was set at the start of the refresh.
            this.Cursor = Cursors.Default;
            SQL.Clear();
        }
        /// <summary>
        /// 하단 쿼리
        /// </summary>
        private async System.Threading.Tasks.Task DATA_REFLASH_DETAIL(string paramMV_NB)
        {
            // Loads the move lines of one move number into GRIDDETAIL. The method awaits nothing,
            // so it finishes before returning whether or not the caller awaits it.
            dtWorkSetDetail.Clear();
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.MV_NB ");
            SQL.AppendLine(",A.MV_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            // The requested quantity comes from the request line matched on both REQ_NB and
            // REQ_SQ. A line with no matching request line gets 0.
            SQL.AppendLine(",ISNULL(RL.REQ_QT,0) AS REQ_QT ");
            SQL.AppendLine(",A.MV_QT ");
            SQL.AppendLine(",CONVERT(DATETIME,M.MV_DT,112) AS MV_DTD ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine(",A.REQ_NB ");
            SQL.AppendLine(",A.REQ_SQ ");
            SQL.AppendLine("FROM "+ userInfo.INFDB_NAME +".dbo.AS_REQ_PART_MOVE  A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN "+ userInfo.INFDB_NAME +".dbo.AS_REQ_PART_MOVE_HEADER M (NOLOCK) ON A.MV_NB = M.MV_NB");
            SQL.AppendLine("LEFT OUTER JOIN "+ userInfo.INFDB_NAME +".dbo.AS_REQ_PART_L RL (NOLOCK) ON A.REQ_NB = RL.REQ_NB AND A.REQ_SQ = RL.REQ_SQ ");
            SQL.AppendLine("LEFT OUTER JOIN "+ userInfo.INFDB_NAME +".dbo.AS_REQ_PART_H RH (NOLOCK) ON RL.REQ_NB = RH.REQ_NB ");
            SQL.AppendLine("LEFT OUTER JOIN "+ userInfo.INFDB_NAME +".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            // A null argument becomes an empty string through interpolation. Quotes are doubled
            // before the value goes into the literal.
            SQL.AppendLine("WHERE A.MV_NB = '" + $"{paramMV_NB}".Replace("'", "''") + "' "  ); 
            SQL.AppendLine("ORDER BY A.MV_NB , A.MV_SQ ");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            // On success GRIDDETAIL is rebound to the returned table. On failure the table stays
            // empty from the Clear above, so the lower grid shows nothing.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetDetail.Clear();
                dtWorkSetDetail = rtnSQL.RTN_DATATABLE;
                this.GRIDDETAIL.DataSource = dtWorkSetDetail;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE}{rtnSQL.RTN_MESSAGE}{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SQL.Clear();
        }
        /// <summary>
        /// 엑셀변환
        /// </summary>
        private async System.Threading.Tasks.Task DATA_REFLASH_MERGE()
        {
            // Excel export. It loads the lines of every header with one IN query, then builds a
            // flat table: one row per header carrying its first line, plus one row for each
            // further line with the header columns left empty. A hidden grid that copies the
            // on-screen column settings writes that table to xlsx. With no headers it stops after
            // a message.
            if (dtWorkSet.AsEnumerable().Select(s => s).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 데이터가 없습니다.");
                return;
            }

            List<string> selectedMV_NB = new List<string>();
            // Move numbers are taken from every row of dtWorkSet. The loop below, however, walks
            // the rows the master view currently shows, in its current sort order.
            selectedMV_NB = dtWorkSet.AsEnumerable().Select(x => ConvertX.ToString(x["MV_NB"])).ToList();


            System.Data.DataTable dtWorkSetMerge = new System.Data.DataTable();

            dtWorkSetMerge.Clear();
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.MV_NB ");
            SQL.AppendLine(",A.MV_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",ISNULL(RL.REQ_QT,0) AS REQ_QT ");
            SQL.AppendLine(",A.MV_QT ");
            SQL.AppendLine(",CONVERT(DATETIME,M.MV_DT,112) AS MV_DTD ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine(",A.REQ_NB ");
            SQL.AppendLine(",A.REQ_SQ ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE  A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER M (NOLOCK) ON A.MV_NB = M.MV_NB");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L RL (NOLOCK) ON A.REQ_NB = RL.REQ_NB AND A.REQ_SQ = RL.REQ_SQ ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H RH (NOLOCK) ON RL.REQ_NB = RH.REQ_NB ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            // Each number is quoted and its quotes are doubled. The row check above guarantees the
            // IN list is never empty.
            SQL.AppendLine("WHERE A.MV_NB IN (" + String.Join(",", selectedMV_NB.Select(x => "'" + $"{x}".Replace("'", "''") + "'")) + " ) ");
            SQL.AppendLine("ORDER BY A.MV_NB , A.MV_SQ ");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetMerge.Clear();
                dtWorkSetMerge = rtnSQL.RTN_DATATABLE;
             }
            else
            {
                // If the line query fails, nothing is exported and no file is created.
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE}{rtnSQL.RTN_MESSAGE}{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }



            System.Data.DataTable dtMerged = new System.Data.DataTable();

            // Every master column gets an xh_ prefix and its grid column type, hidden columns
            // included.
            foreach (GridColumn col in masterView.Columns)
            {
                dtMerged.Columns.Add("xh_" + col.FieldName, col.ColumnType);
            }

            // Detail columns get an xl_ prefix, so fields present in both grids, such as MV_NB, do
            // not collide with the xh_ columns.
            foreach (GridColumn col in detailView.Columns)
            {
                if (!dtMerged.Columns.Contains(col.FieldName))
                {
                    dtMerged.Columns.Add("xl_" + col.FieldName, col.ColumnType);
                }
            }


            // Row handles 0 to DataRowCount-1 follow the view, so the on-screen filter and sort
            // decide which headers are exported and in what order.
            for (int i = 0 ; i< masterView.DataRowCount ; i++ )
            {

                // The header row is added before its lines so the lines follow it in the output.
                System.Data.DataRow masterRow = dtMerged.NewRow();
                foreach (GridColumn col in masterView.Columns)
                    masterRow["xh_" + col.FieldName] = masterView.GetRowCellValue(i, col);

                dtMerged.Rows.Add(masterRow);


                // A header with no lines is left as a header-only row and the loop moves to the
                // next header.
                if (dtWorkSetMerge.AsEnumerable().Where(w=> ConvertX.ToString(w["MV_NB"])  == masterView.GetRowCellValue(i, "MV_NB").ToString()).Select(s => s).Count() < 1)
                {
                    continue;
                }
                // GRIDDETAIL is rebound to this header's lines so detailView applies its own
                // columns and sort, and the values are read back by row handle. The count check
                // above ensures CopyToDataTable never gets an empty sequence.
                GRIDDETAIL.DataSource = dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["MV_NB"]) == masterView.GetRowCellValue(i, "MV_NB").ToString()).Select(s => s).CopyToDataTable();



                for (int j = 0; j < detailView.DataRowCount; j++)
                {
                    if (j == 0)
                    {
                        foreach (GridColumn col in detailView.Columns)
                            masterRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                    }
                    else
                    {
                        // 2025-12-16 수정됨: detailRow를 별도 DataRow로 생성하고 dtMerged.Rows.Add(detailRow) 위치 조정
                        System.Data.DataRow detailRow = dtMerged.NewRow();
                        foreach (GridColumn col in detailView.Columns)
                            detailRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                        dtMerged.Rows.Add(detailRow);
                    }
                }

            }
            // Puts the on-screen detail table back, since GRIDDETAIL was last bound to the final
            // header's lines.
            GRIDDETAIL.DataSource = dtWorkSetDetail;
            // An off-screen grid used only for export. It gets its own binding context because it
            // sits on no form, and the loops below look up its columns by the xh_ and xl_ names.
            DevExpress.XtraGrid.GridControl tempGrid = new DevExpress.XtraGrid.GridControl();
            DevExpress.XtraGrid.Views.Grid.GridView tempView = new DevExpress.XtraGrid.Views.Grid.GridView(tempGrid);
            // Turning off AutoWidth keeps the copied column widths instead of shrinking columns to
            // fit the page.
            tempView.OptionsPrint.AutoWidth = false;
            tempGrid.MainView = tempView;
            tempGrid.BindingContext = new BindingContext();
            tempGrid.DataSource = dtMerged;





            // iCols counts every master column found, hidden ones included, and serves as the
            // offset for detail column positions. For example, with 5 master columns a detail
            // column at visible index 0 is placed at 5.
            int iCols = 0;
            // Columns are walked in screen order. Hidden columns have VisibleIndex -1, so they
            // sort first.
            foreach (GridColumn sourceCol in masterView.Columns.AsEnumerable().OrderBy(o=>o.VisibleIndex)   )
            {
                GridColumn targetCol = tempView.Columns["xh_" + sourceCol.FieldName];
                if (targetCol != null)
                {
                    // Position, visibility, format, caption, appearance and width are copied so
                    // the WYSIWYG export looks like the on-screen master grid.
                    targetCol.VisibleIndex = sourceCol.VisibleIndex;
                    targetCol.Visible = sourceCol.Visible;
                    targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                    targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                    targetCol.Caption = sourceCol.Caption;
                    targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                    targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                    targetCol.Width = sourceCol.Width;
                    iCols++;
                }
            }
            foreach (GridColumn sourceCol in detailView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {
                GridColumn targetCol = tempView.Columns["xl_" + sourceCol.FieldName];
                if (targetCol != null)
                {
                    // Visible detail columns are placed after the master block. Hidden ones get -1
                    // and stay hidden in the file.
                    targetCol.VisibleIndex = sourceCol.Visible ? iCols + sourceCol.VisibleIndex : -1;
                    targetCol.Visible = sourceCol.Visible;
                    targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                    targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                    targetCol.Caption = sourceCol.Caption;
                    targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                    targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                    targetCol.Width = sourceCol.Width;
                }

            }

            // The file and sheet name come from the caption of the active document in the
            // DocumentManager hosting this control, or from the type name when there is no
            // caption.
            string tabTitle = "";

            // 1) 현재 이 UserControl이 속한 DocumentManager 찾기
            DocumentManager manager = DocumentManager.FromControl(this);

            // 2) 탭이 떠 있다면 그 탭의 타이틀 얻기
            if (manager != null && manager.View.ActiveDocument != null)
            {
                tabTitle = manager.View.ActiveDocument.Caption;
            }

            // 3) 탭 타이틀이 비어 있으면 UserControl 이름을 fallback
            string act = string.IsNullOrEmpty(tabTitle) ? this.GetType().Name : tabTitle;

            // === [2] 파일 이름으로 쓰기 위해 문자열 정제 ===
            // 윈도우 금지문자(\ / : * ? " < > |)는 '-' 로 치환
            string FILE_NAME_prefix = act;
            // Every character Windows forbids in a file name is replaced with '-'.
            foreach (char ch in Path.GetInvalidFileNameChars())
            {
                FILE_NAME_prefix = FILE_NAME_prefix.Replace(ch, '-');
            }
            // The file goes to the user's Downloads folder, named with the prefix and a yyMMdd
            // HHmmss timestamp.
            string sFullPathFileName = Path.Combine(
                KnownFolders.GetPath(KnownFolder.Downloads),
                $"{FILE_NAME_prefix}{DateTime.Now:yyMMdd HHmmss}.xlsx"
            );

            // WYSIWYG export keeps the grid's formatting and shows cell grid lines. The sheet name
            // is the cleaned prefix.
            DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
            options.ShowGridLines = true;
            options.SheetName = FILE_NAME_prefix;

            // The saved file is opened with whatever program the system associates with xlsx, and
            // then the temporary grid is released.
            tempView.ExportToXlsx(sFullPathFileName, options);
            System.Diagnostics.Process.Start(sFullPathFileName);
            tempGrid.Dispose();
            SQL.Clear();
        }

        /// <summary>
        /// Negative handles, for group rows or no focused row, are ignored. The detail call is not
        /// awaited, but it contains no await, so it completes before this handler returns.
        /// </summary>
        private void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int iRow = masterView.FocusedRowHandle;
            if (iRow < 0)
                return;

            DATA_REFLASH_DETAIL(masterView.GetRowCellValue(iRow, "MV_NB").ToString());

        }

        /// <summary>
        /// Pressing Enter or F2 in the search box reruns the header query with the current filters.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            // Reruns the header query with the current dates, department and search text.
            DATA_REFLASH();
        }

        /// <summary>
        /// Same steps as the Excel button: a wait cursor around the export.
        /// </summary>
        private async void TO_EXCEL()
        {
            this.Cursor = Cursors.WaitCursor;
            await DATA_REFLASH_MERGE();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Prints only the rows of dtWorkSet whose CHK is 1, in table order rather than the grid's
        /// sort order. They are built into one workbook and shown in a print preview. The wait
        /// cursor is set only after the selection check, so an empty selection returns without
        /// changing it.
        /// </summary>
        private async System.Threading.Tasks.Task TO_PRINT()
        {
            // 1) 선택한 행만 수집
            var selectedRows = dtWorkSet
                .AsEnumerable()
                .Where(w => w.Field<int>("CHK") == 1)
                .Select(s => s)
                .ToArray();

            if (selectedRows.Length < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("선택한 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            this.Cursor = Cursors.WaitCursor;
            string filename = await PrintBatchMakeHeadOnly(selectedRows);


            // An empty path means the workbook build stopped early, either because the template
            // copy failed or an exception was caught, so nothing is previewed.
            if (filename != "")
            {
                using (DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl())
                {
                    // The preview uses its own control, which the using block disposes after
                    // ShowPrintPreview returns.
                    spreadsheetControl.CreateNewDocument();
                    spreadsheetControl.LoadDocument(filename);
                    spreadsheetControl.ShowPrintPreview();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 대상이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns the saved workbook path, or "" when the template copy fails or any step throws.
        /// The template is copied to Downloads, and its first sheet is cloned once per remaining
        /// header before any sheet is filled. Sheet i is then filled from header i and the lines
        /// queried for it.
        /// </summary>
        private async System.Threading.Tasks.Task<string> PrintBatchMakeHeadOnly(DataRow[] dtHeaders)
        {
            string rtn = "";
            try
            {
                // 1) 원본 템플릿 파일 준비
                string mTempRESULT_REPORT = "CALLETO_REQ_PART.xlsx";
                // The template is found relative to the process's current directory, in its
                // ReportForm subfolder, not relative to the executable's location.
                System.IO.FileInfo mFi = new System.IO.FileInfo(System.Environment.CurrentDirectory + "\\ReportForm\\" + mTempRESULT_REPORT);

                // 2) 저장 경로(Downloads) + 안전한 파일명 만들기
                string mTargetPath = KnownFolders.GetPath(KnownFolder.Downloads);

                // 파일명 금지문자 처리: 날짜 문자열 구하기
                string sPureFileName = $"출고내역서_{DateTime.Now:yyMMdd_HHmmss}";


                // Invalid file-name characters are removed, not replaced. The extension is taken
                // from the template file.
                string invalid = new String(System.IO.Path.GetInvalidFileNameChars());
                foreach (char c in invalid)
                {
                    sPureFileName = sPureFileName.Replace(c.ToString(), "");
                }

                // 최종 저장될 풀 패스(확장자는 원본 템플릿에서 가져옴)
                string mTargetExcelFull = System.IO.Path.Combine(mTargetPath, sPureFileName + mFi.Extension);


                // The copy overwrites an existing file of the same name. On failure the method
                // returns "" right away.
                try
                {
                    // 이미 같은 이름이 있으면 덮어쓰기(3번째 파라미터 true)
                    System.IO.File.Copy(mFi.FullName, mTargetExcelFull, true);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        ex.Message.ToString(),
                        "파일 복사 오류",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    return rtn; // 복사 실패 시 더 진행하지 않음
                }

                // 3) SpreadsheetControl에 저장된 원본 템플릿 로드
                DevExpress.XtraSpreadsheet.SpreadsheetControl SHEET_CONTROLLER   = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                
                SHEET_CONTROLLER.CreateNewDocument();
                SHEET_CONTROLLER.LoadDocument(mTargetExcelFull);

                // 원본 시트들 참조
                var firstSheet = SHEET_CONTROLLER.Document.Worksheets[0];

                // 첫 번째 시트 이름 설정
                firstSheet.Name = dtHeaders[0].Field<string>("MV_NB") ?? "";
                // The first sheet is renamed to the first header's MV_NB before it is cloned.
                firstSheet.ActiveView.ShowGridlines = true;

                // 4) 원본 시트를 (헤더 수 - 1)만큼 복사
                for (int i = 1; i < dtHeaders.Length; i++)
                {
                    // The copies are made while the first sheet is still an unfilled template, so
                    // every sheet starts blank. Sheet i is named after dtHeaders[i], which keeps
                    // the fill loop's index pairing valid.
                    var newSheet = SHEET_CONTROLLER.Document.Worksheets.Add();  // 마지막에 새 시트 추가
                    newSheet.CopyFrom( firstSheet);                              // 원본(첫 시트) 내용 복사
                    newSheet.Name = dtHeaders[i].Field<string>("MV_NB") ?? "";  // 시트 이름 변경
                }

                // 5) 각 시트에 대해:
                //    - 제목, 우측 정보
                //    - 출고 상세를 돌며 상세행에 품번/품명/수량/... 채우기
                //    - 합계행 채우기
                System.Data.DataTable dtWorkSetDetailPrint = new System.Data.DataTable();
                // The builder and result object are reused for every sheet; the builder is cleared
                // at the start of each pass.
                var SQL = new System.Text.StringBuilder();
                RTNSQL rtnSQL = new RTNSQL();

                // A sheet whose query fails or returns no lines is skipped after a message. It
                // stays in the saved file as an unfilled template sheet.
                for (int sheetIndex = 0; sheetIndex < dtHeaders.Length; sheetIndex++)
                {
                    // 현재 시트 핸들
                    var currentSheet = SHEET_CONTROLLER.Document.Worksheets[sheetIndex];
                    var dtHeader = dtHeaders[sheetIndex];


                    // The previous sheet's lines are cleared before this sheet's query result
                    // replaces the table.
                    dtWorkSetDetailPrint.Clear();


                    SQL.Clear();
                    SQL.AppendLine("SELECT A.MV_NB ");
                    SQL.AppendLine(",A.MV_SQ ");
                    SQL.AppendLine(",A.ITEM_CD ");
                    SQL.AppendLine(",I.ITEM_NM ");
                    SQL.AppendLine(",I.ITEM_DC ");
                    SQL.AppendLine(",I.UNIT_DC ");
                    SQL.AppendLine(",ISNULL(RL.REQ_QT,0) AS REQ_QT ");
                    SQL.AppendLine(",A.MV_QT ");
                    SQL.AppendLine(",A.REMARK_DC ");
                    SQL.AppendLine(",A.REQ_NB ");
                    SQL.AppendLine(",A.REQ_SQ ");
                    SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE  A (NOLOCK) ");
                    SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
                    SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L RL (NOLOCK) ON A.REQ_NB = RL.REQ_NB AND A.REQ_SQ = RL.REQ_SQ ");
                    SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H RH (NOLOCK) ON RL.REQ_NB = RH.REQ_NB ");
                    SQL.AppendLine("WHERE A.MV_NB = '" + $"{dtHeader["MV_NB"].ToString().Replace("'", "''")}" + "' ");
                    SQL.AppendLine("ORDER BY A.MV_NB , A.MV_SQ ");

               
                    // Same success rule as the grids: an RTN_CODE above zero means success.
                    rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                    if (rtnSQL.RTN_CODE > 0)
                    {
                        dtWorkSetDetailPrint = rtnSQL.RTN_DATATABLE;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE}{rtnSQL.RTN_MESSAGE}{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue; 
                    }
                    // A null table or a table with no rows gets a message, and this sheet is left
                    // unfilled.
                    if (dtWorkSetDetailPrint == null  || dtWorkSetDetailPrint.Rows.Count < 1 )
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("출력할 출고 내역이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        continue;
                    }


                    // --- 1) 제목(예: B2 셀) ---
                    currentSheet.Cells["B2"].Value = "출고내역서";
                    // 2025-12-16 수정됨: 우측 정보 입력 값 변경 -> "출고창고->창고명", "입고창고->창고명", "목표출고일->출고일"로 수정.
                    currentSheet.Cells["D5"].Value   = $"{dtHeader["WH_FROM_NM"]}";
                    // Header block: the from and to warehouse names, request and move dates
                    // formatted with Korean year, month and day markers, department, user name,
                    // and the move and request numbers.
                    currentSheet.Cells["I5"].Value   = $"{dtHeader["WH_TO_NM"]}";
                    currentSheet.Cells["D6"].Value   = $"{Convert.ToDateTime(dtHeader["REQ_DTD"]):yyyy년MM월dd일}";
                    currentSheet.Cells["I6"].Value   = $"{Convert.ToDateTime(dtHeader["MV_DTD"]):yyyy년MM월dd일}";
                    currentSheet.Cells["D7"].Value   = $"{dtHeader["DEPT_NM"]}";
                    currentSheet.Cells["I7"].Value   = $"{dtHeader["USER_NM"]}";
                    // 2025-12-16 수정됨: 전표번호, 요청번호 값 설정 추가.
                    currentSheet.Cells["D8"].Value  = $"{dtHeader["MV_NB"]}";
                    currentSheet.Cells["I8"].Value  = $"{dtHeader["REQ_NB"]}";

                    // --- 2) 상세 행: 템플릿 10행 바로 아래 새 행을 삽입 ---

                    int detailRowsStart = 10; // 템플릿 기준 시작행
                                              // 처음 행(10)은 템플릿에 이미 존재하니 '값만' 넣고,
                                              // 그 뒤로는 새 행을 '삽입'해서 넣어야 합니다.

                    int iOrg = detailRowsStart;
                    // A line's worksheet row is 10 + rowIndex, counted from zero, so the first
                    // line writes into the template row itself.
                    int rowIndex = 0; // 상세 순번 (0,1,2,...)
                    // Each line after the first inserts cells spanning every used column below the
                    // rows filled so far, which shifts everything beneath down. It copies the
                    // template row's height and the styles of columns A to L, then merges D to E
                    // and F to H again.
                    foreach (DataRow row in dtWorkSetDetailPrint.Rows)
                    {
                        // 실제 워크시트 행 위치: 10 + rowIndex
                        int currentRow = detailRowsStart + rowIndex;

                        // (첫 번째 상세행은 템플릿 10행 그대로 사용)
                        if (rowIndex > 0)
                        {
                            // 템플릿 '10행'을 그대로 복제할 것이므로 바로 아래에 삽입
                            currentSheet.InsertCells(
                                currentSheet.Range.FromLTRB(0, currentRow, currentSheet.Columns.LastUsedIndex, currentRow),
                                InsertCellsMode.ShiftCellsDown
                            );

                            // 템플릿 10행의 행 높이 복사
                            currentSheet.Rows[currentRow].Height = currentSheet.Rows[iOrg].Height;

                            // '원본 10행'(detailRowsStart)의 셀 스타일/병합/서식을 현재 insert행에 복사
                            for (int col = 0; col < 12; col++) // A~L 열 복사
                            {
                                // The source is always row iOrg (10), which stays in place because
                                // every insert happens below it.
                                var sourceCell = currentSheet.Cells[iOrg, col];
                                var targetCell = currentSheet.Cells[currentRow, col];

                                // 각 셀의 스타일까지 함께 복사
                                targetCell.CopyFrom(sourceCell);
                            }


                            // 10행과 같은 병합 구조를 새 행에도 적용
                            currentSheet.MergeCells(currentSheet.Range.FromLTRB(3, currentRow, 4, currentRow)); // D~E
                            // The item name is written in D, inside D to E, and the spec in F,
                            // inside F to H.
                            currentSheet.MergeCells(currentSheet.Range.FromLTRB(5, currentRow, 7, currentRow)); // F~H

                        }


                        // 번호/품번/품명/규격/요청수량/출고수량/비고 열 채우기
                        currentSheet.Cells[currentRow, 1].Value =  Convert.ToDecimal(row["MV_SQ"]);
                        // Zero-based columns: 1 holds the sequence as a number, 2 the item code, 3
                        // the item name, and 5 the spec.
                        currentSheet.Cells[currentRow, 2].Value =   $"{row["ITEM_CD"]}";
                        currentSheet.Cells[currentRow, 3].Value = $"{row["ITEM_NM"]}";
                        

                        currentSheet.Cells[currentRow, 5].Value = $"{row["ITEM_DC"]}";


                        // Column 8 holds the requested quantity, 9 the moved quantity and 10 the
                        // remark.
                        currentSheet.Cells[currentRow, 8].Value = Convert.ToDecimal(row["REQ_QT"]);
                        currentSheet.Cells[currentRow,9].Value  =  Convert.ToDecimal(row["MV_QT"]);
                        currentSheet.Cells[currentRow, 10].Value = $"{row["REMARK_DC"]}";


                        // After the loop, rowIndex equals the number of lines written.
                        rowIndex++;
                    }

                    // --- 3) 합계 행: 상세 다음 줄에 합계 표시 ---
                    int totalRow = detailRowsStart + rowIndex; // 합계를 넣을 실제 행 번호

                    // 합계 행에 상세 10행의 행 높이 적용
                    currentSheet.Rows[totalRow].Height = currentSheet.Rows[iOrg].Height;

                    // 상세 10행의 셀 스타일/병합/서식을 합계 행에 복사
                    for (int col = 0; col < 12; col++) // A~L 열 복사
                    {
                        // The total row is not inserted; it reuses the row that follows the
                        // details and restyles it like the template line. For example, with three
                        // lines the details fill rows 10 to 12, two of them inserted, and the
                        // totals land on row 13, which holds what the template had just below its
                        // detail row.
                        var sourceCell = currentSheet.Cells[iOrg, col];
                        var targetCell = currentSheet.Cells[totalRow, col];

                        // 각 셀의 스타일까지 함께 복사
                        targetCell.CopyFrom(sourceCell);
                    }
                    // 합계 텍스트: (1~7) 열 머지
                    currentSheet.MergeCells(currentSheet.Range.FromLTRB(1, totalRow, 7, totalRow));
                    // B to H are merged for the total label.
                    currentSheet.Cells[totalRow, 1].Value = "합  계";

                    // The totals add up every line returned for this sheet, so they match the
                    // quantities printed above.
                    currentSheet.Cells[totalRow, 8].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["REQ_QT"]));
                    currentSheet.Cells[totalRow, 9].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["MV_QT"]));
                    // The remark cell in the total row is set to "".
                    currentSheet.Cells[totalRow, 10].Value = "";
                }

                // 6) 파일로 저장
                SHEET_CONTROLLER.SaveDocument( mTargetExcelFull);
                // The filled workbook is saved over the copied template, and that path becomes the
                // return value.
                rtn = mTargetExcelFull;


            }
            catch (Exception ex)
            {
                // 필요 시 오류 메시지 출력
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Excel ==> " + ex.Message,
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
            // "" here means either the copy failed or an exception was caught and shown.
            return rtn;
        }
        /// <summary>
        /// Resets the dates as in the Load handler. The department is cleared only when the combo
        /// is editable, so a locked user keeps their department. It also clears the search text and
        /// the filters and sorting of both views, then re-queries.
        /// </summary>
        private void DATA_RESET()
        {
            DTP_MON_FROM.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}01", "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);

            if (CBO_DEPT_CD.Enabled) CBO_DEPT_CD.EditValue = null;
            TXT_SEARCH.Clear();
            masterView.ClearColumnsFilter();
            masterView.ClearSorting();

            detailView.ClearColumnsFilter();
            detailView.ClearSorting();

            DATA_REFLASH();
        }
        private void GRID_SAVE()
        {
            // Saves both layouts under the keys chosen in the Load handler.
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }
        private void GRID_CLEAR()
        {
            // Resets both views to the layout each manager treats as the default.
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }

        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies only the focused cell's display text, so the copied value matches what
            // the grid shows with its format applied.
            if (e.Control && e.KeyCode == Keys.C)
            {
                var _view = sender as GridView;
                if (_view == null) return;

                int rowHandle = _view.FocusedRowHandle;
                GridColumn focusedCol = _view.FocusedColumn;
                int colVisibleIndex = focusedCol.VisibleIndex;  // ✅ -1이면 선택 안 된 상태

                // Copying needs a real data row and a column that is shown.
                if (rowHandle >= 0 && colVisibleIndex >= 0)
                {
                    try
                    {
                        string cellText = _view.GetRowCellDisplayText(rowHandle, focusedCol);
                        Clipboard.SetText(cellText);
                    }
                    catch
                    {
                        // If setting the clipboard fails, it is cleared so no stale text remains.
                        Clipboard.Clear();
                    }
                    // The key is marked handled only when this handler did the copy.
                    e.Handled = true;
                }
            }
        }

        private async void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            // Wait cursor around the export, restored after the export finishes.
            this.Cursor = Cursors.WaitCursor;
            await DATA_REFLASH_MERGE();
            this.Cursor = Cursors.Default;
        }

        private async void BTN_PRINT_Click(object sender, EventArgs e)
        {
            // Printing sets and restores its own wait cursor.
            await TO_PRINT();

        }


        // 2025-12-16: 출고 취소 기능 추가
        private void BTN_ISU_CANCEL_Click(object sender, EventArgs e)
        {
            // 그리드 편집 종료
            masterView.CloseEditor();
            // Commits a checkbox still being edited into dtWorkSet before CHK is read.
            masterView.UpdateCurrentRow();

            // 데이터 유무 체크
            if (dtWorkSet == null || dtWorkSet.Rows.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("취소할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 선택된 행 체크
            List<string> selectedMV_NB = dtWorkSet.AsEnumerable()
                .Where(w => w.RowState != DataRowState.Deleted && Convert.ToInt32(w["CHK"]) == 1)
                .Select(s => ConvertX.ToString(s["MV_NB"]))
                .Distinct()
                .Where(w => !string.IsNullOrEmpty(w))
                .ToList();

            // Numbers come from checked, non-deleted rows, with duplicates and empty values
            // removed, so the count in the prompt is the number of distinct moves.
            if (selectedMV_NB.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("선택한 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 확인 메시지
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                $"선택한 {selectedMV_NB.Count}건의 출고를 취소하시겠습니까?\n(출고 상세내역이 삭제됩니다)",
                "확인",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // DELETE 쿼리: 출고 상세 내역 삭제
            System.Text.StringBuilder deleteSQL = new System.Text.StringBuilder();
            // Only the move lines are deleted; the move headers stay. Because the header query
            // keeps only headers that have lines, the cancelled moves vanish from the list after
            // the refresh.
            deleteSQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE ");
            deleteSQL.AppendLine("WHERE MV_NB IN (" + String.Join(",", selectedMV_NB.Select(x => "'" + x.Replace("'", "''") + "'")) + ") ");

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The returned count decides the message. Zero affected rows gives a warning
                // instead of the completion notice.
                int rowsAffected = proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), deleteSQL.ToString());
                if (rowsAffected > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("출고 취소가 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("삭제된 출고 내역이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "출고 취소 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // After an error the method returns without clearing or refreshing the grids.
                return;
            }
            finally
            {
                // Runs on every path, including the early return after an error, so the cursor is
                // always restored.
                this.Cursor = Cursors.Default;
                deleteSQL.Clear();
                deleteSQL = null;
            }

            // 하단 상세 그리드 초기화
            dtWorkSetDetail?.Clear();

            // 상단 그리드 재조회
            DATA_REFLASH();
        }
    }
}
