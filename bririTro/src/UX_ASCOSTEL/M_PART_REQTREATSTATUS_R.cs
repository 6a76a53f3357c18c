/*
 * Lists part move headers for requests of kind 'R' within a date range, optionally narrowed by
 * department and a search text, in a master grid, and shows the lines of the focused header in a
 * detail grid. On load the control points the SOAP proxy at the user's service URL, sets the range
 * from the first of the current month to today, restores both grid layouts, fills the department
 * combo and runs the first master query. Moving the master focus re-queries the detail grid for
 * that row's MV_NB. The Excel button flattens every master row shown and its lines into one
 * exported workbook. The print button fills one copy of a spreadsheet template per checked row and
 * opens a print preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Diagnostics;

using IMCS = bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraCharts;

using Table = System.Data.DataTable;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQTREATSTATUS_R : DevExpress.XtraEditors.XtraUserControl
    {
        //전역변수
        public IMCS.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Master rows bound to GRID; the object is replaced by each successful query, and its CHK
        /// column drives which rows are printed.
        /// </summary>
        public Table dtWorkSet;
        /// <summary>
        /// Lines of the focused master row, bound to GRIDDETAIL and replaced on each successful
        /// detail query.
        /// </summary>
        public Table dtWorkSetDetail;
        public IMCS.TB_COM_USER userInfo = null;

        /// <summary>
        /// Extra user row fetched in COMBO_DATA_INIT; only its DEPT_CD column is read, to lock and
        /// filter the department.
        /// </summary>
        private System.Data.DataRow userInfoMore = null;
        /// <summary>
        /// Layout store for the master view, keyed by the class name.
        /// </summary>
        GridLayoutManager layoutManager;
        /// <summary>
        /// Layout store for the detail view; the "_detail" suffix keeps its key apart from the
        /// master layout's key.
        /// </summary>
        GridLayoutManager layoutManagerDetail;



        /// <summary>
        /// Only stores the user; the proxy and tables are created in the Load handler, so no query
        /// can run before Load.
        /// </summary>
        public M_PART_REQTREATSTATUS_R(IMCS.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            this.userInfo = paramUserInfo;
        }

        /// <summary>
        /// The order matters: the proxy and empty tables must exist before COMBO_DATA_INIT, which
        /// ends by running DATA_REFLASH and clearing dtWorkSet.
        /// </summary>
        private async void M_PART_REQTREATSTATUS_R_Load(object sender, EventArgs e)
        {
            this.proxyService = new IMCS.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Each session talks to the endpoint named in the user's SERVICE_URL_SOAP rather than
            // the one in the client configuration.
            this.proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            this.layoutManager = new GridLayoutManager(this.masterView, this.GetType().Name ?? "");
            this.layoutManagerDetail = new GridLayoutManager(this.detailView, this.GetType().Name + "_detail");


            // The format writes the current year and month followed by "01", and parsing that back
            // gives midnight on the first day of the current month.
            this.DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            // Round-tripping through "yyyyMMdd" drops the time of day, so the upper bound is today
            // at midnight.
            this.DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            // Empty tables give DATA_REFLASH and DATA_REFLASH_DETAIL something to Clear before the
            // first query result replaces them.
            this.dtWorkSet = new Table();
            this.dtWorkSetDetail = new Table();

            // Layouts are restored before any data is bound to the views.
            this.layoutManager.LoadLayout();
            this.layoutManagerDetail.LoadLayout();

            COMBO_DATA_INIT();
        }


        #region "Data Set"
        /// <summary>
        /// Sets the department combo's lock and list, then runs the first master search, so a
        /// locked user's first result is already filtered to their department.
        /// </summary>
        private void COMBO_DATA_INIT( )//
        {

            // Returns a row whose DEPT_CD column is used below for both the combo value and the
            // SQL filter.
            this.userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(this.userInfo, "calleto");

            // Users whose AUTH_CD is one of the six listed codes may pick any department; every
            // other user gets the combo fixed to their own department and disabled.
            if ( !(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" ||
                userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70" ) )
            {
                    this.CBO_DEPT_CD.EditValue = string.Format("{0}", this.userInfoMore["DEPT_CD"]);
                    this.CBO_DEPT_CD.Enabled = false;
            }


            var SQL = new System.Text.StringBuilder();
            SQL.Clear();
            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            // The ".." form reaches the default schema of the database named by INFDB_NAME, and
            // NOLOCK reads without taking shared locks.
            SQL.AppendLine("FROM " + this.userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department '0000' is never offered in the list.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            // The disabled state set above also narrows the list to the user's own department, so
            // the fixed value is the only choice.
            if (this.CBO_DEPT_CD.Enabled == false)
            {
                // Single quotes in the value are doubled so they stay inside the SQL string
                // literal.
                SQL.AppendLine(string.Format("AND DEPT_CD = '{0}' ", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }
            SQL.AppendLine("ORDER BY DEPT_CD ");
            // COMBO DATA SOURCE
            this.CBO_DEPT_CD.Properties.DataSource = this.proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            // Runs after the combo value is set, so the first search already uses the department
            // filter.
            this.DATA_REFLASH();
        }
        #endregion



        #region "작업부"
        /// <summary>
        /// Builds and runs the master query, binds the result to GRID, then loads the lines of the
        /// first row; it is called from setup, the select button, Enter/F2 in the search box and
        /// DATA_RESET.
        /// </summary>
        private async void DATA_REFLASH()
        {
            // The wait cursor is restored at the end whether the query succeeds or fails.
            Cursor = Cursors.WaitCursor;
            this.dtWorkSet.Clear();

            var SQL = new System.Text.StringBuilder();
            SQL.Clear();
            // MODE and CHK are constant columns added to every row; CHK starts at 0 and is read as
            // an int by TO_PRINT to find checked rows.
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", 0 AS CHK ");
            // ORDER BY (SELECT NULL) numbers the rows 1..n without tying the numbering to any
            // column.
            SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROW_NUM ");
            SQL.AppendLine(", A.MV_NB ");
            SQL.AppendLine(", A.MV_DT ");
            // MV_DT is compared as yyyyMMdd text below; style 112 converts it to a datetime
            // column, MV_DTD, which the print sheet formats.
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
            // REQ_DTD is the datetime printed in cell D6 of each print sheet.
            SQL.AppendLine(", CONVERT(DATETIME,RH.REQ_DT) AS REQ_DTD ");
            SQL.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER A (NOLOCK) ");
            // Joining to the distinct MV_NB values of the line table keeps only headers with at
            // least one line, and grouping keeps each header to one row however many lines it has.
            SQL.AppendLine("INNER JOIN (SELECT MV_NB FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE (NOLOCK) GROUP BY MV_NB ) AC ON A.MV_NB = AC.MV_NB ");
            // Left joins keep the header when the request header is missing, but the REQ_FG = 'R'
            // filter below then drops those rows, since ISNULL turns a missing REQ_FG into ''.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H RH (NOLOCK) ON  A.REQ_NB = RH.REQ_NB  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON  RH.RESNO = U.RESNO  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON  RH.DEPT_CD = D.DEPT_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON A.WH_FROM = WF.WH_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON A.WH_TO = WT.WH_CD    ");
            // Both dates are formatted as yyyyMMdd and compared as text, so both ends of the range
            // are included.
            SQL.AppendLine(string.Format("WHERE A.MV_DT >= '{0:yyyyMMdd}' AND A.MV_DT <= '{1:yyyyMMdd}'  ", this.DTP_MON_FROM.EditValue, this.DTP_MON_TO.EditValue));
            SQL.AppendLine("  AND ISNULL(RH.REQ_FG,'') = 'R' ");
            // string.Format turns a null combo value into "", so an empty combo searches every
            // department.
            if (!string.IsNullOrEmpty(string.Format("{0}", this.CBO_DEPT_CD.EditValue)))
            {
                SQL.AppendLine(string.Format("  AND ISNULL(RH.DEPT_CD,'') = '{0}' ", string.Format("{0}", CBO_DEPT_CD.EditValue).Replace("'", "''")));
            }
            // Any non-empty search text is matched as a substring of the request number,
            // department code or RESNO.
            if (this.TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine("AND ( ISNULL(A.REQ_NB,'') LIKE '%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(RH.DEPT_CD,'') LIKE '%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(RH.RESNO,'') LIKE '%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" ) ");
            }
            SQL.AppendLine(" ORDER BY A.MV_NB, A.MV_DT ");

            var rtnSQL = new IMCS.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            // A positive RTN_CODE counts as success; anything else shows the code, message and
            // detail, and passes the original SQL to ErrorLogger.ClipString.
            if ( rtnSQL.RTN_CODE > 0 )
            {
                this.dtWorkSet.Clear();
                // The table reference is replaced by the service result, so the earlier Clear
                // empties only the old table, and the grid is rebound to the new one.
                this.dtWorkSet = rtnSQL.RTN_DATATABLE;
                this.GRID.DataSource = this.dtWorkSet;

                if ( this.dtWorkSet != null && this.dtWorkSet.Rows.Count > 0 )
                {
                    // Rows come in MV_NB, MV_DT order, so the lines shown first belong to the
                    // lowest move number; awaiting keeps the wait cursor on until the detail query
                    // has run.
                    await DATA_REFLASH_DETAIL( this.dtWorkSet.AsEnumerable().Select(s => s.Field<string>("MV_NB")).First() );
                }
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ErrorLogger logger = new ErrorLogger();
                logger.ClipString(rtnSQL.RTN_SQL_ORG, true);
                logger = null;
            }

            Cursor = Cursors.Default;
            SQL.Clear();
        }


        /// <summary>
        /// Queries the lines of one move number, joined to the request line for RCP_NB and REQ_QT
        /// and to the item master for names, and binds them to GRIDDETAIL.
        /// </summary>
        private async Task DATA_REFLASH_DETAIL( string paramMV_NB )
        {
            this.dtWorkSetDetail.Clear();

            var SQL = new System.Text.StringBuilder();
            SQL.Clear();
            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.MV_NB ");
            SQL.AppendLine(",A.MV_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            // ISNULL gives '' and 0 when a move line has no matching request line.
            SQL.AppendLine(",ISNULL(RL.RCP_NB,'') AS RCP_NB ");
            SQL.AppendLine(",ISNULL(RL.REQ_QT,0) AS REQ_QT ");
            SQL.AppendLine(",A.MV_QT ");
            SQL.AppendLine(",CONVERT(DATETIME,M.MV_DT,112) AS MV_DTD ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine(",A.REQ_NB ");
            SQL.AppendLine(",A.REQ_SQ ");
            SQL.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE  A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER M (NOLOCK) ON A.MV_NB = M.MV_NB");
            // A request line is matched on both REQ_NB and REQ_SQ, so each move line joins to at
            // most the one request line with that pair.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L RL (NOLOCK) ON A.REQ_NB = RL.REQ_NB AND A.REQ_SQ = RL.REQ_SQ ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H RH (NOLOCK) ON RL.REQ_NB = RH.REQ_NB ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            // A null move number becomes '', with quotes doubled as in the other queries.
            SQL.AppendLine("WHERE A.MV_NB = '" + (paramMV_NB ?? "").Replace("'", "''") + "' ");
            SQL.AppendLine("ORDER BY A.MV_NB , A.MV_SQ ");

            var rtnSQL = new IMCS.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if ( rtnSQL.RTN_CODE > 0 )
            {
                this.dtWorkSetDetail.Clear();
                this.dtWorkSetDetail = rtnSQL.RTN_DATATABLE;
                this.GRIDDETAIL.DataSource = this.dtWorkSetDetail;
            }
            else
            {
                // On failure the detail grid keeps its previous binding and no SQL is logged.
                XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SQL.Clear();
        }


        /// <summary>
        /// Exports every master row as shown in masterView, with its lines placed beside and below
        /// it, to one .xlsx file in Downloads, then opens the file.
        /// </summary>
        private async Task DATA_REFLASH_MERGE()
        {
            // ## 작업데이터

            if (dtWorkSet.AsEnumerable().Count() < 1)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다.");
                return;
            }
            List<string> selectedMV_NB = new List<string>();
            // Collects the MV_NB of every master row, whether checked or not.
            foreach (string currentElement in this.dtWorkSet.AsEnumerable().Select(x => ConvertX.ToString(x["MV_NB"])))
            {
                selectedMV_NB.Add(currentElement);
            }
            Table dtWorkSetMerge = new Table();
            dtWorkSetMerge.Clear();
            var SQL = new System.Text.StringBuilder();
            SQL.Clear();
            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.MV_NB ");
            SQL.AppendLine(",A.MV_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",ISNULL(RL.RCP_NB,'') AS RCP_NB ");
            SQL.AppendLine(",ISNULL(RL.REQ_QT,0) AS REQ_QT ");
            SQL.AppendLine(",A.MV_QT ");
            SQL.AppendLine(",CONVERT(DATETIME,M.MV_DT,112) AS MV_DTD ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine(",A.REQ_NB ");
            SQL.AppendLine(",A.REQ_SQ ");
            SQL.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE  A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER M (NOLOCK) ON A.MV_NB = M.MV_NB");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L RL (NOLOCK) ON A.REQ_NB = RL.REQ_NB AND A.REQ_SQ = RL.REQ_SQ ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H RH (NOLOCK) ON RL.REQ_NB = RH.REQ_NB ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            // Builds an IN list of quoted, quote-doubled values; for example, rows M1 and M2 give
            // IN ('M1','M2' ).
            SQL.AppendLine("WHERE A.MV_NB IN (" + string.Join(",", selectedMV_NB.Select(x => "'" + (x ?? "").Replace("'", "''") + "'"))+ " ) ");
            SQL.AppendLine("ORDER BY A.MV_NB , A.MV_SQ ");

            var rtnSQL = new IMCS.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetMerge.Clear();
                dtWorkSetMerge = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed line query ends the export without writing a file.
                return;
            }


            // Master columns are added with an "xh_" prefix and detail columns with "xl_", so a
            // field present in both views, such as MV_NB or REQ_NB, becomes two separate columns.
            Table dtMerged = new Table();
            //####### masterView의 컬럼 구조 복사
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in masterView.Columns)
            {
                dtMerged.Columns.Add("xh_" + col.FieldName, col.ColumnType);
            }
            //####### detailView의 컬럼 구조 추가
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
            {
                if (!dtMerged.Columns.Contains(col.FieldName))
                {
                    dtMerged.Columns.Add("xl_" + col.FieldName, col.ColumnType);
                }
            }
            //####### 병합
            for (int i = 0; i < masterView.DataRowCount; i++)
            {
                DataRow masterRow = dtMerged.NewRow();

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in masterView.Columns)
                    masterRow["xh_" + col.FieldName] = masterView.GetRowCellValue(i, col);

                dtMerged.Rows.Add(masterRow);

                // Picks this master's lines from the single merged query by comparing MV_NB as
                // strings.
                var relatedDetails = dtWorkSetMerge.AsEnumerable()
                    .Where(w => ConvertX.ToString(w["MV_NB"]) == masterView.GetRowCellValue(i, "MV_NB").ToString())
                    .Select(s => s);
                // A master with no lines still keeps its own row in the export.
                if ( relatedDetails.Count() < 1 ) continue;

                // The lines are bound to GRIDDETAIL only so their values can be read through
                // detailView in that view's order; the binding is put back after the loop.
                GRIDDETAIL.DataSource = relatedDetails.CopyToDataTable();
                for (int j = 0; j < detailView.DataRowCount; j++)
                {
                    if (j == 0)
                    {
                        // 첫 번째 detail은 master row와 같은 row에 넣기
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
                            masterRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                    }
                    else
                    {
                        // 두 번째 detail부터는 새 row 만들어서 master 값 빈칸으로
                        DataRow detailRow = dtMerged.NewRow();
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
                            detailRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                        dtMerged.Rows.Add(detailRow);
                    }
                }
            }

            // Restores the detail grid to the focused master row's lines after the temporary
            // bindings made above.
            this.GRIDDETAIL.DataSource = this.dtWorkSetDetail;

            // 가상 GridControl 생성
            DevExpress.XtraGrid.GridControl tempGrid = new DevExpress.XtraGrid.GridControl();
            DevExpress.XtraGrid.Views.Grid.GridView tempView = new DevExpress.XtraGrid.Views.Grid.GridView(tempGrid);
            tempView.OptionsPrint.AutoWidth = false;
            tempGrid.MainView = tempView;
            // The grid is not placed on a form, so it is given its own BindingContext for the
            // DataSource binding to work.
            tempGrid.BindingContext = new BindingContext();
            tempGrid.DataSource = dtMerged;

            //#### 컬럼 편집 (Grid 형식 그대로 반영)
            int iCols = 0;
            // Copies order, visibility, format, caption, appearance and width from each master
            // column to its xh_ twin; iCols counts every matched master column, hidden ones
            // included.
            foreach (DevExpress.XtraGrid.Columns.GridColumn sourceCol in masterView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {

                DevExpress.XtraGrid.Columns.GridColumn targetCol = tempView.Columns["xh_" + sourceCol.FieldName];
                if (targetCol != null)
                {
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
            // Detail columns are shifted past the master columns by iCols so they come to their
            // right; hidden detail columns get -1.
            foreach (DevExpress.XtraGrid.Columns.GridColumn sourceCol in detailView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {

                DevExpress.XtraGrid.Columns.GridColumn targetCol = tempView.Columns["xl_" + sourceCol.FieldName];
                if (targetCol != null)
                {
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

            //#### 파일 저장

            string tabTitle = "";

            // The file prefix is the caption of the active document tab in the hosting
            // DocumentManager, or the class name when there is no such tab.
            var manager = DevExpress.XtraBars.Docking2010.DocumentManager.FromControl(this);
            if (manager != null && manager.View.ActiveDocument != null)
            {
                tabTitle = manager.View.ActiveDocument.Caption;
            }

            string act = string.IsNullOrEmpty(tabTitle) ? this.GetType().Name : tabTitle;
            string FILE_NAME_prefix = act ?? "";
            // Every character not allowed in a file name is replaced with '-', and the same prefix
            // is used as the sheet name.
            foreach (char invalidChar in Path.GetInvalidFileNameChars())
            {
                FILE_NAME_prefix = FILE_NAME_prefix.Replace(invalidChar, '-');
            }
            // The name is the prefix plus a "yyMMdd HHmmss" timestamp and .xlsx, placed in the
            // folder that KnownFolders returns for Downloads.
            string sFullPathFileName = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", FILE_NAME_prefix, DateTime.Now));
            DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            // WYSIWYG export writes the view as laid out, so the column order, captions, widths
            // and formats set above carry into the sheet.
            options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
            options.ShowGridLines = true;
            options.SheetName = FILE_NAME_prefix; // 시트 이름 지정
            tempView.ExportToXlsx(sFullPathFileName, options);

            // The saved file path is handed to Process.Start, and the off-screen grid is disposed
            // afterwards.
            Process.Start(sFullPathFileName);
            tempGrid.Dispose();
            SQL.Clear();
        }

        #endregion
        #region "Button Event"

        /// <summary>
        /// Negative handles are skipped, so rows that are not data rows do not trigger a detail
        /// query.
        /// </summary>
        private void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int rowHandle = masterView.FocusedRowHandle;
            if (rowHandle < 0) return;

            DATA_REFLASH_DETAIL(masterView.GetRowCellValue(rowHandle, "MV_NB").ToString());
        }

        #endregion

        /// <summary>
        /// Enter or F2 in the search box re-runs the master query with the current filters.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                this.DATA_REFLASH();
            }
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            this.DATA_REFLASH();
        }

        /// <summary>
        /// Runs the Excel export with the wait cursor shown, in the same way as BTN_EXCEL_Click.
        /// </summary>
        private async  void TO_EXCEL()
        {
            Cursor = Cursors.WaitCursor;

            await DATA_REFLASH_MERGE();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Prints only the rows whose CHK is 1; with none checked, it shows a message and builds
        /// nothing.
        /// </summary>
        private async void TO_PRINT()
        {
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).Count() < 1)
            {
                XtraMessageBox.Show("선택한 데이터가 없습니다.");
                return;
            }

            Cursor = Cursors.WaitCursor;
            // The checked rows are passed in table order, which becomes the worksheet order of the
            // report.
            var filename = await PrintBatchMakeHeadOnly(
                this.dtWorkSet.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).ToArray()
            );

            if (string.IsNullOrEmpty(filename) == false)
            {
                // The saved workbook is loaded into a new SpreadsheetControl for print preview,
                // and the control is disposed when the using block ends.
                using (DevExpress.XtraSpreadsheet.SpreadsheetControl localreport = new DevExpress.XtraSpreadsheet.SpreadsheetControl())
                {
                    localreport.CreateNewDocument();
                    localreport.LoadDocument(filename);
                    localreport.ShowPrintPreview();
                }
            }
            else { XtraMessageBox.Show("출력할 대상이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the report template into Downloads, makes one worksheet per header, fills each
        /// with that header's fields and lines plus a total row, saves the file and returns its
        /// path, or "" when copying or any later step throws.
        /// </summary>
        private async Task<string> PrintBatchMakeHeadOnly(DataRow[] dtHeaders)
        {
            string rtn = "";
            try
            {
                string mTempRESULT_REPORT = "CALLETO_REQ_PART_R.xlsx";
                DateTime mdtNow = DateTime.Now;

                // The template is looked up under ReportForm in the process's current directory,
                // not the folder of the executable.
                FileInfo mFi = new FileInfo(Environment.CurrentDirectory + @"\ReportForm\" + mTempRESULT_REPORT);
                string mFullPath = mFi.FullName;
                string mDirectory = mFi.DirectoryName;
                string mFileName = mFi.Name;
                string mExt = mFi.Extension;

                string mTargetPath = KnownFolders.GetPath(KnownFolder.Downloads);

                // The timestamp goes to the second, so two prints within the same second share one
                // name and the copy below overwrites the earlier file.
                string sPureFileName = $"반납입고내역서_{DateTime.Now:yyMMdd_HHmmss}";
                string invalidChars = new string(Path.GetInvalidFileNameChars());
                foreach (char c in invalidChars)
                {
                    sPureFileName = sPureFileName.Replace(c.ToString(), ""); // 또는 replacement char 로 대체
                }
                string mTargetExcelFull = Path.Combine(mTargetPath, sPureFileName + mExt);
                string mTargetPDFFull = Path.Combine(mTargetPath, sPureFileName + ".pdf");
                string mTargetXPSFull = Path.Combine(mTargetPath, sPureFileName + ".xps");

                try
                {
                    // When the copy fails, the message is shown and "" is returned, so TO_PRINT
                    // shows its no-target warning.
                    File.Copy(mFullPath, mTargetExcelFull, overwrite: true);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message.ToString(), "파일 복사 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return rtn;
                }
                // SpreadsheetControl 객체 생성
                DevExpress.XtraSpreadsheet.SpreadsheetControl SHEET_CONTROLLER = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                SHEET_CONTROLLER.CreateNewDocument();
                SHEET_CONTROLLER.LoadDocument(mTargetExcelFull);

                // dtHeaders has at least one row, because TO_PRINT checks this first; the first
                // sheet is renamed to that row's MV_NB.
                DevExpress.Spreadsheet.Worksheet firstSheet = SHEET_CONTROLLER.Document.Worksheets[0];
                firstSheet.Name = dtHeaders[0].Field<string>("MV_NB") ?? "";
                firstSheet.ActiveView.ShowGridlines = true;
                // All copies are made from the still-empty template sheet before any filling, so
                // every sheet starts from the same blank layout.
                for (int i = 1; i < dtHeaders.Length; i++)
                {
                    DevExpress.Spreadsheet.Worksheet newSheet = SHEET_CONTROLLER.Document.Worksheets.Add();
                    newSheet.CopyFrom(firstSheet);
                    newSheet.Name = dtHeaders[i].Field<string>("MV_NB") ?? "";
                }


                Table dtWorkSetDetailPrint = new Table();
                var SQL = new System.Text.StringBuilder();
                IMCS.RTNSQL rtnSQL = new IMCS.RTNSQL();

                // Sheets were added in header order, so sheet i belongs to header i.
                for (int sheetIndex = 0; sheetIndex < dtHeaders.Length; sheetIndex++)
                {
                    DevExpress.Spreadsheet.Worksheet currentSheet = SHEET_CONTROLLER.Document.Worksheets[sheetIndex];
                    DataRow dtHeader = dtHeaders[sheetIndex];
                    dtWorkSetDetailPrint.Clear();

                    #region 상세 데이터 조회
                    SQL.Clear();
                    SQL.AppendLine("SELECT A.MV_NB ");
                    SQL.AppendLine(",A.MV_SQ ");
                    SQL.AppendLine(",A.ITEM_CD ");
                    SQL.AppendLine(",I.ITEM_NM ");
                    SQL.AppendLine(",I.ITEM_DC ");
                    SQL.AppendLine(",I.UNIT_DC ");
                    SQL.AppendLine(",RL.REQ_QT ");
                    SQL.AppendLine(",A.MV_QT ");
                    SQL.AppendLine(",A.REMARK_DC ");
                    SQL.AppendLine(",A.REQ_NB ");
                    SQL.AppendLine(",A.REQ_SQ ");
                    SQL.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE  A (NOLOCK) ");
                    SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
                    SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L RL (NOLOCK) ON A.REQ_NB = RL.REQ_NB AND A.REQ_SQ = RL.REQ_SQ ");
                    SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H RH (NOLOCK) ON RL.REQ_NB = RH.REQ_NB ");
                    SQL.AppendLine("WHERE A.MV_NB = '" + dtHeader["MV_NB"].ToString().Replace("'", "''") + "' ");
                    SQL.AppendLine("ORDER BY A.MV_NB , A.MV_SQ ");

                    rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                    if (rtnSQL.RTN_CODE > 0)
                    {
                        dtWorkSetDetailPrint = rtnSQL.RTN_DATATABLE;
                    }
                    else
                    {
                        XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // When the query fails, this header's sheet stays an unfilled template
                        // copy and the loop goes on to the next header.
                        continue;
                    }
                    #endregion


                    // A header with no lines also leaves its sheet as an unfilled template and
                    // shows one notice per such header.
                    if (dtWorkSetDetailPrint == null || dtWorkSetDetailPrint.Rows.Count < 1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("출력할 출고 내역이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        #region "헤더"
                        // Header fields go into fixed cells of the template layout, with from/to
                        // warehouse in row 5, request and move dates in row 6, department and user
                        // in row 7, and move and request numbers in row 8.
                        currentSheet.Cells["B2"].Value = "반납입고내역서";
                        currentSheet.Cells["D5"].Value = string.Format("{0}", dtHeader["WH_FROM_NM"]);
                        currentSheet.Cells["I5"].Value = string.Format("{0}", dtHeader["WH_TO_NM"]);
                        currentSheet.Cells["D6"].Value = string.Format("{0:yyyy년MM월dd일}", Convert.ToDateTime(dtHeader["REQ_DTD"]));
                        currentSheet.Cells["I6"].Value = string.Format("{0:yyyy년MM월dd일}", Convert.ToDateTime(dtHeader["MV_DTD"]));
                        currentSheet.Cells["D7"].Value = string.Format("{0}", dtHeader["DEPT_NM"]);
                        currentSheet.Cells["I7"].Value = string.Format("{0}", dtHeader["USER_NM"]);
                        currentSheet.Cells["D8"].Value = string.Format("{0}", dtHeader["MV_NB"]);
                        currentSheet.Cells["I8"].Value = string.Format("{0}", dtHeader["REQ_NB"]);
                        #endregion

                        #region "디테일"
                        // Indexes are zero-based, so 12 is spreadsheet row 13, the template's
                        // first line row; iOrg keeps that row as the style source for every later
                        // row.
                        int detailRowsStart = 12;
                        int iOrg = detailRowsStart;
                        int rowIndex = 0;
                        foreach (DataRow dr in dtWorkSetDetailPrint.Rows)
                        {
                            int currentRow = detailRowsStart + rowIndex;

                            // ✅ 행 삽입 (2번째 행부터 insert)
                            if (rowIndex > 0)
                            {
                                // For the second and later lines a row is inserted and the cells
                                // below shift down; with three lines, the lines land at indexes
                                // 12, 13 and 14.
                                currentSheet.InsertCells(currentSheet.Range.FromLTRB(0, currentRow, currentSheet.Columns.LastUsedIndex, currentRow), DevExpress.Spreadsheet.InsertCellsMode.ShiftCellsDown);

                                // 주요 컬럼들만 복사 (A~L)
                                currentSheet.Rows[currentRow].Height = currentSheet.Rows[iOrg].Height;
                                // Copying columns A–L from the first line row brings its style and
                                // height, and the values that differ are overwritten just below.
                                for (int col = 0; col < 12; col++)
                                {
                                    var sourceCell = currentSheet.Cells[iOrg, col];
                                    var targetCell = currentSheet.Cells[currentRow, col];
                                    targetCell.CopyFrom(sourceCell); // 셀 전체 복사 (스타일 포함)
                                }
                                // ✅ 행병합 재적용 (원본 시트 설정 기준)
                                currentSheet.MergeCells(currentSheet.Range.FromLTRB(3, currentRow, 4, currentRow)); // c5:d5 (D-E)
                                currentSheet.MergeCells(currentSheet.Range.FromLTRB(5, currentRow, 7, currentRow)); // e5:g5 (F-H) 
                            }

                            // Column indexes are zero-based, so 1 is B (number), 2 is C (item
                            // code), 3 is D (name), 5 is F (description), 8 is I, 9 is J and 10 is
                            // K (remark).
                            currentSheet.Cells[currentRow, 1].Value = Convert.ToDecimal(dr["MV_SQ"]);       // No
                            currentSheet.Cells[currentRow, 2].Value = string.Format("{0}", dr["ITEM_CD"]);
                            currentSheet.Cells[currentRow, 3].Value = string.Format("{0}", dr["ITEM_NM"]);
                            currentSheet.Cells[currentRow, 5].Value = string.Format("{0}", dr["ITEM_DC"]);
                            // This query takes RL.REQ_QT without ISNULL, so it is null when the
                            // request line is missing, which is why it goes through ConvertX
                            // rather than Convert.
                            currentSheet.Cells[currentRow, 8].Value = ConvertX.ToDecimal(dr["REQ_QT"]);      // 요청수량
                            currentSheet.Cells[currentRow, 9].Value = Convert.ToDecimal(dr["MV_QT"]);      // 출고수량
                            currentSheet.Cells[currentRow, 10].Value = string.Format("{0}", dr["REMARK_DC"]);

                            rowIndex++;
                        }
                        #endregion 디테일

                        #region 최종 합계
                        // The total row is not inserted but written over the row right after the
                        // last line; with three lines it is index 15, and with one line it is
                        // index 13.
                        int totalRow = detailRowsStart + rowIndex; // ✅ 반복문 밖에서 rowIndex 기준으로 합계 행 위치 지정
                        currentSheet.Rows[totalRow].Height = currentSheet.Rows[iOrg].Height;
                        for (int col = 0; col < 12; col++)
                        {
                            var sourceCell = currentSheet.Cells[iOrg, col];
                            var targetCell = currentSheet.Cells[totalRow, col];
                            targetCell.CopyFrom(sourceCell); // 셀 전체 복사 (스타일 포함)
                        }
                        // ✅ 행병합 재적용 (원본 시트 설정 기준)
                        currentSheet.MergeCells(currentSheet.Range.FromLTRB(1, totalRow, 7, totalRow));

                        currentSheet.Cells[totalRow, 1].Value = "합  계";
                        // Both totals are summed over all lines of this sheet only.
                        currentSheet.Cells[totalRow, 8].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["REQ_QT"]));      // 요청수량
                        currentSheet.Cells[totalRow, 9].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["MV_QT"]));      // 출고수량
                        currentSheet.Cells[totalRow, 10].Value = "";
                    }
                    #endregion
                }

                // Saves over the copy in Downloads; the template itself is never changed.
                SHEET_CONTROLLER.SaveDocument(mTargetExcelFull);

                rtn = mTargetExcelFull;
            }
            catch (Exception ex)
            {
                // Any other exception shows its message and returns "", so no preview is opened.
                XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return rtn;
            }

            return rtn;
        }


        #region "General"
        /// <summary>
        /// A locked department combo keeps its value, so users limited to one department stay
        /// filtered after a reset; the search text is cleared and the query re-run.
        /// </summary>
        private void DATA_RESET()
        {
            if (this.CBO_DEPT_CD.Enabled) this.CBO_DEPT_CD.EditValue = null;
            this.TXT_SEARCH.Clear();

            this.DATA_REFLASH();
        }

        /// <summary>
        /// Saves both grid layouts under their separate keys.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }

        /// <summary>
        /// Resets both grid layouts.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }
        #endregion

        /// <summary>
        /// Ctrl+C copies only the focused cell's display text, and e.Handled stops the grid from
        /// running its own copy.
        /// </summary>
        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null) return;

                int focusedRowHandle = view.FocusedRowHandle;
                DevExpress.XtraGrid.Columns.GridColumn focusedColumn = view.FocusedColumn;
                int focusedVisibleIndex = focusedColumn.VisibleIndex;

                // Requires a data row and a visible column, since hidden columns have a negative
                // VisibleIndex.
                if (focusedRowHandle >= 0 && focusedVisibleIndex >= 0)
                {
                    try
                    {
                        string text = view.GetRowCellDisplayText(focusedRowHandle, focusedColumn);
                        Clipboard.SetText(text);
                    }
                    catch
                    {
                        // Any exception while reading the text or setting the clipboard leaves the
                        // clipboard empty rather than holding older content.
                        Clipboard.Clear(); // 실패 시 클립보드 비우기
                    }

                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Shows the wait cursor for the whole Excel export.
        /// </summary>
        private async void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            await DATA_REFLASH_MERGE();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// TO_PRINT handles the check for selected rows and the cursor itself.
        /// </summary>
        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            TO_PRINT();
        }
    }
}
