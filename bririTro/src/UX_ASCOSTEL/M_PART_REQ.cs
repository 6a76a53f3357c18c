/*
 * Lists part request headers for a date range, filtered by department, receiving warehouse and
 * search text, and shows the lines of the focused header in a second grid. On load, the control
 * builds the SOAP client from the user's service URL and loads saved grid layouts. It then sets
 * the range from the first of the current month to today, and COMBO_DATA_INIT fills the two
 * lookups and runs the first query through DATA_REFLASH. Moving the focus reloads the detail grid,
 * and the add button or a double-click opens M_PART_REQ_POP, with a requery when it closes with
 * OK. The print button fills one template sheet per checked header and opens a print preview.
 * Every query goes through proxyService.DBQuerySelect, so nothing may query before Load has
 * created the client and the shared tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQ : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load, so it is null until the control has loaded; each query in this class
        /// passes AES_IMCS.GetSECObject() with the SQL text.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Header rows bound to GRID. Each successful DATA_REFLASH replaces the instance, and its
        /// MODE and CHK columns are what BTN_SELECT_Click and TO_PRINT inspect.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Line rows of the one header shown in GRIDDETAIL; replaced by each successful
        /// DATA_REFLASH_DETAIL and rebound after the merge export borrows the detail grid.
        /// </summary>
        public DataTable dtWorkSetDetail;
        /// <summary>
        /// Supplies the SOAP URL, INFDB_NAME (prefixed to every table and function in the queries)
        /// and AUTH_CD, which decides whether the lookups are restricted.
        /// </summary>
        public TB_COM_USER userInfo;
        /// <summary>
        /// Extra row for the user whose WH_CD and DEPT_CD restrict the lookups for users without
        /// one of the listed auth codes.
        /// </summary>
        private DataRow userInfoMore;
        public DataTable dtBaseWH;
        /// <summary>
        /// The master and detail layouts are stored under different keys: the type name, and the
        /// type name plus "_detail". This lets each grid keep its own column settings.
        /// </summary>
        private GridLayoutManager layoutManager;
        private GridLayoutManager layoutManagerDetail;

        /// <summary>
        /// Only stores the user; the service client, tables and layouts are created in Load because
        /// they need the control and the user's URL.
        /// </summary>
        public M_PART_REQ(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        /// <summary>
        /// Has no await, so it runs to the end synchronously. The order matters: the client must
        /// exist before COMBO_DATA_INIT queries, and the tables must exist before DATA_REFLASH
        /// calls dtWorkSet.Clear().
        /// </summary>
        private async void M_PART_REQ_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");
            layoutManagerDetail = new GridLayoutManager(detailView, this.GetType().Name + "_detail");

            // Formats the current year and month and appends "01", then parses it back as
            // yyyyMMdd, giving midnight of the first day of the current month.
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            // The yyyyMMdd round trip drops the time of day, so the upper bound is today at
            // midnight.
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            dtWorkSet = new DataTable();
            dtWorkSetDetail = new DataTable();
            dtBaseWH = new DataTable();
            // Layouts are applied before any data is bound, so saved column order and widths are
            // in place for the first query.
            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();
            COMBO_DATA_INIT();
        }

        /// <summary>
        /// Fills the warehouse and department lookups, then starts the first header query, so the
        /// first result already honours any locked lookup.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // True when AUTH_CD is one of the six listed codes. Those users get every warehouse
            // and department, and everyone else is limited to the row for their own code.
            bool isAdm = new string[] { "AU00", "AU10", "AU20", "AU30", "AU40", "AU70" }.Contains(userInfo.AUTH_CD);

            StringBuilder SQL = new StringBuilder();

            SQL.Clear();
            SQL.AppendLine("SELECT A.WH_CD, A.WH_NM ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            // string.Format("{0}", …) turns a null or DBNull WH_CD into an empty string, and
            // doubling single quotes keeps the value inside the SQL literal.
            if (!isAdm) SQL.AppendLine(string.Format("WHERE A.WH_CD = '{0}' ", string.Format("{0}", userInfoMore["WH_CD"]).Replace("'", "''")));
            SQL.AppendLine("ORDER BY A.WH_CD");
            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            // Only a positive RTN_CODE counts as success. On failure, the lookup keeps no data
            // source and the method carries on to the department query.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtBaseWH = rtnSQL.RTN_DATATABLE;
                CBO_WH_CD.Properties.DataSource = dtBaseWH;
                // A restricted user gets the first (only) row preselected and the lookup disabled,
                // so every header query filters by it; DATA_RESET leaves disabled lookups
                // untouched.
                if (!isAdm && dtBaseWH.Rows.Count > 0)
                {
                    CBO_WH_CD.EditValue = dtBaseWH.Rows[0]["WH_CD"];
                    CBO_WH_CD.Enabled = false;
                }
            }
            else
            {
                // The error is shown but not fatal; the department lookup and the first header
                // query still run.
                XtraMessageBox.Show(string.Format("창고 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SQL.Clear();
            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT (NOLOCK) ");
            // The department with code '0000' is always left out of the lookup.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            // Same restriction as for warehouses, using the DEPT_CD of the extra user row with
            // quotes doubled.
            if (!isAdm) SQL.AppendLine(string.Format("AND DEPT_CD = '{0}' ", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            SQL.AppendLine("ORDER BY DEPT_CD ");
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                DataTable dtComboData = rtnSQL.RTN_DATATABLE;
                CBO_DEPT_CD.Properties.DataSource = dtComboData;
                if (!isAdm && dtComboData.Rows.Count > 0)
                {
                    CBO_DEPT_CD.EditValue = dtComboData.Rows[0]["DEPT_CD"];
                    CBO_DEPT_CD.Enabled = false;
                }
            }
            else
            {
                XtraMessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after both lookups are set, so a locked department or warehouse is part of the
            // first query.
            DATA_REFLASH();
        }

        /// <summary>
        /// Requeries the headers from the current filters, binds them to GRID and loads the lines
        /// of the first header. It is async void, so callers cannot wait for it and get control
        /// back once it reaches its await.
        /// </summary>
        private async void DATA_REFLASH()
        {
            this.Cursor = Cursors.WaitCursor;
            // Empties the table that is still bound, so the grid shows no rows if the query below
            // fails.
            dtWorkSet.Clear();

            StringBuilder SQL = new StringBuilder();
            // MODE starts empty and CHK starts at integer 0 for every row. CHK is the grid's
            // checkbox selector field, and TO_PRINT reads it with Field<int>, so it must stay an
            // integer column.
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", 0 AS CHK ");
            // ROW_NUMBER over (SELECT NULL) has no sort key of its own, so this numbering is not
            // bound to the ORDER BY at the end of the query.
            SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROW_NUM ");
            SQL.AppendLine(", A.REQ_NB ");
            // Style 112 converts the yyyyMMdd text to DATETIME, so the grid's "d" display format
            // can show it as a date.
            SQL.AppendLine(", CONVERT(DATETIME,A.REQ_DT,112) AS  REQ_DT");
            SQL.AppendLine(", A.REQ_FG ");
            SQL.AppendLine(", A.DEPT_CD ");
            SQL.AppendLine(", D.DEPT_NM ");
            SQL.AppendLine(", A.RESNO ");
            SQL.AppendLine(", U.USER_NM ");
            SQL.AppendLine(", CONVERT(DATETIME,A.NEED_DT,112) AS  NEED_DT");
            SQL.AppendLine(", A.TRANS_YN ");
            SQL.AppendLine(", A.WH_FROM ");
            SQL.AppendLine(", WF.WH_NM AS WH_FROM_NM ");
            SQL.AppendLine(", A.WH_TO ");
            SQL.AppendLine(", WT.WH_NM AS WH_TO_NM ");
            SQL.AppendLine(", A.REMARK_DC ");
            SQL.AppendLine(", ISNULL(XL.CNT_TOTAL,0)            AS CNT_TOTAL ");
            SQL.AppendLine(", ISNULL(XL.CNT_CONFIRM,0)          AS CNT_CONFIRM ");
            SQL.AppendLine(", ISNULL(XL.CNT_ISU,0)              AS CNT_ISU ");
            SQL.AppendLine(", ISNULL(XL.CNT_NOT_CONFIRM,0)      AS CNT_NOT_CONFIRM ");
            SQL.AppendLine(", ISNULL(XL.CNT_CONFIRM_NOT_ISU,0)  AS CNT_CONFIRM_NOT_ISU ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON  A.RESNO = U.RESNO  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON  A.DEPT_CD = D.DEPT_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON A.WH_FROM = WF.WH_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON A.WH_TO = WT.WH_CD    ");
            // The table function supplies the per-request line counts; with the LEFT join and the
            // ISNULLs above, a header without a row there shows zeros.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.UFT_REQ_LINE_STATUS() XL ON A.REQ_NB = XL.REQ_NB    ");
            // Both bounds are inclusive and compared as yyyyMMdd text, which sorts in date order
            // for fixed-width digits; a cleared date editor formats to an empty bound.
            SQL.AppendLine(string.Format("WHERE A.REQ_DT >= '{0:yyyyMMdd}' AND A.REQ_DT <= '{1:yyyyMMdd}'  ", DTP_MON_FROM.EditValue, DTP_MON_TO.EditValue));
            SQL.AppendLine("  AND A.REQ_FG = 'N' ");
            // Keeps only headers with REQ_FG 'N' that have at least one line.
            SQL.AppendLine("  AND EXISTS(SELECT REQ_NB FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L (NOLOCK) WHERE REQ_NB = A.REQ_NB )  ");

            // A lookup with no value formats to an empty string, so that filter is simply left
            // out.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_DEPT_CD.EditValue)))
            {
                SQL.AppendLine(string.Format("  AND A.DEPT_CD = '{0}' ", string.Format("{0}", CBO_DEPT_CD.EditValue).Replace("'", "''")));
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD.EditValue)))
            {
                SQL.AppendLine(string.Format("  AND A.WH_TO = '{0}' ", string.Format("{0}", CBO_WH_CD.EditValue).Replace("'", "''")));
            }

            // The text is matched as a substring of REQ_NB, DEPT_CD or RESNO; quotes are doubled,
            // but % and _ typed by the user still act as LIKE wildcards.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine("AND ( ISNULL(A.REQ_NB,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(A.DEPT_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(A.RESNO,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" ) ");
            }

            SQL.AppendLine("ORDER BY A.REQ_DT , A.REQ_NB ");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            // On success, the result table replaces dtWorkSet rather than filling it, so the Clear
            // here only empties the table being discarded.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;

                if (dtWorkSet != null && dtWorkSet.Rows.Count > 0)
                {
                    // Loads the lines of the first header in result order (earliest REQ_DT, then
                    // REQ_NB); Field<string> requires REQ_NB to come back as a string column.
                    await DATA_REFLASH_DETAIL(dtWorkSet.AsEnumerable().Select(s => s.Field<string>("REQ_NB")).First());
                }
            }
            else
            {
                // The grid stays bound to the table cleared at the start, so after an error the
                // master grid is empty.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached after the awaited detail load has finished, so the wait cursor covers both
            // queries.
            this.Cursor = Cursors.Default;
            SQL.Clear();
        }

        /// <summary>
        /// Loads the lines of one request into GRIDDETAIL. Despite the Task return it has no await
        /// and completes synchronously, which is why unawaited callers still see the new data right
        /// after the call.
        /// </summary>
        private async System.Threading.Tasks.Task DATA_REFLASH_DETAIL(string paramREQ_NB)
        {
            // Empties the bound detail table first, so a failed query leaves the detail grid empty
            // rather than showing another request's lines.
            dtWorkSetDetail.Clear();

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.REQ_NB ");
            SQL.AppendLine(",A.REQ_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",A.REQ_QT ");
            SQL.AppendLine(",A.CONFIRM_YN ");
            SQL.AppendLine(",A.CONFIRM_QT ");
            SQL.AppendLine(",M.MV_DT ");
            // MV_DT is kept as raw text, and MV_DTD is the same value as DATETIME for the
            // date-formatted column.
            SQL.AppendLine(",CONVERT(DATETIME,M.MV_DT,112) AS MV_DTD ");
            SQL.AppendLine(",M.MV_QT ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L  A (NOLOCK) ");
            // A line with several move rows appears once per move row, and a line with none
            // appears once with empty move columns.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE M (NOLOCK) ON A.REQ_NB = M.REQ_NB AND A.REQ_SQ = M.REQ_SQ ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            // A null request number becomes an empty string, so the query then matches only lines
            // whose REQ_NB is empty.
            SQL.AppendLine("WHERE A.REQ_NB = '" + (paramREQ_NB ?? "").Replace("'", "''") + "' ");
            SQL.AppendLine("ORDER BY A.REQ_NB , A.REQ_SQ ");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetDetail.Clear();
                dtWorkSetDetail = rtnSQL.RTN_DATATABLE;
                GRIDDETAIL.DataSource = dtWorkSetDetail;

                if (dtWorkSetDetail != null && dtWorkSetDetail.Rows.Count > 0)
                {
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SQL.Clear();
        }

        /// <summary>
        /// Builds one flat table for every listed header, with its lines under it, copies column
        /// captions, formats and order from both grids, and exports it to an xlsx file in Downloads
        /// before opening it. It reuses GRIDDETAIL to read each header's lines in the detail view's
        /// sort order and rebinds it to dtWorkSetDetail afterwards.
        /// </summary>
        private async System.Threading.Tasks.Task DATA_REFLASH_MERGE()
        {
            // With no header rows there is nothing to export, and this check also keeps the IN
            // list below from being empty.
            if (dtWorkSet.AsEnumerable().Count() < 1)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Takes every listed header, not just the checked ones.
            List<string> selectedREQ_NB = new List<string>();
            foreach (string x in dtWorkSet.AsEnumerable().Select(x => ConvertX.ToString(x["REQ_NB"])))
            {
                selectedREQ_NB.Add(x);
            }

            DataTable dtWorkSetMerge = new DataTable();
            dtWorkSetMerge.Clear();

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.REQ_NB ");
            SQL.AppendLine(",A.REQ_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",A.REQ_QT ");
            SQL.AppendLine(",A.CONFIRM_YN ");
            SQL.AppendLine(",A.CONFIRM_QT ");
            SQL.AppendLine(",M.MV_DT ");
            SQL.AppendLine(",CONVERT(DATETIME,M.MV_DT,112) AS MV_DTD ");
            SQL.AppendLine(",M.MV_QT ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L  A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE M (NOLOCK) ON A.REQ_NB = M.REQ_NB AND A.REQ_SQ = M.REQ_SQ ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            // Each request number is quoted with its quotes doubled, so one query fetches the
            // lines of all headers at once.
            SQL.AppendLine("WHERE A.REQ_NB IN (" + String.Join(",", selectedREQ_NB.Select(x => "'" + (x ?? "").Replace("'", "''") + "'")) + " ) ");
            SQL.AppendLine("ORDER BY A.REQ_NB , A.REQ_SQ ");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetMerge.Clear();
                dtWorkSetMerge = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Header columns get the prefix xh_ and line columns xl_, so field names used in both
            // grids, such as MODE, REQ_NB and REMARK_DC, become separate columns.
            DataTable dtMerged = new DataTable();

            // 1) 마스터 컬럼 추가
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in masterView.Columns)
            {
                // Uses each grid column's runtime type, so REQ_DT becomes a DateTime column named
                // xh_REQ_DT.
                dtMerged.Columns.Add("xh_" + col.FieldName, col.ColumnType);
            }

            // 2) 디테일 컬럼 추가
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
            {
                if (!dtMerged.Columns.Contains(col.FieldName))
                {
                    dtMerged.Columns.Add("xl_" + col.FieldName, col.ColumnType);
                }
            }

            // 3) 마스터 각 행마다 디테일 통합
            for (int i = 0; i < masterView.DataRowCount; i++)
            {
                // Walks the data rows in the master view's current sort and filter order, so the
                // export follows what the user sees.
                DataRow masterRow = dtMerged.NewRow();

                // 마스터 행 셋팅
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in masterView.Columns)
                    masterRow["xh_" + col.FieldName] = masterView.GetRowCellValue(i, col);

                dtMerged.Rows.Add(masterRow);

                // A header with no lines in the fetched result gets only its own row.
                if (dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["REQ_NB"]) == masterView.GetRowCellValue(i, "REQ_NB").ToString()).Select(s => s).Count() < 1)
                    continue;

                // 해당 마스터 행의 디테일 가져오기
                GRIDDETAIL.DataSource = dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["REQ_NB"]) == masterView.GetRowCellValue(i, "REQ_NB").ToString()).Select(s => s).CopyToDataTable();

                // The first line fills the xl_ cells of the header's row, and each further line
                // gets its own row with empty xh_ cells; a header with three lines gives three
                // rows.
                for (int j = 0; j < detailView.DataRowCount; j++)
                {
                    if (j == 0)
                    {
                        // 첫 디테일 행은 마스터 행에 디테일 열 추가
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
                            masterRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                    }
                    else
                    {
                        // 나머지 디테일은 새 행으로 추가
                        DataRow detailRow = dtMerged.NewRow();
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
                            detailRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);

                        dtMerged.Rows.Add(detailRow);
                    }
                }
            }

            // Gives the detail grid back its normal table after borrowing it for each header's
            // lines.
            GRIDDETAIL.DataSource = dtWorkSetDetail;

            // 병합 데이터를 하나의 Grid로 출력
            DevExpress.XtraGrid.GridControl tempGrid = new DevExpress.XtraGrid.GridControl();
            DevExpress.XtraGrid.Views.Grid.GridView tempView = new DevExpress.XtraGrid.Views.Grid.GridView(tempGrid);
            tempView.OptionsPrint.AutoWidth = false;
            tempGrid.MainView = tempView;

            // The temporary grid is not placed on a form, so it is given its own BindingContext
            // before DataSource is set, to let the view build columns from dtMerged.
            tempGrid.BindingContext = new BindingContext();
            tempGrid.DataSource = dtMerged;

            // 컬럼 순서 맞추기
            // masterView의 컬럼 순서 기준
            int iCols = 0;
            // Goes through the master columns in VisibleIndex order; hidden ones (index -1) are
            // still counted in iCols, so iCols ends as the total number of master columns matched.
            foreach (DevExpress.XtraGrid.Columns.GridColumn sourceCol in masterView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {
                // 출력 그리드에 해당 컬럼 찾기
                var targetCol = tempView.Columns["xh_" + sourceCol.FieldName];
                if (targetCol != null)
                {
                    // 순서 옮기기
                    targetCol.VisibleIndex = sourceCol.VisibleIndex;
                    // Visible is copied after VisibleIndex, so a column hidden in the master view
                    // ends up hidden in the export as well.
                    targetCol.Visible = sourceCol.Visible;
                    targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;      // 포맷 타입
                    targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;  // 포맷 문자열
                    targetCol.Caption = sourceCol.Caption;                      // 헤더 이름
                    targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);     // 셀 스타일
                    targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader); // 헤더 스타일
                    targetCol.Width = sourceCol.Width;
                    iCols++;
                }
            }

            // detailView의 컬럼도 동일하게
            foreach (DevExpress.XtraGrid.Columns.GridColumn sourceCol in detailView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {
                // Detail columns are looked up under their xl_ names and get the same caption,
                // format, style and width as in the detail grid.
                var targetCol = tempView.Columns["xl_" + sourceCol.FieldName];
                if (targetCol != null)
                {
                    // Detail columns are placed after the counted master columns; with 21 master
                    // columns a detail column at index 2 of the detail view ends up at 23.
                    targetCol.VisibleIndex = sourceCol.Visible ? iCols + sourceCol.VisibleIndex : -1;
                    targetCol.Visible = sourceCol.Visible;
                    targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;      // 포맷 타입
                    targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;  // 포맷 문자열
                    targetCol.Caption = sourceCol.Caption;
                    targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                    targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                    targetCol.Width = sourceCol.Width;
                }
            }

            string tabTitle = "";
            // The file and sheet take the caption of the active document tab when there is one,
            // otherwise the class name.
            DocumentManager manager = DocumentManager.FromControl(this);
            if (manager != null && manager.View.ActiveDocument != null)
            {
                tabTitle = manager.View.ActiveDocument.Caption;
            }

            string FILE_NAME_prefix = (string.IsNullOrEmpty(tabTitle) ? this.GetType().Name : tabTitle) ?? "";
            // 파일명에 사용할 수 없는 문자만 "-"로 치환
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                // Each character not allowed in file names becomes '-', so a caption with a slash
                // still gives a valid file name.
                FILE_NAME_prefix = FILE_NAME_prefix.Replace(c, '-');
            }

            // The name is the prefix plus a yyMMdd HHmmss timestamp, so two exports in the same
            // second would use the same path.
            string sFullPathFileName = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", FILE_NAME_prefix, DateTime.Now));
            DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            // WYSIWYG export keeps the captions, formats and column order set on tempView above.
            options.ExportType = DevExpress.Export.ExportType.WYSIWYG; // WYSIWYG: GUI에서 표시되는 모양 그대로
            options.ShowGridLines = true;
            options.SheetName = FILE_NAME_prefix;
            tempView.ExportToXlsx(sFullPathFileName, options);

            // Opens the new file with the application associated with .xlsx files.
            System.Diagnostics.Process.Start(sFullPathFileName);

            tempGrid.Dispose();

            SQL.Clear();
        }

        /// <summary>
        /// Shows the lines of the newly focused header; negative handles, such as no focused row,
        /// are ignored.
        /// </summary>
        private void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            int iRow = masterView.FocusedRowHandle;
            if (iRow < 0) return;

            // Not awaited, but DATA_REFLASH_DETAIL finishes synchronously, so the detail grid is
            // updated before this handler returns.
            DATA_REFLASH_DETAIL(masterView.GetRowCellValue(iRow, "REQ_NB").ToString());
        }

        /// <summary>
        /// Marks a header as changed when a column other than MODE or CHK is edited. Writing MODE
        /// raises this event again, and the first guard stops that second call.
        /// </summary>
        private void masterView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            int iRow = masterView.FocusedRowHandle;
            string ColumnTxt = masterView.FocusedColumn.FieldName;

            if (ColumnTxt == "MODE" || ColumnTxt == "CHK") return;
            if (iRow < 0) return;

            // An empty MODE and a "Delete" MODE both become "Edit"; a row already in "Edit" is
            // left as it is.
            string sMODE = masterView.GetRowCellValue(iRow, "MODE").ToString();
            if (sMODE == "")
            {
                masterView.SetRowCellValue(iRow, "MODE", "Edit");
            }
            else if (sMODE == "Delete")
            {
                masterView.SetRowCellValue(iRow, "MODE", "Edit");
            }
        }

        /// <summary>
        /// Opens the popup for the focused header with an empty mode, its request number, flag "N"
        /// and its confirmed-line count.
        /// </summary>
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            int iRow = masterView.FocusedRowHandle;
            if (iRow < 0) return;

            DATA_ADD_REQ_POP("", masterView.GetRowCellValue(iRow, "REQ_NB").ToString(), "N", ConvertX.ToInt32(masterView.GetRowCellValue(iRow, "CNT_CONFIRM")));
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 in the search box requeries with the current filters.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Requeries, but first asks for confirmation when any header has MODE "Edit"; Cancel keeps
        /// the edited rows and skips the query.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            if(dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit").Select(s => s).Count() > 0)
            {
                if(!(DialogResult.OK == XtraMessageBox.Show("변경사항을 저장하세요.변경 사항을 무시 하겠습니까?\n변경사항을 무시하고 새로 조회하려면 '확인'버튼을 클릭하세요.", "변경사항 저장 확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)))
                {
                    return;
                }
            }
            DATA_REFLASH();
        }
        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            // Opens the popup in "Add" mode with no request number and a confirmed count of zero.
            DATA_ADD_REQ_POP("Add", "", "N", 0);
        }
        /// <summary>
        /// Shows the request popup just below the search box and requeries the headers when it
        /// closes with OK.
        /// </summary>
        private void DATA_ADD_REQ_POP(string pMODE, string pREQ_NB, string pREQ_FG, int pCNT_CONFIRM)
        {
            M_PART_REQ_POP frmpop = new M_PART_REQ_POP(userInfo, pMODE, pREQ_NB, pREQ_FG, pCNT_CONFIRM);
            
            // The search box sits in the layout control, which fills this control from (0,0), so
            // converting its location through this control gives its screen position.
            Point point = PointToScreen(TXT_SEARCH.Location);
            point.Y = point.Y + TXT_SEARCH.Height;

            frmpop.Location = point;
            frmpop.StartPosition = FormStartPosition.Manual;

            if (DialogResult.OK == frmpop.ShowDialog())
            {
                DATA_REFLASH();
            }
        }

        private async void BTN_PRINT_Click(object sender, EventArgs e)
        {
            await TO_PRINT();
        }

        /// <summary>
        /// Shows the wait cursor around the merged export; it returns to the caller at the await,
        /// before the export has finished.
        /// </summary>
        private async void TO_EXCEL()
        {
            this.Cursor = Cursors.WaitCursor;

            await DATA_REFLASH_MERGE();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Prints the checked headers. It needs at least one row with CHK equal to 1, builds the
        /// workbook through PrintBatchMakeHeadOnly and opens a print preview of the saved file.
        /// </summary>
        private async System.Threading.Tasks.Task TO_PRINT()
        {
            if(dtWorkSet.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).Count() < 1)
            {
                XtraMessageBox.Show("선택한 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The checked rows are passed in dtWorkSet order, not the grid's sort order, and the
            // sheets follow that order.
            string filename = await PrintBatchMakeHeadOnly(dtWorkSet.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).ToArray());
            // An empty name means building the workbook failed; that error was already shown
            // there.
            if (filename != "")
            {
                using (DevExpress.XtraSpreadsheet.SpreadsheetControl sSpreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl())
                {
                    sSpreadsheetControl.CreateNewDocument();
                    sSpreadsheetControl.LoadDocument(filename);
                    sSpreadsheetControl.ShowPrintPreview();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 대상이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads CALLETO_REQ_PART.xlsx from the ReportForm folder under the current directory, adds
        /// one copy of its first sheet per header and names each sheet after the request number. It
        /// fills header cells and line rows, saves the workbook to Downloads with a timestamped
        /// name and returns that path. Any exception shows a message and returns an empty string.
        /// </summary>
        private async System.Threading.Tasks.Task<string> PrintBatchMakeHeadOnly(DataRow[] dtHeaders)
        {
            string rtn = "";
            try
            {
                #region 양식, 폴더, FilePath 가져오기

                string mTempRESULT_REPORT = "CALLETO_REQ_PART.xlsx";
                DateTime mdtNow = DateTime.Now;
                // Resolved against the process's current directory, so the template must be found
                // relative to wherever the program is started from.
                FileInfo mFi = new System.IO.FileInfo(System.Environment.CurrentDirectory + "\\ReportForm\\" + mTempRESULT_REPORT);
                string mTargetPath = KnownFolders.GetPath(KnownFolder.Downloads);
                

                // 파일명 생성
                string sPureFileName = string.Format("청구서_{0:yyMMdd_HHmmss}", DateTime.Now);
                // 1. 유효하지 않은 문자 제거
                string invalidChars = new string(Path.GetInvalidFileNameChars());
                foreach (char c in invalidChars)
                {
                    sPureFileName = sPureFileName.Replace(c.ToString(), "");
                }
                // The saved file takes the template's extension.
                string mTargetExcelFull = Path.Combine(mTargetPath, sPureFileName + mFi.Extension);

                #endregion

                DevExpress.XtraSpreadsheet.SpreadsheetControl SHEET_CONTROLLER = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                SHEET_CONTROLLER.CreateNewDocument();
                SHEET_CONTROLLER.LoadDocument(mFi.FullName);

                // 첫 번째 시트는 기존 시트 사용
                DevExpress.Spreadsheet.Worksheet firstSheet = SHEET_CONTROLLER.Document.Worksheets[0];
                // Relies on the caller passing at least one header, which TO_PRINT checks before
                // calling.
                firstSheet.Name = dtHeaders[0].Field<string>("REQ_NB") ?? "";
                firstSheet.ActiveView.ShowGridlines = true;

                // 두 번째 시트부터 새로 추가 및 복사
                for (int i = 1; i < dtHeaders.Length; i++)
                {
                    // 새로운 SpreadsheetControl 생성
                    DevExpress.XtraSpreadsheet.SpreadsheetControl tempController = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                    // Each extra sheet is copied from a fresh load of the template; Add appends at
                    // the end, so sheet i belongs to header i.
                    tempController.LoadDocument(mFi.FullName); // 원본 파일 로드

                    SHEET_CONTROLLER.Document.Worksheets.Add();
                    DevExpress.Spreadsheet.Worksheet newSheet = SHEET_CONTROLLER.Document.Worksheets[i];

                    // tempController의 첫 번째 시트 내용을 newSheet로 복사
                    newSheet.CopyFrom(tempController.Document.Worksheets[0]); // 셀 서식, 데이터 복사 가능
                    newSheet.Name = dtHeaders[i].Field<string>("REQ_NB") ?? "";
                }

                DataTable dtWorkSetDetailPrint = new DataTable();
                StringBuilder SQL = new StringBuilder();
                RTNSQL rtnSQL = new RTNSQL();
                // 각 시트에 데이터 채우기
                for (int sheetIndex = 0; sheetIndex < dtHeaders.Length; sheetIndex++)
                {
                    // Sheet and header share an index, so each sheet is filled from the header it
                    // was named after.
                    DevExpress.Spreadsheet.Worksheet currentSheet = SHEET_CONTROLLER.Document.Worksheets[sheetIndex];
                    DataRow dtHeader = dtHeaders[sheetIndex];

                    // detail 조회
                    dtWorkSetDetailPrint.Clear();
                    SQL.Clear();

                    SQL.AppendLine("SELECT A.REQ_NB ");
                    SQL.AppendLine(",A.REQ_SQ ");
                    SQL.AppendLine(",A.ITEM_CD ");
                    SQL.AppendLine(",I.ITEM_NM ");
                    SQL.AppendLine(",I.ITEM_DC ");
                    SQL.AppendLine(",I.UNIT_DC ");
                    SQL.AppendLine(",A.REQ_QT ");
                    SQL.AppendLine(",A.REMARK_DC ");
                    SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L  A (NOLOCK) ");
                    SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
                    SQL.AppendLine("WHERE A.REQ_NB = '" + dtHeader["REQ_NB"].ToString().Replace("'", "''") + "' ");
                    SQL.AppendLine("ORDER BY A.REQ_NB , A.REQ_SQ ");

                    rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                    if (rtnSQL.RTN_CODE > 0)
                    {
                        dtWorkSetDetailPrint = rtnSQL.RTN_DATATABLE;

                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // A failed line query leaves that sheet as the unfilled template and moves
                        // on to the next header.
                        continue;
                    }

                    #region 엑셀 양식에 데이터 채우기
                    //헤더
                    currentSheet.Cells["D5"].Value = string.Format("{0}", dtHeader["WH_FROM_NM"]);
                    // The header cells get the names of the issuing and receiving warehouses, the
                    // request date, department, requester and request number; I6 and D8 are
                    // cleared.
                    currentSheet.Cells["I5"].Value = string.Format("{0}", dtHeader["WH_TO_NM"]);
                    // REQ_DT is a DATETIME from the header query and is written with year, month
                    // and day suffixes.
                    currentSheet.Cells["D6"].Value = string.Format("{0:yyyy년MM월dd일}", Convert.ToDateTime(dtHeader["REQ_DT"]));
                    currentSheet.Cells["I6"].Value = "";

                    currentSheet.Cells["D7"].Value = string.Format("{0}", dtHeader["DEPT_NM"]);
                    currentSheet.Cells["I7"].Value = string.Format("{0}", dtHeader["USER_NM"]);
                    currentSheet.Cells["D8"].Value = "";
                    currentSheet.Cells["I8"].Value = string.Format("{0}", dtHeader["REQ_NB"]);

                    // 디테일 채우기
                    int detailRowsStart = 10; // 첫 행
                    // 양식 내 원본 디테일 라인 숫자
                    int iOrg = detailRowsStart;

                    // 양식 내 원본 범위
                    DevExpress.Spreadsheet.CellRange originalRange = currentSheet.Range.FromLTRB(1, detailRowsStart, 11, detailRowsStart);

                    // Zero-based row 10 (Excel row 11) is the template's line row, and columns 1
                    // to 11 are B to L. The first line is written into it, and each later line
                    // gets a row inserted below it; with three lines, rows 10, 11 and 12 are used.
                    for (int irowCount = 0; irowCount < dtWorkSetDetailPrint.Rows.Count; irowCount++)
                    {
                        var loop = dtWorkSetDetailPrint.Rows[irowCount];
                        int currentRow = detailRowsStart + irowCount;

                        // Inserting below row 10 leaves iOrg pointing at the template line, so
                        // every new row copies its height, formats and values from there before
                        // being overwritten.
                        if (irowCount > 0)
                        {
                            // 1) 셀 삽입 (Shift down) - Copy 전에 먼저
                            currentSheet.InsertCells(currentSheet.Range.FromLTRB(0, currentRow, currentSheet.Columns.LastUsedIndex, currentRow), DevExpress.Spreadsheet.InsertCellsMode.ShiftCellsDown);

                            // 새 row의 높이를 원본과 같게
                            currentSheet.Rows[currentRow].Height = currentSheet.Rows[iOrg].Height;

                            // 2) 원본 셀 구조 복사
                            for (int col = 1; col <= 11; col++)
                            {
                                // Copies each cell from B to L of the template line, including its
                                // format, into the inserted row.
                                DevExpress.Spreadsheet.Cell sourceCell = currentSheet.Cells[iOrg, col];
                                DevExpress.Spreadsheet.Cell targetCell = currentSheet.Cells[currentRow, col];

                                // 서식까지 그대로 복사
                                targetCell.CopyFrom(sourceCell);
                            }

                            // 3) 병합 영역 복사
                            currentSheet.MergeCells(currentSheet.Range.FromLTRB(3, currentRow, 4, currentRow));
                            // The inserted cells carry no merges, so the template's D:E and F:H
                            // merges are rebuilt on each new row.
                            currentSheet.MergeCells(currentSheet.Range.FromLTRB(5, currentRow, 7, currentRow));
                        }

                        // 4) 실제 값 채우기
                        currentSheet.Cells[currentRow, 1].Value = Convert.ToDecimal(loop["REQ_SQ"]);
                        // Values go to B (sequence), C (item code), D (name), F (spec), I
                        // (requested quantity), J (zero) and K (remark); a null REQ_SQ or REQ_QT
                        // makes Convert.ToDecimal throw and ends the whole print at the catch
                        // below.
                        currentSheet.Cells[currentRow, 2].Value = string.Format("{0}", loop["ITEM_CD"]);
                        currentSheet.Cells[currentRow, 3].Value = string.Format("{0}", loop["ITEM_NM"]);
                        currentSheet.Cells[currentRow, 5].Value = string.Format("{0}", loop["ITEM_DC"]);
                        currentSheet.Cells[currentRow, 8].Value = Convert.ToDecimal(loop["REQ_QT"]);
                        currentSheet.Cells[currentRow, 9].Value = 0;
                        currentSheet.Cells[currentRow, 10].Value = string.Format("{0}", loop["REMARK_DC"]);
                    }

                    // 총계
                    int totalRow = detailRowsStart + dtWorkSetDetailPrint.Rows.Count;

                    // 1) 새 row 높이 설정
                    currentSheet.Rows[totalRow].Height = currentSheet.Rows[iOrg].Height;

                    // 2) 원본 셀 구조 복사
                    for (int col = 0; col <= 11; col++)
                    {
                        // The total goes on the row just after the last line (row 13 for three
                        // lines, row 10 for none); no row is inserted for it, and it is formatted
                        // from the template line including column A.
                        DevExpress.Spreadsheet.Cell sourceCell = currentSheet.Cells[iOrg, col];
                        DevExpress.Spreadsheet.Cell targetCell = currentSheet.Cells[totalRow, col];
                        targetCell.CopyFrom(sourceCell); // 서식까지 그대로 복사
                    }

                    // Merges B to H for the label and J to K beside the total.
                    currentSheet.MergeCells(currentSheet.Range.FromLTRB(1, totalRow, 7, totalRow));
                    currentSheet.MergeCells(currentSheet.Range.FromLTRB(9, totalRow, 10, totalRow));

                    currentSheet.Cells[totalRow, 1].Value = "합  계";
                    // ConvertX.ToDecimal is applied to each requested quantity, so lines of 2, 5
                    // and 3 give a total of 10.
                    currentSheet.Cells[totalRow, 8].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["REQ_QT"]));
                    currentSheet.Cells[totalRow, 9].Value = "";
                    #endregion
                }

                // Only a successful save sets the return value; an exception before this point
                // returns the empty string.
                SHEET_CONTROLLER.SaveDocument(mTargetExcelFull);
                rtn = mTargetExcelFull;
            }
            catch (Exception eo)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Excel ==> " + eo.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return rtn;
        }

        /// <summary>
        /// Puts the dates back to the first of the month through today, clears the unlocked lookups
        /// and the search text, removes grid filters and sorting, and requeries; lookups disabled
        /// for restricted users keep their value.
        /// </summary>
        private void DATA_RESET()
        {
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            if (CBO_DEPT_CD.Enabled) CBO_DEPT_CD.EditValue = null;
            if (CBO_WH_CD.Enabled) CBO_WH_CD.EditValue = null;
            TXT_SEARCH.Text = "";

            masterView.ClearColumnsFilter();
            masterView.ClearSorting();
            detailView.ClearColumnsFilter();
            detailView.ClearSorting();
            DATA_REFLASH();
        }

        /// <summary>
        /// Saves both grids' current layouts under the keys set in Load.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }

        /// <summary>
        /// Resets both grids' stored layouts through their layout managers.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }
    }
}
