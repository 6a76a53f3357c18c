/*
 * Edits stock issue slips in two grids: headers from AS_INV_OUT_H and, below them, the lines of
 * the focused slip from AS_INV_OUT_L, all read and written as SQL text through the SOAP proxy. The
 * Load handler builds the proxy, then COMBO_DATA_INIT fills the lookup tables and calls
 * DATA_REFLASH, which loads the headers and the first slip's lines. Each row carries a MODE value
 * (empty, Add, Edit or Delete) that the add, delete and cell-change handlers set and DATA_SAVE
 * reads to build one statement batch. DATA_REFLASH_MERGE flattens headers and lines into a
 * temporary grid and exports it to xlsx.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;

namespace bririTro.UX_ZALTADOR
{
    public partial class M_PART_INV_OUT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler with the endpoint taken from userInfo; every query and save
        /// in this control goes through it, so no data method can run before Load.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// Header rows bound to GRID. Each DATA_REFLASH replaces this table with a new instance
        /// rather than refilling it. The MODE column holds empty for unchanged rows, or Add, Edit
        /// or Delete.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Lines of the slip focused in the header grid, bound to GRIDDETAIL and replaced by each
        /// DATA_REFLASH_DETAIL call.
        /// </summary>
        public DataTable dtWorkSetDetail;

        /// <summary>
        /// Item master codes, names and specs, used by DATA_SAVE_PRE_ITEMCHECK to confirm the item
        /// codes of new lines and fill in their names.
        /// </summary>
        public DataTable dtItemCheck;

        /// <summary>
        /// Warehouse codes and names; feeds the warehouse filter combo and the prefix lookup in
        /// masterView_KeyDown.
        /// </summary>
        public DataTable dtBaseWH;

        public TB_COM_USER userInfo;
        /// <summary>
        /// Extra user columns read in Load; DATA_ADD copies the department and base warehouse from
        /// it into each new slip.
        /// </summary>
        DataRow userInfoMore;

        /// <summary>
        /// All rows of AS_BASE_CODE; only the ISU_FG group is used, to build the issue type lists.
        /// </summary>
        DataTable dtAllCode;

        /// <summary>
        /// Persist the column layouts of the two grids under separate keys; see Load, GRID_SAVE and
        /// GRID_CLEAR.
        /// </summary>
        GridLayoutManager layoutManager;
        GridLayoutManager layoutManagerDetail;
        /// <summary>
        /// Only stores the user. Nothing is fetched here, because the proxy endpoint and every
        /// query are set up in the Load handler.
        /// </summary>
        public M_PART_INV_OUT(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        private async void M_PART_INV_OUT_Load(object sender, EventArgs e)
        {
            //webservice proxy generate
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint address is taken from the logged-in user's SERVICE_URL_SOAP, replacing
            // whatever address the client was configured with.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // The master layout is keyed by the control's type name and the detail layout by the
            // same name plus _detail, so the two grids never overwrite each other's saved layout.
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");
            layoutManagerDetail = new GridLayoutManager(detailView, this.GetType().Name + "_detail");

            // The default search range runs from the first day of the current month to today.
            // Formatting the date with day 01, or as today, and parsing it back drops the time
            // part, so both bounds are plain dates.
            DTP_MON_FROM.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}01", "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);

            // Empty tables exist before any query, so the pending-change checks in
            // BTN_SELECT_Click and masterView_BeforeLeaveRow can enumerate them right away.
            dtWorkSet = new DataTable();
            dtWorkSetDetail = new DataTable();

            dtBaseWH = new DataTable();
            dtItemCheck = new DataTable();

            // Supplies the DEPT_CD, DEPT_NM, BASE_WH_CD and BASE_WH_CD_NM values that DATA_ADD
            // reads.
            userInfoMore =  _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();

            // Also runs the first DATA_REFLASH, so the header grid fills when the control opens.
            COMBO_DATA_INIT();
        }

        //데이터 콤보데이터 준비
        private void COMBO_DATA_INIT()
        {
            // Loads the lookup sources in order (base codes, warehouses, items) and then runs the
            // first header search. If the base-code query fails, the method returns after the
            // message, so the warehouse and item tables stay empty and no header search runs.
            dtAllCode = new DataTable();

            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            RTNSQL rtnSQL = new RTNSQL();

            dtAllCode.Clear();
            SQL.Clear();
            SQL.AppendLine($"SELECT A.IDID ");
            SQL.AppendLine($", A.G_CD ");
            SQL.AppendLine($", A.DISP_SQ ");
            SQL.AppendLine($", A.L_CD ");
            SQL.AppendLine($", A.M_CD ");
            SQL.AppendLine($", A.S_CD ");
            SQL.AppendLine($", A.KEY_CD ");
            // INFDB_NAME from the user record selects the database. In T-SQL the double dot uses
            // the default schema, while the later queries name dbo explicitly.
            SQL.AppendLine($"FROM {userInfo.INFDB_NAME}..AS_BASE_CODE A (NOLOCK) ");
            SQL.AppendLine($"ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            // An RTN_CODE above zero is treated as success. Zero or a negative code shows the
            // code, message and detail to the user.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtAllCode = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"기준 코드 데이터를 가져오는데 에러가 발생했습니다.\n{rtnSQL.RTN_CODE}:{rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The first entry, with an empty Value, is the 'all' choice at index 0. Each ISU_FG
            // code row then adds L_CD as the stored value and M_CD as the shown text.
            List<CBO_TYPE> MY = new List<CBO_TYPE>();
            MY.Add(new CBO_TYPE { Value = "", Text = "전  체" });
            foreach (DataRow loop in dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "ISU_FG").Select(s => s))
            {
                MY.Add(new CBO_TYPE { Value = loop["L_CD"].ToString(), Text = loop["M_CD"].ToString() });
            }

            CBO_ISU_FG.Properties.DataSource = MY;
            // The same list backs the grid column editor, so the stored ISU_FG codes display as
            // their names in the header grid.
            RI_ISU_FG.DataSource = MY;

            dtBaseWH.Clear();
            SQL.Clear();
            SQL.AppendLine($"SELECT A.WH_CD ");
            SQL.AppendLine($", A.WH_NM ");
            SQL.AppendLine($"FROM  {userInfo.INFDB_NAME}.dbo.AS_BASE_WH A (NOLOCK) ");
            SQL.AppendLine($"ORDER BY A.WH_CD");
            // Unlike the other queries, this call returns a DataTable directly, with no RTN_CODE
            // to check.
            dtBaseWH = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            CBO_WH_CD_FROM.Properties.DataSource = dtBaseWH;

            SQL.Clear();
            SQL.AppendLine($"SELECT A.ITEM_CD ");
            SQL.AppendLine($", A.ITEM_NM ");
            SQL.AppendLine($", A.ITEM_DC ");
            SQL.AppendLine($"FROM  {userInfo.INFDB_NAME}.dbo.AS_BASE_ITEM A (NOLOCK) ");
            SQL.AppendLine($"ORDER BY A.ITEM_CD ");
            // The whole item master is kept in memory for the pre-save item check.
            dtItemCheck = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());


            DATA_REFLASH();
        }

        /// <summary>
        /// DATA_REFLASH
        /// </summary>
        private async void DATA_REFLASH()
        {
            // Rebuilds the header search from the filter controls, binds the result to GRID and
            // loads the lines of the first slip. It is async void only so it can await
            // DATA_REFLASH_DETAIL; callers cannot wait for it to finish.
            this.Cursor = Cursors.WaitCursor;

            dtWorkSet.Clear();

            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            // Every fetched row starts with an empty MODE and a CHK of 0. CHK backs the grid's
            // checkbox selector column, and ROW_NUM is the running number shown in the first
            // column.
            SQL.AppendLine($"SELECT '' AS MODE ");
            SQL.AppendLine($", 0 AS CHK ");
            SQL.AppendLine($", ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROW_NUM ");
            SQL.AppendLine($", A.OUT_NB ");
            // Style 112 reads the stored yyyymmdd text as a DATETIME, so the grid column gets a
            // real date. The WHERE clause still compares the raw text.
            SQL.AppendLine($", CONVERT(DATETIME,A.OUT_DT,112) AS  OUT_DT");
            SQL.AppendLine($", A.DEPT_CD ");
            SQL.AppendLine($", D.DEPT_NM ");
            SQL.AppendLine($", A.RESNO ");
            SQL.AppendLine($", U.USER_NM ");
            SQL.AppendLine($", A.WH_CD ");
            SQL.AppendLine($", W.WH_NM ");
            SQL.AppendLine($", A.REMARK_DC ");
            // ISNULL turns a missing issue type into an empty string. This matches the empty Value
            // of the 'all' list entry and the empty-string check in DATA_SAVE.
            SQL.AppendLine($", ISNULL(A.ISU_FG,'') AS ISU_FG ");
            SQL.AppendLine($", ISNULL(G1.M_CD,'') AS  ISU_FG_NM ");
            SQL.AppendLine($"FROM {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_H A (NOLOCK) ");
            SQL.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.TB_IMCS_USER U (NOLOCK) ON  A.RESNO = U.RESNO  ");
            SQL.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_DEPT D (NOLOCK) ON  A.DEPT_CD = D.DEPT_CD  ");
            SQL.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_WH W (NOLOCK) ON A.WH_CD = W.WH_CD  ");
            SQL.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_CODE G1 (NOLOCK) ON A.ISU_FG = G1.L_CD AND G1.G_CD = 'ISU_FG' ");
            // Both bounds are inclusive and compared as yyyyMMdd text, which sorts in the same
            // order as the dates.
            SQL.AppendLine($"WHERE A.OUT_DT >= '{DTP_MON_FROM.EditValue:yyyyMMdd}' AND A.OUT_DT <= '{DTP_MON_TO.EditValue:yyyyMMdd}'  ");
            // A picked warehouse code is wrapped in % on both sides, so W1 also matches W10. A
            // null EditValue interpolates as an empty string, which skips this filter.
            if (!string.IsNullOrEmpty($"{CBO_WH_CD_FROM.EditValue}"))
            {
                SQL.AppendLine($"AND ISNULL(A.WH_CD,'') LIKE '%{Convert.ToString(CBO_WH_CD_FROM.EditValue).Replace("'", "''")}%' ");
            }

            // Index 0 is the 'all' entry and -1 means nothing is picked; in both cases the issue
            // type is not filtered.
            if (CBO_ISU_FG.ItemIndex > 0)
            {
                SQL.AppendLine($"AND ISNULL(A.ISU_FG,'') = '{Convert.ToString(CBO_ISU_FG.EditValue).Replace("'", "''")}' ");
            }

            // The search text is matched as a substring against slip number, department code and
            // name, requester number and user name. Quotes are doubled so the text stays inside
            // the SQL literal.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine("AND ( ISNULL(A.OUT_NB,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(A.DEPT_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(D.DEPT_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(A.RESNO,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(U.USER_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" ) ");
            }

            SQL.AppendLine($" ORDER BY A.OUT_NB ");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                // The server's table replaces dtWorkSet instead of filling it, so the grid is
                // rebound to the new instance.
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;

                if (dtWorkSet != null && dtWorkSet.Rows.Count > 0)
                {
                    // Loads the lines of the first slip in table order, which follows ORDER BY
                    // OUT_NB. With no header rows, the line table is emptied instead.
                    await DATA_REFLASH_DETAIL(dtWorkSet.AsEnumerable().Select(s => s.Field<string>("OUT_NB")).First());
                }
                else
                {
                    dtWorkSetDetail.Clear();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE}{rtnSQL.RTN_MESSAGE}{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The cursor is reset only after the header query and the awaited line query have both
            // finished.
            this.Cursor = Cursors.Default;

            SQL.Clear();
        }

        /// <summary>
        /// Replaces the detail grid contents with the lines of one slip, joined to the item master
        /// for name, spec and unit. It runs after each header search and on every header focus
        /// change.
        /// </summary>
        private async System.Threading.Tasks.Task DATA_REFLASH_DETAIL(string paramOUT_NB)
        {
            // Clearing first means a failed query leaves the detail grid empty instead of still
            // showing the previous slip. A null slip number interpolates as an empty literal, so
            // it matches only lines with an empty OUT_NB.
            dtWorkSetDetail.Clear();

            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.AppendLine($"SELECT '' AS MODE");
            SQL.AppendLine($",A.OUT_NB ");
            SQL.AppendLine($",A.OUT_SQ ");
            SQL.AppendLine($",A.ITEM_CD ");
            SQL.AppendLine($",I.ITEM_NM ");
            SQL.AppendLine($",I.ITEM_DC ");
            SQL.AppendLine($",I.UNIT_DC ");
            SQL.AppendLine($",A.OUT_QT ");
            SQL.AppendLine($",A.REMARK_DC ");
            SQL.AppendLine($",A.IDID ");
            SQL.AppendLine($"FROM {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_L  A (NOLOCK) ");
            SQL.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine($"WHERE A.OUT_NB = '{paramOUT_NB?.Replace("'", "''")}' ");
            // Lines come back in OUT_SQ order, and DATA_ADD_DETAIL continues that numbering from
            // the maximum plus one.
            SQL.AppendLine($"ORDER BY A.OUT_NB , A.OUT_SQ ");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetDetail = rtnSQL.RTN_DATATABLE;
                GRIDDETAIL.DataSource = dtWorkSetDetail;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE}{rtnSQL.RTN_MESSAGE}{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SQL.Clear();

        }

        /// <summary>
        /// DATA_REFLASH_MERGE
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task DATA_REFLASH_MERGE()
        {
            // Builds a flat export of every header row in dtWorkSet together with its lines, opens
            // the result as an xlsx file, and afterwards rebinds the detail grid to
            // dtWorkSetDetail. With no header rows it only shows a message.
            if (dtWorkSet.AsEnumerable().Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"출력할 데이터가 없습니다.");
                return;
            }

            // The slip numbers of all header rows, not just the checked ones, go into one IN list,
            // so a single query fetches every line.
            var selectedOUT_NB = new List<string>();
            foreach (var value in dtWorkSet.AsEnumerable().Select(x => ConvertX.ToString(x["OUT_NB"])))
            {
                string OUT_NB = value;
                selectedOUT_NB.Add(OUT_NB);
            }

            DataTable dtWorkSetMerge = new DataTable();
            dtWorkSetMerge.Clear();


            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.AppendLine($"SELECT '' AS MODE");
            SQL.AppendLine($",A.OUT_NB ");
            SQL.AppendLine($",A.OUT_SQ ");
            SQL.AppendLine($",A.ITEM_CD ");
            SQL.AppendLine($",I.ITEM_NM ");
            SQL.AppendLine($",I.ITEM_DC ");
            SQL.AppendLine($",I.UNIT_DC ");
            SQL.AppendLine($",A.OUT_QT ");
            SQL.AppendLine($",A.REMARK_DC ");
            SQL.AppendLine($",A.IDID ");
            SQL.AppendLine($"FROM {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_L  A (NOLOCK) ");
            SQL.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            // Each number is quoted with its own quotes doubled, and a null number becomes an
            // empty literal.
            SQL.AppendLine($"WHERE A.OUT_NB  IN ({string.Join(",", selectedOUT_NB.Select(x => $"'{x?.Replace("'", "''")}'"))} ) ");
            SQL.AppendLine($"ORDER BY A.OUT_NB , A.OUT_SQ ");
            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetMerge.Clear();
                dtWorkSetMerge = rtnSQL.RTN_DATATABLE;

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE}{rtnSQL.RTN_MESSAGE}{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Excel
            DataTable dtMerged = new DataTable();

            // Header columns get an xh_ prefix and line columns an xl_ prefix, so fields present
            // in both grids, such as MODE, OUT_NB and REMARK_DC, end up in separate columns.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in masterView.Columns)
            {
                dtMerged.Columns.Add("xh_" + col.FieldName, col.ColumnType);
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
            {
                if (!dtMerged.Columns.Contains(col.FieldName))
                {
                    dtMerged.Columns.Add("xl_" + col.FieldName, col.ColumnType);
                }
            }

            // Row handles 0 through DataRowCount minus 1 walk the header rows in the order the
            // grid currently shows them, after its sorting and filtering.
            for (int i = 0; i < masterView.DataRowCount; i++)
            {
                DataRow masterRow = dtMerged.NewRow();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in masterView.Columns)
                    masterRow["xh_" + col.FieldName] = masterView.GetRowCellValue(i, col);

                dtMerged.Rows.Add(masterRow);
                if(dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["OUT_NB"]) == masterView.GetRowCellValue(i, "OUT_NB").ToString()).Select(s=>s).Count()<1)
                { }
                else
                {
                    // The detail grid is briefly rebound to this slip's lines so their values can
                    // be read through the detailView columns. The inner loop then counts the rows
                    // of that temporary binding.
                    GRIDDETAIL.DataSource = dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["OUT_NB"]) == masterView.GetRowCellValue(i, "OUT_NB").ToString()).Select(s => s).CopyToDataTable();
                    for (int j = 0; j < detailView.DataRowCount; j++)
                    {
                        if (j == 0)
                        {
                            foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
                                masterRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                        }
                        else
                        {
                            DataRow detailRow = dtMerged.NewRow();
                            foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
                                detailRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);

                            dtMerged.Rows.Add(detailRow);

                        }
                    }
                }
            }

            // Restores the detail grid to the focused slip's lines after the temporary rebinds.
            GRIDDETAIL.DataSource = dtWorkSetDetail;

            //Excel 출력
            DevExpress.XtraGrid.GridControl tempGrid = new DevExpress.XtraGrid.GridControl();
            // A grid that is never placed on the form renders the merged table. It is given its
            // own BindingContext because it has no parent to inherit one from.
            DevExpress.XtraGrid.Views.Grid.GridView tempView = new DevExpress.XtraGrid.Views.Grid.GridView(tempGrid);
            tempView.OptionsPrint.AutoWidth = false;
            tempGrid.MainView = tempView;
            tempGrid.BindingContext = new System.Windows.Forms.BindingContext();
            tempGrid.DataSource = dtMerged;

            // iCols counts the header columns that were found, so the line columns can be placed
            // after them.
            int iCols = 0;
            // Each matching xh_ column copies position, visibility, format, caption, appearance,
            // editor and width from the on-screen column, so the export mirrors the header grid.
            foreach (DevExpress.XtraGrid.Columns.GridColumn sourceCol in this.masterView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {
                DevExpress.XtraGrid.Columns.GridColumn targetCol = tempView.Columns["xh_" + sourceCol.FieldName];
                
                if (targetCol != null)
                {
                    targetCol.VisibleIndex = sourceCol.VisibleIndex;
                    targetCol.Visible = sourceCol.Visible;

                    targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                    targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                    targetCol.Caption = sourceCol.Caption;

                    // AppearanceCell 및 AppearanceHeader 정보 복사
                    targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                    targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);

                    if (sourceCol.ColumnEdit != null)
                    {
                        targetCol.ColumnEdit = sourceCol.ColumnEdit;
                    }

                    targetCol.Width = sourceCol.Width;

                    iCols++;
                }
            }

            // The same copy runs for the line columns, shifted past the header columns by adding
            // iCols to their index.
            foreach (DevExpress.XtraGrid.Columns.GridColumn sourceCol in this.detailView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {
                DevExpress.XtraGrid.Columns.GridColumn targetCol = tempView.Columns["xl_" + sourceCol.FieldName];
                if (targetCol != null)
                {
                    targetCol.VisibleIndex = iCols + targetCol.VisibleIndex;
                    targetCol.Visible = sourceCol.Visible;

                    targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                    targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                    targetCol.Caption = sourceCol.Caption;

                    // AppearanceCell 및 AppearanceHeader 정보 복사
                    targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                    targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);

                    if (sourceCol.ColumnEdit != null)
                    {
                        targetCol.ColumnEdit = sourceCol.ColumnEdit;
                    }
                    targetCol.Width = sourceCol.Width;
                }
            }

            // The file is named after the caption of the active tab in the hosting
            // DocumentManager. When there is no caption, the type name is used instead.
            var tabTitle = "";
            var manager = DevExpress.XtraBars.Docking2010.DocumentManager.FromControl(this);
            if (manager != null && manager.View.ActiveDocument != null)
            {
                tabTitle = manager.View.ActiveDocument.Caption;
            }
            string FILE_NAME_prefix = (string.IsNullOrEmpty(tabTitle) ? GetType().Name : tabTitle) ?? "";
            // Characters that are invalid in file names become '-', so a caption containing '/'
            // still yields a valid path.
            char[] invalid_chars = Path.GetInvalidFileNameChars();
            foreach (char invalid_char in invalid_chars)
            {
                FILE_NAME_prefix = FILE_NAME_prefix.Replace(invalid_char, '-');
            }
            // The file is saved to the user's Downloads folder with a yyMMdd HHmmss stamp, so
            // exports made in different seconds get different names.
            string sFullPathFileName = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{FILE_NAME_prefix}{DateTime.Now:yyMMdd HHmmss}.xlsx");
            // WYSIWYG export writes the grid as it is laid out, so the copied captions, order and
            // formats carry over into the sheet.
            DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx()
            {
                ExportType = DevExpress.Export.ExportType.WYSIWYG,
                ShowGridLines = true,
                SheetName = FILE_NAME_prefix
            };
            tempView.ExportToXlsx(sFullPathFileName, options);

            // Opens the file with its associated program, then disposes the temporary grid.
            System.Diagnostics.Process.Start(sFullPathFileName);
            tempGrid.Dispose();

            SQL.Clear();
        }

        /// <summary>
        /// DATA_ADD
        /// </summary>
        private void DATA_ADD()
        {
            // Appends a header row marked Add and prefills it: a slip number from the server's OT
            // numbering, today's date, the user's department, requester and base warehouse, and an
            // empty issue type that DATA_SAVE refuses until one is chosen.
            if (dtWorkSet == null)
                return;

            DataRow addRow = dtWorkSet.NewRow();
            addRow["MODE"] = "Add";
            addRow["CHK"] = 0;
            // The number is requested from the server when the row is added, not at save time, and
            // becomes the slip key in the INSERT.
            addRow["OUT_NB"] = proxyService.CommonNumbering("OT");
            addRow["OUT_DT"] = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);
            addRow["DEPT_CD"] = userInfoMore["DEPT_CD"].ToString();
            addRow["DEPT_NM"] = userInfoMore["DEPT_NM"].ToString();
            addRow["RESNO"] = userInfo.RESNO;
            addRow["USER_NM"] = userInfo.USER_NM;
            addRow["WH_CD"] = userInfoMore["BASE_WH_CD"].ToString();
            addRow["WH_NM"] = userInfoMore["BASE_WH_CD_NM"].ToString();
            addRow["ISU_FG"] = "";
            addRow["ISU_FG_NM"] = "";
            dtWorkSet.Rows.Add(addRow);

            // Moving focus to the last row handle passes through masterView_BeforeLeaveRow and
            // then masterView_FocusedRowChanged, which loads the lines for the new number.
            masterView.FocusedRowHandle = masterView.RowCount - 1;
        }

        /// <summary>
        /// DATA_ADD_DETAIL
        /// </summary>
        private void DATA_ADD_DETAIL()
        {

            // A focused header row is required because each new line takes that row's OUT_NB.
            if (masterView.FocusedRowHandle < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("건을 선택한 다음 추가하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                decimal intmaxIdx = 0;

                if (dtWorkSetDetail == null)
                    return;

                // Adds as many lines as the spin edit shows, which its properties limit to 1
                // through 100.
                for (int i = 0; i < ConvertX.ToInt32(NUM_DTL_ADD_CNT.Value); i++)
                {
                    intmaxIdx = 0;
                    if (dtWorkSetDetail == null || dtWorkSetDetail.Rows.Count < 1)
                    {
                        intmaxIdx = 1;
                    }
                    else
                    {
                        intmaxIdx = dtWorkSetDetail.AsEnumerable().Max(m => m.Field<decimal>("OUT_SQ")) + 1;
                    };

                    DataRow savePartRow = dtWorkSetDetail.NewRow();
                    savePartRow["MODE"] = "Add";
                    savePartRow["OUT_NB"] = masterView.GetRowCellValue(masterView.FocusedRowHandle, "OUT_NB");
                    savePartRow["OUT_SQ"] = intmaxIdx;
                    savePartRow["ITEM_CD"] = "";
                    savePartRow["ITEM_NM"] = "";
                    savePartRow["ITEM_DC"] = "";
                    savePartRow["UNIT_DC"] = "";
                    // New lines default to quantity 1 and IDID 0. IDID is the key used later for
                    // updates and deletes, and it is not sent on insert.
                    savePartRow["OUT_QT"] = 1;
                    savePartRow["REMARK_DC"] = "";
                    savePartRow["IDID"] = 0;

                    dtWorkSetDetail.Rows.Add(savePartRow);
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message ?? "", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs even after an exception and focuses the last line handle.
            detailView.FocusedRowHandle = detailView.RowCount - 1;
        }

        /// <summary>
        /// DATA_DELETE
        /// </summary>
        private void DATA_DELETE()
        {
            // Works on the checked header rows, or on the focused row when none are checked.
            int[] selectedRowHandles = masterView.GetSelectedRows();

            if (selectedRowHandles.Length == 0)
            {
                int currentRow = masterView.FocusedRowHandle;
                if (currentRow < 0)
                {
                    return;
                }
                selectedRowHandles = new[] { currentRow };
            }

            // BeginUpdate holds repainting until the loop ends, and the finally block makes sure
            // EndUpdate runs even if a removal throws.
            masterView.BeginUpdate();
            try
            {
                // Handles are walked from last to first, so removing an Add row does not shift the
                // handles still waiting to be processed.
                for (int i = selectedRowHandles.Length - 1; i >= 0; i--)
                {
                    int rowHandle = selectedRowHandles[i];
                    if (rowHandle < 0)
                    {
                        continue;

                    }
                    string sMODE = (masterView.GetRowCellValue(rowHandle, "MODE"))?.ToString() ?? "";
                    // Rows loaded from the database are only marked Delete and are removed by
                    // DATA_SAVE. Unsaved Add rows are dropped from the table at once, since
                    // nothing exists on the server for them. A row already marked Delete is left
                    // as is.
                    if (sMODE == "" || sMODE == "Edit")
                    {
                        // This write raises masterView_CellValueChanged, which ignores MODE, so
                        // the Delete mark is not turned back into Edit.
                        masterView.SetRowCellValue(rowHandle, "MODE", "Delete");

                    }
                    else if (sMODE == "Add")
                    {
                        DataRow drRow = masterView.GetDataRow(rowHandle);

                        if (drRow != null)
                        {
                            dtWorkSet.Rows.Remove(drRow);
                        }
                    }
                }
            }
            finally
            {
                masterView.EndUpdate();
            }
        }

        /// <summary>
        /// DATA_DETAIL_DELETE
        /// </summary>

        private void DATA_DETAIL_DELETE()
        {
            // Follows the same rules as DATA_DELETE for the line grid. In cell selection mode,
            // GetSelectedRows returns the rows that contain selected cells.
            int[] selectedRowHandles = detailView.GetSelectedRows();

            if (selectedRowHandles.Length == 0)
            {
                int currentRow = detailView.FocusedRowHandle;
                if (currentRow < 0)
                {
                    return;
                }
                selectedRowHandles = new[] { currentRow };
            }

            detailView.BeginUpdate();
            try
            {
                for (int i = selectedRowHandles.Length - 1; i >= 0; i--)
                {
                    int rowHandle = selectedRowHandles[i];
                    if (rowHandle < 0)
                    {
                        continue;

                    }
                    string sMODE = (detailView.GetRowCellValue(rowHandle, "MODE"))?.ToString() ?? "";
                    if (sMODE == "" || sMODE == "Edit")
                    {
                        // detailView_CellValueChanged also returns early for MODE, so this mark
                        // stays.
                        detailView.SetRowCellValue(rowHandle, "MODE", "Delete");

                    }
                    else if (sMODE == "Add")
                    {
                        DataRow drRow = detailView.GetDataRow(rowHandle);

                        if (drRow != null)
                        {
                            dtWorkSetDetail.Rows.Remove(drRow);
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
        /// DATA_SAVE_PRE_ITEMCHECK
        /// </summary>
        /// <returns></returns>
        private bool DATA_SAVE_PRE_ITEMCHECK()
        {
            // Checks only new lines whose item code is longer than two characters. Spaces are
            // stripped from the code, which is then looked up in dtItemCheck: a match fills name
            // and spec and sets the unit to EA, and any miss blocks the save. Shorter codes pass
            // here unchecked.
            try
            {
                int iCnt = 0;
                foreach (DataRow loop in dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add").Select(s => s))
                {
                    if (loop["ITEM_CD"].ToString().Length > 2)
                    {
                        // For example, ' AB 12 ' is stored back as 'AB12' before the lookup.
                        loop["ITEM_CD"] = ConvertX.ToString(loop["ITEM_CD"]).Trim().Replace(" ", "");
                        DataRow itemCheck = dtItemCheck.AsEnumerable().FirstOrDefault(w => ConvertX.ToString(loop["ITEM_CD"]).Trim().Replace(" ", "") == ConvertX.ToString(w["ITEM_CD"]));
                        if (itemCheck != null)
                        {
                            loop["ITEM_NM"] = ConvertX.ToString(itemCheck["ITEM_NM"]);
                            loop["ITEM_DC"] = ConvertX.ToString(itemCheck["ITEM_DC"]);
                            loop["UNIT_DC"] = "EA";
                        }
                        else
                        {
                            iCnt++;
                        }
                    }
                }
                if (iCnt > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("등록되지 않은 품목코드가 존재하여 저장할 수 없습니다.", "품목코드 확인 필요", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // AcceptChanges commits the detail table's row states. MODE is ordinary column
                // data, so the Add, Edit and Delete marks that DATA_SAVE reads are kept.
                dtWorkSetDetail.AcceptChanges();

                return true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// DATA_SAVE
        /// </summary>
        private void DATA_SAVE()
        {
            // Open editors are closed first, so a value still being typed is posted and its
            // CellValueChanged sets MODE before the checks below.
            masterView.CloseEditor();
            detailView.CloseEditor();


            // Stops when no header or line row carries Add, Edit or Delete.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() < 1
            && dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() < 1
            )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("사용자가 변경한 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The item check runs before header validation and may already have rewritten codes
            // and names in new lines.
            if (DATA_SAVE_PRE_ITEMCHECK() == false)
            {
                return;
            }

            // Every header row with a pending mark, Delete included, needs a non-empty warehouse
            // code, warehouse name and issue type.
            if (dtWorkSet.AsEnumerable().Where(w => (w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add") && (w.Field<string>("WH_CD") == "" || w.Field<string>("WH_NM") == "" || w.Field<string>("ISU_FG")=="")).Select(s => s).Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출고 창고,출고구분을 확인하세요", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //적용 GRID
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            // All statements go into one text sent in a single DBQueryExcute call. Header inserts
            // and updates come first, then line statements, then header deletes. This way new
            // lines follow the header they belong to, and a deleted slip loses its lines before
            // its header is removed.
            SQL.Clear();

            foreach (DataRow loop in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s))
            {
                if (loop["MODE"].ToString() == "Add")
                {
                    SQL.AppendLine($"INSERT INTO {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_H ( ");
                    SQL.AppendLine($"  OUT_NB ");
                    SQL.AppendLine($", OUT_DT");
                    SQL.AppendLine($", DEPT_CD ");
                    SQL.AppendLine($", RESNO ");
                    SQL.AppendLine($", WH_CD ");
                    SQL.AppendLine($", REMARK_DC ");
                    SQL.AppendLine($", ISU_FG ");
                    SQL.AppendLine($", INSRT_RESNO ");
                    SQL.AppendLine($") VALUES ( ");
                    SQL.AppendLine($"  '{loop["OUT_NB"].ToString().Replace("'", "''")}' ");
                    // Dates are written back as yyyyMMdd text, the same form the search compares
                    // against.
                    SQL.AppendLine($", '{Convert.ToDateTime(loop["OUT_DT"]):yyyyMMdd}' ");
                    SQL.AppendLine($", '{loop["DEPT_CD"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($", '{loop["RESNO"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($", '{loop["WH_CD"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($", '{ConvertX.ToString(loop["REMARK_DC"]).Replace("'", "''")}' ");
                    SQL.AppendLine($", '{loop["ISU_FG"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($", '{userInfo.RESNO}' ");
                    SQL.AppendLine($") ; ");
                }
                else if (loop["MODE"].ToString() == "Edit")
                {
                    SQL.AppendLine($"UPDATE {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_H ");
                    SQL.AppendLine($"SET  OUT_DT = '{Convert.ToDateTime(loop["OUT_DT"]):yyyyMMdd}' ");
                    SQL.AppendLine($", DEPT_CD = '{loop["DEPT_CD"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($", RESNO = '{loop["RESNO"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($", WH_CD = '{loop["WH_CD"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($", REMARK_DC = '{ConvertX.ToString(loop["REMARK_DC"]).Replace("'", "''")}' ");
                    SQL.AppendLine($", ISU_FG = '{loop["ISU_FG"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($", UPDT_RESNO = '{userInfo.RESNO}' ");
                    SQL.AppendLine($", UPDT_DT = GETDATE() ");
                    SQL.AppendLine($"WHERE OUT_NB = '{loop["OUT_NB"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($"; ");
                }
            }

            foreach (DataRow loop in dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s))
            {
                // Lines whose ITEM_NM is shorter than two characters are left out of every
                // statement, including updates and deletes. A blank new line is therefore simply
                // not saved.
                if (string.Format("{0}", loop["ITEM_NM"]).Length > 1)
                {
                    if (loop["MODE"].ToString() == "Add")
                    {
                        SQL.AppendLine($"INSERT INTO {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_L ( ");
                        SQL.AppendLine($"  OUT_NB ");
                        SQL.AppendLine($", OUT_SQ ");
                        SQL.AppendLine($", ITEM_CD ");
                        SQL.AppendLine($", OUT_QT ");
                        SQL.AppendLine($", REMARK_DC ");
                        SQL.AppendLine($", INSRT_RESNO ");
                        SQL.AppendLine($") VALUES ( ");
                        SQL.AppendLine($"  '{loop["OUT_NB"].ToString().Replace("'", "''")}' ");
                        // OUT_SQ and OUT_QT are written as unquoted numbers.
                        SQL.AppendLine($", {Convert.ToDecimal(loop["OUT_SQ"])} ");
                        SQL.AppendLine($", '{loop["ITEM_CD"].ToString().Replace("'", "''")}' ");
                        SQL.AppendLine($", {Convert.ToDecimal(loop["OUT_QT"])} ");
                        SQL.AppendLine($", '{ConvertX.ToString(loop["REMARK_DC"]).Replace("'", "''")}' ");
                        SQL.AppendLine($", '{userInfo.RESNO}' ");
                        SQL.AppendLine($") ; ");
                    }
                    else if (loop["MODE"].ToString() == "Edit")
                    {
                        SQL.AppendLine($"UPDATE {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_L ");
                        SQL.AppendLine($"SET  ITEM_CD = '{loop["ITEM_CD"].ToString().Replace("'", "''")}' ");
                        SQL.AppendLine($", OUT_QT = {Convert.ToDecimal(loop["OUT_QT"])} ");
                        SQL.AppendLine($", REMARK_DC = '{ConvertX.ToString(loop["REMARK_DC"]).Replace("'", "''")}' ");
                        SQL.AppendLine($", UPDT_RESNO = '{userInfo.RESNO}' ");
                        SQL.AppendLine($", UPDT_DT = GETDATE() ");
                        // Existing lines are addressed by IDID, not by slip number and sequence.
                        SQL.AppendLine($"WHERE IDID = {loop["IDID"]} ");
                        SQL.AppendLine($"; ");
                    }
                    else if (loop["MODE"].ToString() == "Delete")
                    {
                        SQL.AppendLine($"DELETE FROM {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_L ");
                        SQL.AppendLine($"WHERE IDID = {loop["IDID"]} ");
                        SQL.AppendLine($"; ");
                    }
                }

            }

            foreach (DataRow loop in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s))
            {
                if (loop["MODE"].ToString() == "Delete")
                {
                    // The lines of a deleted slip are removed by OUT_NB before the header row
                    // itself.
                    SQL.AppendLine($"DELETE FROM {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_L ");
                    SQL.AppendLine($"WHERE OUT_NB = '{loop["OUT_NB"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($"; ");

                    SQL.AppendLine($"DELETE FROM {userInfo.INFDB_NAME}.dbo.AS_INV_OUT_H ");
                    SQL.AppendLine($"WHERE OUT_NB = '{loop["OUT_NB"].ToString().Replace("'", "''")}' ");
                    SQL.AppendLine($"; ");
                }
            }





            // Any statement makes the text longer than 10 characters, so this test only tells an
            // empty batch from a real one.
            if (SQL.ToString().Length > 10)
            {
                RTNSQL rtnSQL = new RTNSQL();
                rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());
                if (rtnSQL.RTN_CODE > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // A successful save reloads everything, which resets every MODE to empty. On
                    // failure the marks stay, so the same save can be tried again.
                    DATA_REFLASH();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE} {rtnSQL.RTN_MESSAGE} \n {rtnSQL.RTN_DETAIL}");
                }

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 대상이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #region ==================================== MASTERVIEW EVENT MEMBER ====================================
        //다른 건으로 옮기면 디테일을 다시 읽으므로, 저장하지 않은 디테일 변경사항이 있으면 먼저 확인
        private void masterView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Only pending line changes trigger this prompt; pending header changes survive a row
            // change because the header table is not reloaded here. Choosing OK lets focus move,
            // and the reload in masterView_FocusedRowChanged then drops the line changes.
            if (dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() > 0
                && DialogResult.OK != DevExpress.XtraEditors.XtraMessageBox.Show("변경사항을 저장하세요.변경 사항을 무시 하겠습니까?\n변경사항을 무시하고 새로 조회하려면 '확인'버튼을 클릭하세요.", "변경사항 저장 확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                e.Allow = false;
            }
        }
        /// <summary>
        /// Reloads the lines whenever focus lands on a data row. Negative handles, which are not
        /// data rows, are ignored. This also fires when DATA_ADD focuses a new row.
        /// </summary>
        private async void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int rowHandle = masterView.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            string OUT_NB = masterView.GetRowCellValue(rowHandle, "OUT_NB").ToString();

            await DATA_REFLASH_DETAIL(OUT_NB);
        }

        /// <summary>
        /// Marks a header row Edit when any field other than MODE, CHK or ISU_FG changes. An
        /// unchanged row becomes Edit, a Delete-marked row is revived as Edit, and an Add row stays
        /// Add so it is still inserted. Ticking the checkbox column therefore never counts as a
        /// change, and changing only the issue type does not mark the row either.
        /// </summary>
        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (masterView == null) return;
            int rowHandle = e.RowHandle;
            string fieldName = e.Column.FieldName;
            if (fieldName == "MODE" || rowHandle < 0 || fieldName == "CHK" || fieldName == "ISU_FG")
            {
                return;
            }

            string sMODE = (masterView.GetRowCellValue(rowHandle, "MODE"))?.ToString() ?? "";
            if (string.IsNullOrEmpty(sMODE))
            {
                masterView.SetRowCellValue(rowHandle, "MODE", "Edit");

                return;
            }
            if (sMODE == "Delete")
            {
                masterView.SetRowCellValue(rowHandle, "MODE", "Edit");

                return;
            }
        }
        /// <summary>
        /// On Enter or Tab in the warehouse code or name column, the typed text is matched by
        /// prefix against dtBaseWH. The first warehouse whose code (or name) starts with the text
        /// fills both cells. With no match, POP_WH opens seeded with the text, and cancelling it
        /// clears both cells. Empty text matches every warehouse, so the first one in the table is
        /// taken.
        /// </summary>
        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            if (masterView == null)
                return;

            int rowHandle = masterView.FocusedRowHandle;
            if (rowHandle < 0)
                return;


            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Editors are closed first so that GetRowCellDisplayText sees the text just typed.
                masterView.CloseEditForm();
                masterView.CloseEditor();

                try
                {

                    string fieldName = masterView.FocusedColumn?.FieldName ?? "";
                    if (fieldName == "WH_CD")
                    {
                        string sfind = masterView.GetRowCellDisplayText(rowHandle, masterView.Columns["WH_CD"]);
                        //Query
                        EnumerableRowCollection<DataRow> _query = from user in dtBaseWH.AsEnumerable()
                                                                  where user.Field<string>("WH_CD").StartsWith(sfind)
                                                                  select user;
                        if (_query != null && _query.Count() > 0)
                        {
                            // These writes go through masterView_CellValueChanged, so the row is
                            // marked Edit as if the values had been typed.
                            masterView.SetRowCellValue(rowHandle, "WH_CD", _query.First().Field<string>("WH_CD"));
                            masterView.SetRowCellValue(rowHandle, "WH_NM", _query.First().Field<string>("WH_NM"));
                        }
                        else
                        {
                            PARAM_POP_COMMON param_POP_COMMON = new PARAM_POP_COMMON();
                            param_POP_COMMON.QUERY_PARAM_SEARCH = sfind;
                            POP_WH pop_WH = new POP_WH(userInfo, param_POP_COMMON);

                            if (DialogResult.OK == pop_WH.ShowDialog())
                            {
                                masterView.SetRowCellValue(rowHandle, "WH_CD", pop_WH.paramRtn.RTN_CD);
                                masterView.SetRowCellValue(rowHandle, "WH_NM", pop_WH.paramRtn.RTN_NM);
                            }
                            else
                            {
                                masterView.SetRowCellValue(rowHandle, "WH_CD", "");
                                masterView.SetRowCellValue(rowHandle, "WH_NM", "");
                            }
                        }
                    }

                    else if (fieldName == "WH_NM")
                    {
                        string sfind = masterView.GetRowCellDisplayText(rowHandle, masterView.Columns["WH_NM"]);
                        //Query
                        EnumerableRowCollection<DataRow> _query = from user in dtBaseWH.AsEnumerable()
                                                                  where user.Field<string>("WH_NM").StartsWith(sfind)
                                                                  select user;
                        if (_query != null && _query.Count() > 0)
                        {
                            masterView.SetRowCellValue(rowHandle, "WH_CD", _query.First().Field<string>("WH_CD"));
                            masterView.SetRowCellValue(rowHandle, "WH_NM", _query.First().Field<string>("WH_NM"));
                        }
                        else
                        {
                            PARAM_POP_COMMON param_POP_COMMON = new PARAM_POP_COMMON();
                            param_POP_COMMON.QUERY_PARAM_SEARCH = sfind;
                            POP_WH pop_WH = new POP_WH(userInfo, param_POP_COMMON);

                            if (DialogResult.OK == pop_WH.ShowDialog())
                            {
                                masterView.SetRowCellValue(rowHandle, "WH_CD", pop_WH.paramRtn.RTN_CD);
                                masterView.SetRowCellValue(rowHandle, "WH_NM", pop_WH.paramRtn.RTN_NM);
                            }
                            else
                            {
                                masterView.SetRowCellValue(rowHandle, "WH_CD", "");
                                masterView.SetRowCellValue(rowHandle, "WH_NM", "");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// Ellipsis button on the department name cell. OK in POP_DEPT copies code and name into
        /// the focused row, and cancelling blanks both. DATA_SAVE does not check the department, so
        /// a blank one is saved as an empty code.
        /// </summary>
        private void RI_DEPT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int rowHandle = masterView.FocusedRowHandle;

            if (rowHandle < 0)
            {
                return;
            }

            PARAM_POP_COMMON param_POP_COMMON = new PARAM_POP_COMMON();
            POP_DEPT pop_DEPT = new POP_DEPT(userInfo, param_POP_COMMON, false);

            if (DialogResult.OK == pop_DEPT.ShowDialog())
            {
                masterView.SetFocusedRowCellValue("DEPT_CD", pop_DEPT.paramRtn.RTN_CD);
                masterView.SetFocusedRowCellValue("DEPT_NM", pop_DEPT.paramRtn.RTN_NM);
            }
            else
            {
                masterView.SetFocusedRowCellValue("DEPT_CD", "");
                masterView.SetFocusedRowCellValue("DEPT_NM", "");
            }
        }

        /// <summary>
        /// Works like the department popup, for the warehouse code and name shared by the WH_CD and
        /// WH_NM columns. A cancel blanks both, and DATA_SAVE then rejects the row.
        /// </summary>
        private void RI_WH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int rowHandle = masterView.FocusedRowHandle;

            if (rowHandle < 0)
            {
                return;
            }

            PARAM_POP_COMMON param_POP_COMMON = new PARAM_POP_COMMON();
            POP_WH pop_WH = new POP_WH(userInfo, param_POP_COMMON);

            if (DialogResult.OK == pop_WH.ShowDialog())
            {
                masterView.SetRowCellValue(rowHandle, "WH_CD", pop_WH.paramRtn.RTN_CD);
                masterView.SetRowCellValue(rowHandle, "WH_NM", pop_WH.paramRtn.RTN_NM);
            }
            else
            {
                masterView.SetRowCellValue(rowHandle, "WH_CD", "");
                masterView.SetRowCellValue(rowHandle, "WH_NM", "");
            }
        }

        #endregion ==================================== VIEW EVENT MEMBER ====================================

        /// <summary>
        /// Line counterpart of masterView_CellValueChanged, without the CHK and ISU_FG exceptions.
        /// Unchanged or Delete-marked lines become Edit, and Add lines stay Add.
        /// </summary>
        private void detailView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0)
            {
                return;
            }

            string sMODE = (detailView.GetRowCellValue(e.RowHandle, "MODE"))?.ToString() ?? "";
            if (sMODE == "" || sMODE == "Delete")
            {
                detailView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// Enter or Tab on an item column opens POP_ITEM seeded with that cell's trimmed text;
        /// UNIT_DC opens it without a seed. OK fills code, name, spec and unit. Ctrl+C copies only
        /// the focused cell's display text.
        /// </summary>
        private void detailView_KeyDown(object sender, KeyEventArgs e)
        {
            if (detailView == null)
                return;

            int rowHandle = detailView.FocusedRowHandle;
            var focusedColumn = detailView.FocusedColumn;
            if (rowHandle < 0 || focusedColumn == null)
                return;

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // PostEditor writes the typed text into the row, so the seed read below is
                // current.
                detailView.PostEditor();

                string columnName = focusedColumn.FieldName;
                if (columnName == "ITEM_CD" || columnName == "ITEM_NM" || columnName == "ITEM_DC" || columnName == "UNIT_DC")
                {
                    PARAM_POP_COMMON param_POP_COMMON = new PARAM_POP_COMMON();
                    if (columnName == "ITEM_CD")
                    {
                        param_POP_COMMON.QUERY_DUMMY1 = ConvertX.ToString(detailView.GetRowCellValue(rowHandle, "ITEM_CD")).Trim();
                    }
                    else if (columnName == "ITEM_NM")
                    {
                        param_POP_COMMON.QUERY_DUMMY1 = ConvertX.ToString(detailView.GetRowCellValue(rowHandle, "ITEM_NM")).Trim();
                    }
                    else if (columnName == "ITEM_DC")
                    {
                        param_POP_COMMON.QUERY_DUMMY1 = ConvertX.ToString(detailView.GetRowCellValue(rowHandle, "ITEM_DC")).Trim();
                    }

                    POP_ITEM pop_ITEM = new POP_ITEM(userInfo, param_POP_COMMON, false);

                    if (DialogResult.OK == pop_ITEM.ShowDialog())
                    {
                        detailView.SetRowCellValue(rowHandle, "ITEM_CD", pop_ITEM.paramRtn.RTN_CD);
                        detailView.SetRowCellValue(rowHandle, "ITEM_NM", pop_ITEM.paramRtn.RTN_NM);
                        detailView.SetRowCellValue(rowHandle, "ITEM_DC", pop_ITEM.paramRtn.RTN_DC);
                        detailView.SetRowCellValue(rowHandle, "UNIT_DC", pop_ITEM.paramRtn.RTN_DUMMY1);
                    }
                }
            }
            else if (e.Control && e.KeyCode == Keys.C) // Ctrl + C 감지
            {
                GridView view = sender as GridView;
                if (view == null) return;

                DevExpress.XtraGrid.Columns.GridColumn focusedColumnn = view.FocusedColumn;
                int displayIndex = focusedColumnn.VisibleIndex;
                if (rowHandle >= 0 && displayIndex >= 0)
                {
                    try
                    {
                        string cellValue = view.GetRowCellDisplayText(rowHandle, focusedColumnn);
                        Clipboard.SetText(cellValue);
                    }
                    catch
                    {
                        // If setting the clipboard throws, it is cleared so it does not keep
                        // earlier content.
                        Clipboard.Clear();
                    }

                    // Marking the key handled stops the grid's own copy, so the formatted
                    // multi-cell clipboard options set on the view do not apply to Ctrl+C.
                    e.Handled = true; // 기본 동작 방지
                }
            }

        }

        /// <summary>
        /// Ellipsis button on the item code or name cell: opens the same popup without a seed.
        /// </summary>
        private void RI_ITEM_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int rowHandle = detailView.FocusedRowHandle;
            if (rowHandle < 0)
                return;

            PARAM_POP_COMMON param_POP_COMMON = new PARAM_POP_COMMON();
            POP_ITEM pop_ITEM = new POP_ITEM(userInfo, param_POP_COMMON, false);

            if (DialogResult.OK == pop_ITEM.ShowDialog())
            {
                detailView.SetRowCellValue(rowHandle, "ITEM_CD", pop_ITEM.paramRtn.RTN_CD);
                detailView.SetRowCellValue(rowHandle, "ITEM_NM", pop_ITEM.paramRtn.RTN_NM);
                detailView.SetRowCellValue(rowHandle, "ITEM_DC", pop_ITEM.paramRtn.RTN_DC);
                detailView.SetRowCellValue(rowHandle, "UNIT_DC", pop_ITEM.paramRtn.RTN_DUMMY1);
            }
        }

        /// <summary>
        /// Enter or F2 searches again at once, without the pending-change prompt that the search
        /// button shows.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Asks before a new search when any header or line row has a pending mark, because
        /// DATA_REFLASH replaces both tables.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() > 0 ||
                dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() > 0)
            {
                if (DialogResult.OK != DevExpress.XtraEditors.XtraMessageBox.Show("변경사항을 저장하세요.변경 사항을 무시 하겠습니까?\n변경사항을 무시하고 새로 조회하려면 '확인'버튼을 클릭하세요.", "변경사항 저장 확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    return;
                }
            }

            DATA_REFLASH();
        }

        /// <summary>
        /// Shows the wait cursor for the whole export.
        /// </summary>
        private async void TO_EXCEL()
        {
            this.Cursor = Cursors.WaitCursor;
            await DATA_REFLASH_MERGE();
            this.Cursor = Cursors.Default;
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

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        private void BTN_DELETE_SUB_Click(object sender, EventArgs e)
        {
            DATA_DETAIL_DELETE();
        }

        /// <summary>
        /// Puts the filters back to their load-time defaults and searches again.
        /// </summary>
        private void DATA_RESET()
        {
            DTP_MON_FROM.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}01", "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);
            // A null EditValue on both combos removes the warehouse and issue type filters in
            // DATA_REFLASH.
            CBO_WH_CD_FROM.EditValue = null;
            CBO_ISU_FG.EditValue = null;
            TXT_SEARCH.Text = "";

            DATA_REFLASH();
        }

        /// <summary>
        /// Stores both grids' current column layouts under the keys set in Load.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }


        /// <summary>
        /// Resets both grids' layouts through their managers.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }
    }
}
