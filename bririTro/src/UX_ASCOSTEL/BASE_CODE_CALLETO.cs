/*
 * Manages the rows of AS_BASE_CODE that belong to the code groups marked CALLETO, using a master
 * grid of groups and a detail grid of that group's codes. Load builds the SOAP proxy and grid
 * layouts, then DATA_REFLASH fills the groups and loads the first group's details. Clicking a
 * group, pressing Enter or F2 in TX_L_CD, or picking a value in the popup reloads the details
 * through DATA_REFLASHDETAIL, filtered by TX_L_CD. Pending changes live in each detail row's MODE
 * value, which the add, delete and cell-change handlers set and DATA_SAVE turns into one SQL
 * batch. The Excel export queries every listed group again and flattens groups and codes into one
 * sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// misaro 자료관리 - AS 기초코드 관리 (AS_BASE_CODE)
    /// 마스터/디테일 구조로 코드그룹별 코드값을 관리합니다.
    /// </summary>
    public partial class BASE_CODE_CALLETO : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Created in Load with the endpoint from userInfo, so every query method needs Load to
        /// have run first.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Master table of groups, bound to GRID; a successful DATA_REFLASH replaces it with the
        /// table the service returns.
        /// </summary>
        public DataTable dtWorkSet = null;
        /// <summary>
        /// Detail table bound to GRIDDETAIL and replaced on each successful detail query; its MODE
        /// column holds the pending state of each row: empty for unchanged, or Add, Edit or Delete.
        /// </summary>
        public DataTable dtWorkSetSub = null;
        /// <summary>
        /// Supplies the service address and the database name prefixed to every table in the SQL;
        /// Load dereferences it, so it must not be null.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo = null;

        /// <summary>
        /// Separate managers for the two views; their keys are the type name and the type name plus
        /// "_detail", so the layouts are stored apart.
        /// </summary>
        private GridLayoutManager layoutManager;
        private GridLayoutManager layoutManagerDetail;

        #endregion

        #region Constructor & Load

        public BASE_CODE_CALLETO(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            // Only stores the user; the service and tables are created later, in Load.
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void BASE_CODE_CALLETO_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The address comes from the user record, so each user session can point at its own
            // service URL.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            layoutManager = new GridLayoutManager(this.masterView, this.GetType().Name ?? "");
            layoutManagerDetail = new GridLayoutManager(this.detailView, this.GetType().Name + "_detail");
            dtWorkSet = new DataTable();
            dtWorkSetSub = new DataTable();

            // Layouts are restored before the first query binds data, so saved column order and
            // widths apply as soon as rows appear.
            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();

            DATA_REFLASH();
        }

        #endregion

        #region Query Methods

        /// <summary>
        /// 마스터 데이터 조회 (TB_IMCS_CODE_GROUP에서 CALLETO 코드그룹 목록)
        /// </summary>
        private void DATA_REFLASH()
        {
            // Cleared first so that the grid does not keep old groups while the query runs or
            // after it fails.
            dtWorkSet.Clear();

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT A.G_CD ");
            sbQuery.AppendLine(" , A.G_NM ");
            // The database name is spliced in before "..", which names the table in that
            // database's default schema; NOLOCK reads without taking shared locks.
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..TB_IMCS_CODE_GROUP A (NOLOCK) ");
            // Only groups whose G_NM_VT is CALLETO are listed.
            sbQuery.AppendLine("WHERE A.G_NM_VT = 'CALLETO' ");
            sbQuery.AppendLine("ORDER BY A.G_CD");
            // A positive RTN_CODE means success, and the other branch shows the code, message and
            // detail; every query in this control follows the same rule.
            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                this.dtWorkSet = rtnSQL.RTN_DATATABLE;
                this.GRID.DataSource = this.dtWorkSet;

                if (this.dtWorkSet != null && this.dtWorkSet.Rows.Count > 0)
                {
                    // Details for the first returned group load at once, so both grids are filled
                    // after Load or a Select click; the current TX_L_CD filter applies.
                    DATA_REFLASHDETAIL(this.dtWorkSet.Rows[0]["G_CD"].ToString());
                }
            }
            else
            {
                this.dtWorkSet.Clear();
                XtraMessageBox.Show(
                    string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL),
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            sbQuery.Clear();
            sbQuery = null;
        }

        /// <summary>
        /// 디테일 데이터 조회 (AS_BASE_CODE에서 G_CD 기준 코드값)
        /// 대분류 입력 시 L_CD 부분일치(LIKE) 검색 적용
        /// G_CD='TREAT' 그룹은 ITEMGRPS 그룹과 조인하여 정렬
        /// </summary>
        /// <param name="pG_CD">조회할 코드그룹</param>
        private void DATA_REFLASHDETAIL(string pG_CD)
        {
            // Cleared before querying so that on failure the detail grid shows no rows from an
            // earlier group.
            dtWorkSetSub.Clear();

            StringBuilder sbQuery = new StringBuilder();
            // Every fetched row starts with an empty MODE, the unchanged state; because DATA_SAVE
            // rereads through this method, a successful save resets all flags this way.
            sbQuery.AppendLine("SELECT '' AS MODE ");
            sbQuery.AppendLine(", A.IDID ");
            sbQuery.AppendLine(", A.G_CD ");
            sbQuery.AppendLine(", A.DISP_SQ ");
            sbQuery.AppendLine(", A.L_CD ");
            sbQuery.AppendLine(", A.M_CD ");
            sbQuery.AppendLine(", A.S_CD ");
            sbQuery.AppendLine(", A.KEY_CD ");
            sbQuery.AppendLine(", A.REMARK_DC ");
            sbQuery.AppendLine(", A.SS_CD ");
            // The numeric columns are turned from NULL into 0 because DATA_SAVE passes them to
            // Convert.ToDecimal, which cannot convert DBNull.
            sbQuery.AppendLine(", ISNULL(A.TRIP_MUSANG,0)   AS TRIP_MUSANG ");
            sbQuery.AppendLine(", ISNULL(A.TRIP_YUSANG,0)   AS TRIP_YUSANG ");
            sbQuery.AppendLine(", ISNULL(A.REPAIR_MUSANG,0) AS REPAIR_MUSANG ");
            sbQuery.AppendLine(", ISNULL(A.REPAIR_YUSANG,0) AS REPAIR_YUSANG");
            sbQuery.AppendLine(", ISNULL(A.TRIP_BUSI_YUSANG,0) AS TRIP_BUSI_YUSANG");
            sbQuery.AppendLine(", ISNULL(A.TRIP_BUSI_YUSANG_LONG,0) AS TRIP_BUSI_YUSANG_LONG");
            sbQuery.AppendLine(", ISNULL(A.REPAIR_BUSI_YUSANG,0) AS REPAIR_BUSI_YUSANG ");

            // Groups other than TREAT read their own rows only; TREAT is joined against ITEMGRPS
            // rows for ordering.
            if (pG_CD != "TREAT")
            {
                #region [일반 G_CD 조회]
                sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
                // Single quotes are doubled so that a quote in the group code stays inside the
                // string literal; a null code becomes an empty string.
                sbQuery.AppendLine("WHERE A.G_CD = '" + (pG_CD ?? "").Replace("'", "''") + "' ");
                if (TX_L_CD.Text.Length > 0)
                {
                    // Substring match on L_CD: typing AB matches any L_CD containing AB; a % or _
                    // typed in the box acts as a LIKE wildcard.
                    sbQuery.AppendLine("AND  A.L_CD LIKE '%" + TX_L_CD.Text.Replace("'", "''") + "%' ");
                }
                // SYMP rows sort by L_CD before DISP_SQ, so rows sharing an L_CD stay together;
                // other groups sort by DISP_SQ first.
                if (pG_CD == "SYMP")
                {
                    sbQuery.AppendLine("ORDER BY A.G_CD ,A.L_CD , A.DISP_SQ , A.IDID , A.M_CD , A.S_CD ");
                }
                else
                {
                    sbQuery.AppendLine("ORDER BY A.G_CD ,  A.DISP_SQ , A.L_CD , A.IDID , A.M_CD , A.S_CD ");
                }
                #endregion
            }
            else if (pG_CD == "TREAT")
            {
                #region [TREAT G_CD 조회 - ITEMGRPS JOIN]
                sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
                // The join adds no selected columns; it only lets the ORDER BY use the ITEMGRPS
                // row whose L_CD matches. A TREAT row without a match still appears with NULL B
                // values, and each matching ITEMGRPS row gives its own output row.
                sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + "..AS_BASE_CODE B (NOLOCK) ON A.L_CD = B.L_CD AND A.G_CD = 'TREAT' AND B.G_CD = 'ITEMGRPS' ");
                sbQuery.AppendLine("WHERE A.G_CD = '" + pG_CD + "' ");
                if (TX_L_CD.Text.Length > 0)
                {
                    sbQuery.AppendLine("AND  A.L_CD LIKE '%" + TX_L_CD.Text.Replace("'", "''") + "%' ");
                }
                // Sorts by TREAT's own DISP_SQ first, then by the matching ITEMGRPS L_CD and
                // DISP_SQ, and lastly by the TREAT row's own codes.
                sbQuery.AppendLine("ORDER BY A.DISP_SQ , B.L_CD ,  B.DISP_SQ , A.L_CD , A.IDID , A.M_CD , A.S_CD ");
                #endregion
            }

            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                // The returned table replaces dtWorkSetSub outright, so DATA_ADD, DATA_DELETE and
                // DATA_SAVE work on the new rows from here on.
                this.dtWorkSetSub = rtnSQL.RTN_DATATABLE;
                this.GRIDDETAIL.DataSource = this.dtWorkSetSub;
            }
            else
            {
                this.dtWorkSetSub.Clear();
                XtraMessageBox.Show(
                    string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL),
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            sbQuery.Clear();
            sbQuery = null;
        }

        /// <summary>
        /// Excel 내보내기용 마스터+디테일 merge 생성
        /// - 마스터 컬럼: xh_필드명
        /// - 디테일 컬럼: xl_필드명
        /// - 마스터 행 + 해당 디테일 행을 연속 기록
        /// </summary>
        private async Task DATA_REFLASH_MERGE()
        {
            // With no groups listed the export stops before any query or file is made.
            if (this.dtWorkSet.AsEnumerable().Count() < 1)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Collects the detail rows of every group; Merge into a table with no key appends rows
            // and takes its columns from the first result.
            DataTable dtWorkSetMerge = new DataTable();
            dtWorkSetMerge.Clear();

            StringBuilder SQL = new StringBuilder();
            RTNSQL rtnSQL = new RTNSQL();

            // 모든 그룹의 디테일 데이터 조회
            List<string> groupCodes = this.dtWorkSet.AsEnumerable().Select(x => ConvertX.ToString(x["G_CD"])).ToList();

            // The same SQL as DATA_REFLASHDETAIL, TX_L_CD filter included, is run once per listed
            // group, so three groups cost three round trips.
            foreach (string pG_CD in groupCodes)
            {
                SQL.Clear();
                SQL.AppendLine("SELECT '' AS MODE ");
                SQL.AppendLine(", A.IDID ");
                SQL.AppendLine(", A.G_CD ");
                SQL.AppendLine(", A.DISP_SQ ");
                SQL.AppendLine(", A.L_CD ");
                SQL.AppendLine(", A.M_CD ");
                SQL.AppendLine(", A.S_CD ");
                SQL.AppendLine(", A.KEY_CD ");
                SQL.AppendLine(", A.REMARK_DC ");
                SQL.AppendLine(", A.SS_CD ");
                SQL.AppendLine(", ISNULL(A.TRIP_MUSANG,0)   AS TRIP_MUSANG ");
                SQL.AppendLine(", ISNULL(A.TRIP_YUSANG,0)   AS TRIP_YUSANG ");
                SQL.AppendLine(", ISNULL(A.REPAIR_MUSANG,0) AS REPAIR_MUSANG ");
                SQL.AppendLine(", ISNULL(A.REPAIR_YUSANG,0) AS REPAIR_YUSANG");
                SQL.AppendLine(", ISNULL(A.TRIP_BUSI_YUSANG,0) AS TRIP_BUSI_YUSANG");
                SQL.AppendLine(", ISNULL(A.TRIP_BUSI_YUSANG_LONG,0) AS TRIP_BUSI_YUSANG_LONG");
                SQL.AppendLine(", ISNULL(A.REPAIR_BUSI_YUSANG,0) AS REPAIR_BUSI_YUSANG ");

                if (pG_CD != "TREAT")
                {
                    SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
                    SQL.AppendLine("WHERE A.G_CD = '" + (pG_CD ?? "").Replace("'", "''") + "' ");
                    if (TX_L_CD.Text.Length > 0)
                    {
                        SQL.AppendLine("AND  A.L_CD LIKE '%" + TX_L_CD.Text.Replace("'", "''") + "%' ");
                    }
                    if (pG_CD == "SYMP")
                    {
                        SQL.AppendLine("ORDER BY A.G_CD ,A.L_CD , A.DISP_SQ , A.IDID , A.M_CD , A.S_CD ");
                    }
                    else
                    {
                        SQL.AppendLine("ORDER BY A.G_CD ,  A.DISP_SQ , A.L_CD , A.IDID , A.M_CD , A.S_CD ");
                    }
                }
                else if (pG_CD == "TREAT")
                {
                    SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
                    SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + "..AS_BASE_CODE B (NOLOCK) ON A.L_CD = B.L_CD AND A.G_CD = 'TREAT' AND B.G_CD = 'ITEMGRPS' ");
                    SQL.AppendLine("WHERE A.G_CD = '" + pG_CD + "' ");
                    if (TX_L_CD.Text.Length > 0)
                    {
                        SQL.AppendLine("AND  A.L_CD LIKE '%" + TX_L_CD.Text.Replace("'", "''") + "%' ");
                    }
                    SQL.AppendLine("ORDER BY A.DISP_SQ , B.L_CD ,  B.DISP_SQ , A.L_CD , A.IDID , A.M_CD , A.S_CD ");
                }

                rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                if (rtnSQL.RTN_CODE > 0)
                {
                    // A group whose query fails shows a message and adds nothing, and the export
                    // continues with the remaining groups.
                    dtWorkSetMerge.Merge(rtnSQL.RTN_DATATABLE);
                }
                else
                {
                    XtraMessageBox.Show(
                        string.Format("{0}{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL),
                        "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // 마스터 행 + 디테일 행을 xh_/xl_ prefix로 merge DataTable 구성
            DataTable dtMerged = new DataTable();
            // Master columns are prefixed xh_ and detail columns xl_, so G_CD, present in both
            // views, becomes two separate columns.
            foreach (GridColumn col in this.masterView.Columns)
            {
                dtMerged.Columns.Add("xh_" + col.FieldName, col.ColumnType);
            }
            foreach (GridColumn col in this.detailView.Columns)
            {
                if (!dtMerged.Columns.Contains(col.FieldName))
                {
                    dtMerged.Columns.Add("xl_" + col.FieldName, col.ColumnType);
                }
            }

            // Walks the master view in its displayed order, so sorting or filtering in GRID
            // decides which groups are exported and in what order.
            for (int i = 0; i < this.masterView.DataRowCount; i++)
            {
                DataRow masterRow = dtMerged.NewRow();
                foreach (GridColumn col in this.masterView.Columns)
                    masterRow["xh_" + col.FieldName] = this.masterView.GetRowCellValue(i, col);
                dtMerged.Rows.Add(masterRow);

                // A group with no detail rows yields only its master row, with every xl_ cell
                // empty.
                if (dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["G_CD"]) == this.masterView.GetRowCellValue(i, "G_CD").ToString()).Select(s => s).Count() < 1)
                {
                    continue;
                }

                // The detail grid is rebound to one group's rows so that its current sort, filter
                // and column settings shape the export; after the export it is bound back to
                // dtWorkSetSub.
                this.GRIDDETAIL.DataSource = dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["G_CD"]) == this.masterView.GetRowCellValue(i, "G_CD").ToString()).Select(s => s).CopyToDataTable();

                // Reading through detailView rather than the raw rows makes the detail view's
                // active sort and filter shape the exported rows.
                for (int k = 0; k < this.detailView.DataRowCount; k++)
                {
                    // The first detail row shares the master row's line; later ones get their own
                    // lines with empty xh_ cells. A group with three codes therefore yields three
                    // lines: group plus code 1, then code 2, then code 3.
                    if (k == 0)
                    {
                        foreach (GridColumn col in this.detailView.Columns)
                            masterRow["xl_" + col.FieldName] = this.detailView.GetRowCellValue(k, col);
                        continue;
                    }

                    DataRow detailRow = dtMerged.NewRow();
                    foreach (GridColumn col in this.detailView.Columns)
                        detailRow["xl_" + col.FieldName] = this.detailView.GetRowCellValue(k, col);
                    dtMerged.Rows.Add(detailRow);
                }
            }

            // Rebinds the detail grid to the working table so the user's pending edits show again
            // after the export.
            this.GRIDDETAIL.DataSource = this.dtWorkSetSub;

            // Excel 출력용 임시 그리드
            DevExpress.XtraGrid.GridControl tempGrid = new DevExpress.XtraGrid.GridControl();
            // The export goes through a grid that is never shown, so the visible grids keep their
            // own columns and data.
            DevExpress.XtraGrid.Views.Grid.GridView tempView = new DevExpress.XtraGrid.Views.Grid.GridView(tempGrid);
            tempView.OptionsPrint.AutoWidth = false;
            tempGrid.MainView = tempView;
            // The grid is not placed on a form, so it gets its own BindingContext to be able to
            // bind dtMerged and create columns from it.
            tempGrid.BindingContext = new BindingContext();
            tempGrid.DataSource = dtMerged;

            // 현재 원본 뷰(그룹/상세)의 컬럼 가시성/순서/포맷을 임시 그리드에 복원 (xh_, xl_ prefix 포함)
            int iCols = 0;
            // Each master column passes its position, visibility, format, caption, appearance and
            // width to its xh_ copy; iCols counts the copies found.
            foreach (GridColumn sourceCol in this.masterView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {
                GridColumn targetCol = tempView.Columns["xh_" + sourceCol.FieldName];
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
            // Detail columns pass the same settings to their xl_ copies, so hidden detail columns
            // such as IDID stay hidden in the sheet.
            foreach (GridColumn sourceCol in this.detailView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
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

            string tabTitle = "";
            // The caption of the active document tab, when the control is hosted in a
            // DocumentManager, names the file and sheet; otherwise the type name is used.
            var manager = DevExpress.XtraBars.Docking2010.DocumentManager.FromControl(this);
            if (manager != null && manager.View.ActiveDocument != null)
            {
                tabTitle = manager.View.ActiveDocument.Caption;
            }

            string act = string.IsNullOrEmpty(tabTitle) ? this.GetType().Name : tabTitle;
            string FILE_NAME_prefix = act;
            // Characters not allowed in file names are replaced with '-', so a caption such as A/B
            // gives the prefix A-B.
            foreach (var c in System.IO.Path.GetInvalidFileNameChars())
            {
                FILE_NAME_prefix = FILE_NAME_prefix.Replace(c, '-');
            }
            // The file name is the prefix followed by a two-digit year, month and day, a space,
            // then hours, minutes and seconds, with the .xlsx extension, in the folder
            // KnownFolders gives for Downloads.
            string sFullPathFileName = System.IO.Path.Combine(
                KnownFolders.GetPath(KnownFolder.Downloads),
                string.Format("{0}{1:yyMMdd HHmmss}.xlsx", FILE_NAME_prefix, DateTime.Now));

            // WYSIWYG export writes the cells as tempView shows them, with the settings copied
            // above; the sheet takes the cleaned prefix as its name.
            XlsxExportOptionsEx options = new XlsxExportOptionsEx();
            options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
            options.ShowGridLines = true;
            options.SheetName = FILE_NAME_prefix;

            tempView.ExportToXlsx(sFullPathFileName, options);
            // The file is started right after it is written, before the temporary grid is
            // disposed.
            System.Diagnostics.Process.Start(sFullPathFileName);

            tempGrid.Dispose();
            SQL.Clear();
        }

        #endregion

        #region Add/Delete Methods

        /// <summary>
        /// 디테일에 행 추가
        /// </summary>
        private void DATA_ADD()
        {
            // A detail row needs a group code, so adding is refused when no master row is focused
            // or its G_CD is empty.
            if (this.masterView.FocusedRowHandle < 0 || string.IsNullOrEmpty(this.masterView.GetRowCellValue(this.masterView.FocusedRowHandle, "G_CD")?.ToString()))
            {
                XtraMessageBox.Show("그룹을 먼저 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (dtWorkSetSub == null) return;

            // Every column gets a value, and the numeric ones get 0 rather than DBNull, so
            // DATA_SAVE can convert them; IDID 0 is a placeholder, since the INSERT leaves IDID
            // out.
            DataRow dr = dtWorkSetSub.NewRow();
            dr["MODE"] = "Add";
            dr["IDID"] = 0;
            dr["G_CD"] = string.Format("{0}", this.masterView.GetRowCellValue(this.masterView.FocusedRowHandle, "G_CD"));
            dr["DISP_SQ"] = 0;
            dr["KEY_CD"] = "";
            dr["L_CD"] = "";
            dr["M_CD"] = "";
            dr["S_CD"] = "";
            dr["REMARK_DC"] = "";
            dr["SS_CD"] = "";
            dr["TRIP_MUSANG"] = 0;
            dr["TRIP_YUSANG"] = 0;
            dr["REPAIR_MUSANG"] = 0;
            dr["REPAIR_YUSANG"] = 0;
            dr["TRIP_BUSI_YUSANG"] = 0;
            dr["TRIP_BUSI_YUSANG_LONG"] = 0;
            dr["REPAIR_BUSI_YUSANG"] = 0;
            dtWorkSetSub.Rows.Add(dr);
            // Focuses the last row of the view, where an appended row lands while the view is
            // unsorted.
            this.detailView.FocusedRowHandle = this.detailView.RowCount - 1;
        }

        /// <summary>
        /// 선택된 행 삭제
        /// - Add 상태: DataTable에서 제거
        /// - 기존 행: MODE를 "Delete"로 변경
        /// </summary>
        private void DATA_DELETE()
        {
            // Without a selection the focused row alone is deleted; with neither, nothing happens.
            int[] selectedHandles = this.detailView.GetSelectedRows();
            if (selectedHandles.Length == 0)
            {
                int focusedHandle = this.detailView.FocusedRowHandle;
                if (focusedHandle < 0) return;
                selectedHandles = new int[] { focusedHandle };
            }

            // BeginUpdate holds back repainting until all selected rows are marked or removed.
            this.detailView.BeginUpdate();
            try
            {
                // Handles are processed from the end, so when the array is ascending, removing an
                // added row shifts only rows whose handles are already done.
                for (int i = selectedHandles.Length - 1; i >= 0; i--)
                {
                    int handle = selectedHandles[i];
                    if (handle < 0) continue;

                    string currentMode = this.detailView.GetRowCellValue(handle, "MODE")?.ToString() ?? "";

                    // Rows that exist in the database are only marked Delete and remain visible
                    // until DATA_SAVE issues the DELETE; rows already marked are left as they are.
                    if (currentMode == "" || currentMode == "Edit")
                    {
                        this.detailView.SetRowCellValue(handle, "MODE", "Delete");
                    }
                    else if (currentMode == "Add")
                    {
                        // An added row was never saved, so it is removed from the table instead of
                        // being marked.
                        DataRow row = this.detailView.GetDataRow(handle);
                        if (row != null)
                        {
                            dtWorkSetSub.Rows.Remove(row);
                        }
                    }
                }
            }
            finally
            {
                this.detailView.EndUpdate();
            }
        }

        #endregion

        #region Save Method

        /// <summary>
        /// 변경된 행 저장
        /// MODE = Edit/Add/Delete 행을 DB에 반영
        /// </summary>
        private void DATA_SAVE()
        {
            // Stops when no row carries Edit, Add or Delete, so nothing is sent to the service.
            if (dtWorkSetSub.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete").Count() < 1)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StringBuilder SQL = new StringBuilder();

            // Rows are scanned in table order, so the batch holds one statement per changed row,
            // in that order.
            foreach (DataRow drw in dtWorkSetSub.Rows)
            {
                if (drw["MODE"].ToString() != "Delete" && drw["MODE"].ToString() != "Edit" && drw["MODE"].ToString() != "Add")
                {
                    continue;
                }

                if (drw["MODE"].ToString() == "Delete")
                {
                    SQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE ");
                    // The row is deleted by its IDID alone, with no G_CD condition.
                    SQL.AppendLine(string.Format("WHERE IDID = {0} ; ", drw["IDID"]));
                }
                else if (drw["MODE"].ToString() == "Edit")
                {
                    SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..AS_BASE_CODE ");
                    // Text values are written as N'...' literals with single quotes doubled, so a
                    // value such as O'Neil is stored as typed.
                    SQL.AppendLine(" SET L_CD =  N'" + drw["L_CD"].ToString().Replace("'", "''") + "'");
                    SQL.AppendLine(" , M_CD   =  N'" + drw["M_CD"].ToString().Replace("'", "''") + "'");
                    SQL.AppendLine(" , S_CD   =  N'" + drw["S_CD"].ToString().Replace("'", "''") + "'");
                    SQL.AppendLine(" , KEY_CD =  N'" + drw["KEY_CD"].ToString().Replace("'", "''") + "'");
                    // DISP_SQ is converted to an integer and the other amounts to decimals before
                    // being formatted into the SQL; a value that cannot convert throws before
                    // anything is sent.
                    SQL.AppendLine(string.Format(" , DISP_SQ =  {0} ", Convert.ToInt32(drw["DISP_SQ"])));
                    SQL.AppendLine(" , REMARK_DC = N'" + drw["REMARK_DC"].ToString().Replace("'", "''") + "'");
                    SQL.AppendLine(" , SS_CD   =  N'" + drw["SS_CD"].ToString().Replace("'", "''") + "'");
                    SQL.AppendLine(string.Format(" , TRIP_MUSANG =  {0} ", System.Convert.ToDecimal(drw["TRIP_MUSANG"])));
                    SQL.AppendLine(string.Format(" , TRIP_YUSANG =  {0} ", System.Convert.ToDecimal(drw["TRIP_YUSANG"])));
                    SQL.AppendLine(string.Format(" , REPAIR_MUSANG =  {0} ", System.Convert.ToDecimal(drw["REPAIR_MUSANG"])));
                    SQL.AppendLine(string.Format(" , REPAIR_YUSANG =  {0} ", System.Convert.ToDecimal(drw["REPAIR_YUSANG"])));
                    SQL.AppendLine(string.Format(" , TRIP_BUSI_YUSANG =  {0} ", System.Convert.ToDecimal(drw["TRIP_BUSI_YUSANG"])));
                    SQL.AppendLine(string.Format(" , TRIP_BUSI_YUSANG_LONG =  {0} ", System.Convert.ToDecimal(drw["TRIP_BUSI_YUSANG_LONG"])));
                    SQL.AppendLine(string.Format(" , REPAIR_BUSI_YUSANG =  {0} ", System.Convert.ToDecimal(drw["REPAIR_BUSI_YUSANG"])));
                    SQL.AppendLine(string.Format("WHERE IDID = {0} ; ", drw["IDID"]));
                }
                else if (drw["MODE"].ToString() == "Add")
                {
                    // IDID is not in the column list, so the database supplies it; the next reread
                    // shows the new value.
                    SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + "..AS_BASE_CODE ( ");
                    SQL.AppendLine(" G_CD, L_CD , M_CD , S_CD , KEY_CD  , DISP_SQ , REMARK_DC ");
                    SQL.AppendLine(" , SS_CD  ");
                    SQL.AppendLine(" , TRIP_MUSANG ");
                    SQL.AppendLine(" , TRIP_YUSANG ");
                    SQL.AppendLine(" , REPAIR_MUSANG ");
                    SQL.AppendLine(" , REPAIR_YUSANG ");
                    SQL.AppendLine(" , TRIP_BUSI_YUSANG ");
                    SQL.AppendLine(" , TRIP_BUSI_YUSANG_LONG ");
                    SQL.AppendLine(" , REPAIR_BUSI_YUSANG ");
                    SQL.AppendLine("  ) VALUES  (");
                    SQL.AppendLine("   N'" + drw["G_CD"].ToString().Replace("'", "''") + "' ");
                    SQL.AppendLine(" , N'" + drw["L_CD"].ToString().Replace("'", "''") + "' ");
                    SQL.AppendLine(" , N'" + drw["M_CD"].ToString().Replace("'", "''") + "' ");
                    SQL.AppendLine(" , N'" + drw["S_CD"].ToString().Replace("'", "''") + "' ");
                    SQL.AppendLine(" , N'" + drw["KEY_CD"].ToString().Replace("'", "''") + "' ");
                    SQL.AppendLine(string.Format(" ,  {0}  ", Convert.ToInt32(drw["DISP_SQ"])));
                    SQL.AppendLine(" , N'" + drw["REMARK_DC"].ToString().Replace("'", "''") + "' ");
                    SQL.AppendLine(" , N'" + drw["SS_CD"].ToString().Replace("'", "''") + "'");
                    SQL.AppendLine(string.Format(" , {0} ", System.Convert.ToDecimal(drw["TRIP_MUSANG"])));
                    SQL.AppendLine(string.Format(" , {0} ", System.Convert.ToDecimal(drw["TRIP_YUSANG"])));
                    SQL.AppendLine(string.Format(" , {0} ", System.Convert.ToDecimal(drw["REPAIR_MUSANG"])));
                    SQL.AppendLine(string.Format(" , {0} ", System.Convert.ToDecimal(drw["REPAIR_YUSANG"])));
                    SQL.AppendLine(string.Format(" , {0} ", System.Convert.ToDecimal(drw["TRIP_BUSI_YUSANG"])));
                    SQL.AppendLine(string.Format(" , {0} ", System.Convert.ToDecimal(drw["TRIP_BUSI_YUSANG_LONG"])));
                    SQL.AppendLine(string.Format(" , {0} ", System.Convert.ToDecimal(drw["REPAIR_BUSI_YUSANG"])));
                    SQL.AppendLine(" ); ");
                }
            }

            // All statements go to the service as one text batch in a single call.
            RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                // On success the focused group's details are reread, which clears every MODE flag;
                // on failure the flags stay, so the same changes can be saved again.
                DATA_REFLASHDETAIL(this.masterView.GetRowCellValue(this.masterView.FocusedRowHandle, "G_CD").ToString());
            }
            else
            {
                XtraMessageBox.Show(
                    string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL),
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SQL.Clear();
            SQL = null;
        }

        #endregion

        #region Excel Export Method

        /// <summary>
        /// 마스터+디테일 통합 Excel 내보내기
        /// DATA_REFLASH_MERGE() 실행 후 Excel 파일 생성 및 열기
        /// </summary>
        private async void TO_EXCEL()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // DATA_REFLASH_MERGE contains no await, so the queries and the file write run to
                // completion here, while the wait cursor is shown.
                await DATA_REFLASH_MERGE();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Layout Methods

        private void GRID_SAVE()
        {
            // Stores both views' current layouts under their separate keys.
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            // Resets both views through their layout managers.
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }

        #endregion

        #region Events

        /// <summary>
        /// 마스터 그리드 Click → 해당 그룹의 디테일 로드
        /// </summary>
        private void masterView_Click(object sender, EventArgs e)
        {
            // A negative handle, for example focus on the auto filter row, gives the warning
            // instead of loading details.
            int rowHandle = this.masterView.FocusedRowHandle;
            if (rowHandle < 0)
            {
                XtraMessageBox.Show("그룹을 먼저 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string selectedGCD = this.masterView.GetRowCellValue(rowHandle, "G_CD")?.ToString();

            // 그룹 변경 시 대분류 검색어 초기화
            TX_L_CD.Text = "";

            // The filter box is emptied first, so the new group's details load without the
            // previous group's L_CD text.
            DATA_REFLASHDETAIL(selectedGCD);
        }

        /// <summary>
        /// 디테일 셀 값 변경 시 MODE=Edit 자동 설정
        /// </summary>
        private void detailView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changes to MODE itself are ignored; otherwise the MODE writes done here and in
            // DATA_DELETE would come back through this handler.
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0) return;

            string currentMode = this.detailView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";
            // Editing an unchanged row marks it Edit, and editing a row marked Delete turns it
            // back to Edit; Add rows stay Add, so they are still inserted.
            if (currentMode == "" || currentMode == "Delete")
            {
                this.detailView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        /// <summary>
        /// Runs the export without awaiting it; TO_EXCEL handles its own errors.
        /// </summary>
        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        private void TX_L_CD_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter 또는 F2 키 입력 시 LIKE 검색 적용
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                // With no groups loaded the key is ignored without a message.
                if (dtWorkSet.Rows.Count < 1) return;
                int rowHandle = this.masterView.FocusedRowHandle;
                if (rowHandle < 0)
                {
                    XtraMessageBox.Show("그룹을 먼저 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string selectedGCD = this.masterView.GetRowCellValue(rowHandle, "G_CD")?.ToString();
                DATA_REFLASHDETAIL(selectedGCD);
            }
        }

        private void BTN_ADD_BATCH_Click(object sender, EventArgs e)
        {
            // Batch add needs a focused group, whose G_CD every new row receives.
            int rowHandle = this.masterView.FocusedRowHandle;
            if (rowHandle < 0)
            {
                XtraMessageBox.Show("그룹을 먼저 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // At least two characters must be typed in TX_L_CD before any rows are added; the new
            // rows still get an empty L_CD.
            if (TX_L_CD.Text.Length < 2)
            {
                MessageBox.Show("대분류 그룹을 입력하세요");
                return;
            }

            string selectedGCD = this.masterView.GetRowCellValue(rowHandle, "G_CD")?.ToString();
            // The loop runs for i = 1 to 149, so one click appends 149 blank Add rows to
            // dtWorkSetSub.
            for (int i = 1; i < 150; i++)
            {
                DataRow dr = dtWorkSetSub.NewRow();
                dr["MODE"] = "Add";
                dr["IDID"] = 0;
                dr["G_CD"] = selectedGCD;
                dr["DISP_SQ"] = 0;
                dr["KEY_CD"] = "";
                dr["L_CD"] = "";
                dr["M_CD"] = "";
                dr["S_CD"] = "";
                dr["REMARK_DC"] = "";
                dr["SS_CD"] = "";
                dr["TRIP_MUSANG"] = 0;
                dr["TRIP_YUSANG"] = 0;
                dr["REPAIR_MUSANG"] = 0;
                dr["REPAIR_YUSANG"] = 0;
                dr["TRIP_BUSI_YUSANG"] = 0;
                dr["TRIP_BUSI_YUSANG_LONG"] = 0;
                dr["REPAIR_BUSI_YUSANG"] = 0;
                dtWorkSetSub.Rows.Add(dr);
            }
        }
        private void BTN_FIND_Click(object sender, EventArgs e)
        {

            int rowHandle = this.masterView.FocusedRowHandle;
            if (rowHandle < 0)
            {
                XtraMessageBox.Show("그룹을 먼저 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string selectedGCD = this.masterView.GetRowCellValue(rowHandle, "G_CD")?.ToString();
            // Only the TREAT, SYMP and CAUSE groups open the popup; any other group shows a
            // message and returns.
            switch (selectedGCD)
            {
                case "TREAT":
                    break;
                case "SYMP":
                    break;
                case "CAUSE":
                    break;
                default:
                    MessageBox.Show("증상,원인,조치 사항에서만 사용합니다.");
                    return;
            }

            // The popup is given the user and the group code; only when it closes with OK is its
            // return value used.
            BASE_CODE_CALLETO_POP childForm = new BASE_CODE_CALLETO_POP(userInfo, selectedGCD);
            if (DialogResult.OK == childForm.ShowDialog())
            {
                // The value returned by the popup becomes the L_CD filter text, and the reread
                // then applies it as a LIKE match.
                TX_L_CD.Text = childForm.paramRtn.RTN_CD;
                DATA_REFLASHDETAIL(selectedGCD);
            }
        }
        #endregion
    }
}
