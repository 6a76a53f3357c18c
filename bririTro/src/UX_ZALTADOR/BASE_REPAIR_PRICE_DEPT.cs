/*
 * Lists every TREAT code in AS_BASE_CODE that has a standard AS_BASE_REPAIR_PRICE row, next to the
 * override row in AS_BASE_REPAIR_PRICE_DEPT for the department picked in CBO_DEPT_CON. The user
 * edits, deletes and ticks rows, and the ticked changes are written back as one SQL batch. Load
 * creates the SOAP proxy, then COMBO_DATA_INIT fills both lookups and calls DATA_REFLASH, which
 * rebuilds dtWorkSet and binds it to GRID. Cell edits and DATA_DELETE record intent in the MODE
 * column. DATA_SAVE turns ticked MODE rows into DELETE, UPDATE or INSERT statements and then
 * reloads. Every query needs proxyService, so nothing may query before Load has run.
 */
namespace bririTro.UX_ZALTADOR
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Mask;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraCharts.Native;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPivotGrid.Localization;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTreeList.Nodes;
    using Google.Apis.Drive.v3.Data;

    using bririTro.UX_POP;
    using bririTro.iMCSINFToolkitWEBAPI_SOAP;
    using bririTro.UX_ASCOSTEL;

    public partial class BASE_REPAIR_PRICE_DEPT: DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null until the Load handler assigns it, so any query method called before Load
        /// throws a NullReferenceException.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Bound to GRID as its data source. DATA_REFLASH clears it and then replaces it with the
        /// table the server returns, so a reference to the old table held elsewhere goes stale.
        /// </summary>
        public DataTable dtWorkSet = null;
        /// <summary>
        /// Supplies SERVICE_URL_SOAP for the proxy endpoint and INFDB_NAME, which prefixes the
        /// table names in the queries.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER    userInfo;

        /// <summary>
        /// Holds AS_BASE_CODE rows for the four G_CD groups loaded in COMBO_DATA_INIT; only the
        /// ITEMGRPT rows are read here, to build the product-group lookup.
        /// </summary>
        private DataTable           dtAllCode = null;
        /// <summary>
        /// Department rows used only to fill CBO_DEPT_CON; the value member is DEPT_CD and the
        /// display member is DEPT_NM.
        /// </summary>
        private DataTable           dtDept = null;
        
        /// <summary>
        /// Created in Load with the control's type name, then loads the saved column layout of
        /// masterView; GRID_SAVE and GRID_CLEAR save it or reset it.
        /// </summary>
        private GridLayoutManager layoutManager;
    
        #region  ----- Define -----
        /// <summary>
        /// Only stores the user. The proxy and tables are built in Load, because they need userInfo
        /// and the designer controls to exist.
        /// </summary>
        public BASE_REPAIR_PRICE_DEPT(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();    
            userInfo = paramUserInfo;
        }
        #endregion

        #region  ----- Method -----
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string; for example, a'b becomes a''b.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        #endregion

        #region ----- userControl Events ----

        /// <summary>
        /// The order matters: the endpoint is set before COMBO_DATA_INIT because that method
        /// queries at once, and the layout is loaded before the grid gets data.
        /// </summary>
        private void BASE_REPAIR_PRICE_DEPT_Load(object sender, EventArgs e)
        {            
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            layoutManager = new GridLayoutManager(masterView, GetType().Name ?? "");
            dtWorkSet = new DataTable();
            dtAllCode = new DataTable();
            dtDept = new DataTable();

            layoutManager.LoadLayout();
            COMBO_DATA_INIT();
        }
      
        /// <summary>
        /// Runs two lookups. If either fails, it shows a message and returns before DATA_REFLASH,
        /// so the grid stays empty until the user presses Select.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            StringBuilder lvsbQuery = new StringBuilder();
            RTNSQL lvsRtn = new RTNSQL();

            lvsbQuery.Clear();
            lvsbQuery.AppendLine("SELECT A.G_CD ");
            lvsbQuery.AppendLine(",A.DISP_SQ ");
            lvsbQuery.AppendLine(",A.L_CD ");
            lvsbQuery.AppendLine(",A.M_CD ");
            lvsbQuery.AppendLine(",A.S_CD ");
            lvsbQuery.AppendLine(",A.KEY_CD ");
            lvsbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            lvsbQuery.AppendLine("WHERE A.G_CD IN ('ITEMGRPT' ,'ITEMGRPZ','ACCT_FG','SHIP_T' ) ");
            lvsbQuery.AppendLine("ORDER BY A.DISP_SQ , A.S_CD ");

            // Any RTN_CODE not greater than zero is treated as a failure, here and in every other
            // call to the proxy.
            lvsRtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), lvsbQuery.ToString());
            if (lvsRtn.RTN_CODE > 0) 
            {                 
                dtAllCode = lvsRtn.RTN_DATATABLE;
            }
            else 
            {
                XtraMessageBox.Show("기준데이터를 가져올 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 제품군 콤보
            var v1 = from w in dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "ITEMGRPT" )
                     select w;
            
            // The first entry has an empty Value and sits at ItemIndex 0. DATA_REFLASH adds the
            // product-group filter only when ItemIndex > 0, so this entry means no filter.
            List<CBO_TYPE> cb1 = new List<CBO_TYPE>();
            cb1.Add(new CBO_TYPE() { Value = "" , Text = "== 제품군 ==" });
            foreach (DataRow r in v1)
            {
                // Value and Text are both the ITEMGRPT S_CD. DATA_REFLASH compares that value with
                // I.L_CD of the TREAT codes.
                cb1.Add(new CBO_TYPE() { Value = r["S_CD"].ToString() , Text = r["S_CD"].ToString()});
            }
            CBO_ITEMGRP_S_CD.Properties.DataSource = cb1;

            #region 부서
            lvsbQuery.Clear();
            lvsbQuery.AppendLine("SELECT DEPT_CD ");
            lvsbQuery.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            lvsbQuery.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            lvsbQuery.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            lvsbQuery.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            lvsbQuery.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            lvsbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department code '0000' is excluded, so it can never be picked as the target
            // department.
            lvsbQuery.AppendLine("WHERE DEPT_CD != '0000' ");
            lvsbQuery.AppendLine("ORDER BY DEPT_CD ");

            lvsRtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), lvsbQuery.ToString());
            if (lvsRtn.RTN_CODE > 0)
            {
                // Clearing the old table and then assigning the returned one leaves dtDept holding
                // only the latest result.
                dtDept.Clear();
                dtDept = lvsRtn.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show($"부서 기준 데이터를 가져오는데 에러가 발생했습니다.\n{lvsRtn.RTN_CODE}:{lvsRtn.RTN_MESSAGE}\n{lvsRtn.RTN_DETAIL}", "알림",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Unlike the product-group list there is no blank first entry, so an empty department
            // can only come from having picked nothing yet.
            List<CBO_TYPE> cb3 = new List<CBO_TYPE>();
            foreach (DataRow r in dtDept.AsEnumerable().Select(s => s))
            {
                cb3.Add(new CBO_TYPE() { Value = r["DEPT_CD"].ToString(), Text = r["DEPT_NM"].ToString() });
            }
            CBO_DEPT_CON.Properties.DataSource = cb3;
            #endregion

            // On first load no department is selected yet. New rows then get an empty DEPT_CD, and
            // DATA_SAVE skips rows with an empty DEPT_CD, so nothing can be saved until a
            // department is chosen.
            DATA_REFLASH();        
        }

        /// <summary>
        /// Builds one SELECT with string concatenation. AS_BASE_CODE (G_CD 'TREAT') is inner-joined
        /// to the standard price table, so codes without a standard row never appear. The
        /// department override table is left-joined. A code with no override gets IDID 0 and MODE
        /// 'Add'. For example, a standard PRICE_UM2 of 5000 with no override gives MODE Add,
        /// PRICE_UM2_ORG 5000 and PRICE_UM2 0.
        /// </summary>
        private void DATA_REFLASH()
        {
            // The bound table is emptied first. If the query then fails, the grid shows no rows
            // instead of the previous department's data.
            dtWorkSet.Clear();
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT CASE WHEN ISNULL(A.IDID,0) = 0 THEN 'Add' ELSE '' END AS MODE ");
            sbQuery.AppendLine(", ISNULL(A.IDID,0) AS IDID ");
            // Every row comes back with CHK 0, so after each reload nothing is ticked for saving.
            sbQuery.AppendLine(", 0 AS CHK ");
            sbQuery.AppendLine(", I.IDID AS IDID_ORG ");
            sbQuery.AppendLine(", I.DISP_SQ ");
            // Existing override rows keep their stored DEPT_CD; Add rows take the combo's current
            // value, which is what DATA_SAVE inserts.
            sbQuery.AppendLine(", CASE WHEN  ISNULL(A.IDID,0) = 0 THEN '" + SqlEscape(ConvertX.ToString(CBO_DEPT_CON.EditValue)) + "' ELSE A.DEPT_CD END AS DEPT_CD "); 
            sbQuery.AppendLine(", (SELECT TOP 1 DEPT_NM FROM iMCSINFDB.dbo.AS_BASE_DEPT (NOLOCK) WHERE DEPT_CD = '" + SqlEscape(FUNC_STRING.nullToEmpty(CBO_DEPT_CON.EditValue)) + "' ) AS DEPT_NM ");
            sbQuery.AppendLine(", I.L_CD ");
            sbQuery.AppendLine(", I.M_CD ");
            sbQuery.AppendLine(", I.S_CD ");
            sbQuery.AppendLine(", B.PRICE_FG AS PRICE_FG_ORG ");
            sbQuery.AppendLine(", ISNULL(B.PRICE_UM2   ,0) AS PRICE_UM2_ORG   ");
            // PRICE_FG falls back to the standard value when the override is empty, but PRICE_UM2
            // falls back to 0, not to the standard amount.
            sbQuery.AppendLine(", CASE WHEN ISNULL(A.PRICE_FG,'') = '' THEN  ISNULL(B.PRICE_FG,'') ELSE ISNULL(A.PRICE_FG,'') END PRICE_FG ");
            sbQuery.AppendLine(", ISNULL(A.PRICE_UM2   ,0) AS PRICE_UM2   ");
            sbQuery.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_CODE I (NOLOCK) ");
            sbQuery.AppendLine("  INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_REPAIR_PRICE B (NOLOCK)  ON I.IDID = B.IDID_ORG ");
            // The department test sits in the ON clause, not in WHERE, so codes without an
            // override for this department still come back as Add rows.
            sbQuery.AppendLine("  LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_REPAIR_PRICE_DEPT A (NOLOCK)  ON B.IDID_ORG = A.IDID_ORG AND ISNULL(A.DEPT_CD,'') = '" + SqlEscape(FUNC_STRING.nullToEmpty(CBO_DEPT_CON.EditValue)) + "' ");
            sbQuery.AppendLine("WHERE I.G_CD = 'TREAT' ");


            // ItemIndex > 0 skips both the placeholder at index 0 and -1, the value when nothing
            // is selected.
            if (CBO_ITEMGRP_S_CD.ItemIndex > 0)
            {
                sbQuery.AppendLine(string.Format(" AND I.L_CD = N'{0}' ", SqlEscape(Convert.ToString(CBO_ITEMGRP_S_CD.EditValue))));
            } 
            
            if (TXT_SEARCH.Text.Length > 0)
            {
                // Quotes are removed from the search text, not doubled. One term is matched as a
                // substring of any of L_CD, M_CD or S_CD.
                sbQuery.AppendLine(" AND ( I.L_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbQuery.AppendLine(" OR    I.M_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbQuery.AppendLine(" OR    I.S_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbQuery.AppendLine(" ) ");
            }
            sbQuery.AppendLine("ORDER BY I.DISP_SQ ,I.L_CD ,  I.M_CD , I.S_CD ");

            RTNSQL lvsRtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            if (lvsRtn.RTN_CODE > 0)
            {
                // The returned table replaces dtWorkSet and is bound again, which drops any
                // unsaved MODE and CHK changes.
                dtWorkSet = lvsRtn.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
            }
            else
            {
                XtraMessageBox.Show(String.Format("{0} : {1}\n{2}", lvsRtn.RTN_CODE, lvsRtn.RTN_MESSAGE, lvsRtn.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            sbQuery.Clear();
            sbQuery = null;
        }

       
        /// <summary>
        /// 선택행 삭제 (MODE: Add행은 즉시 제거, 기존행은 Delete로 표시 후 SAVE 시 DELETE)
        /// </summary>
        private void DATA_DELETE()
        {
            // The view uses cell selection, so this returns the handles of rows that contain a
            // selected cell. With no selection it falls back to the focused row, and does nothing
            // if no row is focused.
            var idx = masterView.GetSelectedRows();
            if (idx.Length == 0)
            {
                var f = masterView.FocusedRowHandle;
                if (f < 0) return;
                idx = new[] { f };
            }

            // BeginUpdate holds off repainting during the loop, and the finally block makes sure
            // EndUpdate runs even if the loop throws.
            masterView.BeginUpdate();
            try
            {
               
                // Walks from last to first so that removing an Add row does not shift the handles
                // still to be visited.
                for (var i = idx.Length - 1; i >= 0; i--)
                {
                    var h = idx[i];
                    if (h < 0) continue;

                    // Rows with MODE '' or 'Edit' are only marked 'Delete' and wait for DATA_SAVE.
                    // Rows already marked 'Delete' are left as they are, and 'Add' rows are never
                    // in the database.
                    var mode = masterView.GetRowCellValue(h, "MODE")?.ToString() ?? "";

                    if (mode == "" || mode == "Edit")
                    {
                        //이전에 존재했던 데이터 삭제

                        masterView.SetRowCellValue(h, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        // 신규 추가행은 DataTable에서 직접 제거
                        var dr = masterView.GetDataRow(h);
                        // Removing an Add row takes that code off the grid until the next reload
                        // brings it back as Add.
                        if (dr != null) dtWorkSet.Rows.Remove(dr);
                    }
                   
                }
            }
            finally
            {
                masterView.EndUpdate();
            }
        }

        /// <summary>
        /// Only rows that pass all three checks are saved: MODE is Add, Edit or Delete, CHK is
        /// ticked, and DEPT_CD is not empty. An edited row that is not ticked is skipped and keeps
        /// its Edit mark.
        /// </summary>
        private void DATA_SAVE()
        {
            // 저장 대상 선택행 존재 여부 체크
            int selectDelCount = dtWorkSet.AsEnumerable()
                .Where(w => (w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit") 
                        && ConvertX.ToInt32(w["CHK"] ) > 0
                        && ConvertX.ToString(w["DEPT_CD"] ) != "" )
                .Select(s => s).Count();

            // Ticking CHK is itself a cell change, so on an untouched existing row it sets MODE to
            // Edit. Such a row is saved as an UPDATE with its current values.
            if (selectDelCount < 1)
            {
                XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
             
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.Clear();

            // The same filter as the count. Each row adds one statement ending in a semicolon to a
            // single batch.
            foreach (DataRow r in dtWorkSet.AsEnumerable()
                                .Where(w => (w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit")
                                && ConvertX.ToInt32(w["CHK"]) > 0 
                                && ConvertX.ToString(w["DEPT_CD"]) != "")
                                .Select(s => s)) 
            {
                // Delete and Edit rows are found by the override row's IDID. Add rows have IDID 0,
                // so they are inserted from IDID_ORG and DEPT_CD.
                if (r["MODE"].ToString() == "Delete")
                {
                    sbQuery.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_REPAIR_PRICE_DEPT ");
                    sbQuery.AppendLine(string.Format("WHERE IDID = {0} ; ", r["IDID"]));
                }
                else if (r["MODE"].ToString() == "Edit")
                {
                    sbQuery.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_REPAIR_PRICE_DEPT ");
                    sbQuery.AppendLine("SET PRICE_FG = '" + r["PRICE_FG"].ToString().Replace("'","''") + "' ");
                    sbQuery.AppendLine(string.Format(" ,  PRICE_UM2 =    {0} ", ConvertX.ToDecimal(r["PRICE_UM2"])));
                    sbQuery.AppendLine(string.Format("WHERE IDID = {0} ; ", r["IDID"]));
                }                
                else if (r["MODE"].ToString() == "Add")
                {
                    sbQuery.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_REPAIR_PRICE_DEPT ");
                    sbQuery.AppendLine("(IDID_ORG ");
                    sbQuery.AppendLine(",DEPT_CD");
                    sbQuery.AppendLine(",PRICE_FG");
                    sbQuery.AppendLine(",PRICE_UM2");
                    sbQuery.AppendLine(") VALUES ");
                    sbQuery.AppendLine(string.Format("( {0} ", r["IDID_ORG"]));
                    sbQuery.AppendLine(" ,'" + r["DEPT_CD"].ToString().Replace("'", "''") + "' ");
                    sbQuery.AppendLine(" ,'" + r["PRICE_FG"].ToString().Replace("'", "''") + "' ");                    
                    sbQuery.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(r["PRICE_UM2"])));
                    sbQuery.AppendLine(");");
                }
            }


            // The whole batch goes in one DBQueryExcute call. On success DATA_REFLASH resets every
            // MODE and CHK; on failure the rows keep their marks, so the user can save again.
            RTNSQL lvsRtn = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbQuery.ToString());
            if (lvsRtn.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DATA_REFLASH();
            }
            else
            {
                XtraMessageBox.Show(lvsRtn.RTN_CODE + lvsRtn.RTN_MESSAGE + Environment.NewLine + lvsRtn.RTN_DETAIL);                
            }
        }
        
        /// <summary>
        /// Exports the grid as shown, with its current sort, filter and visible columns, to a new
        /// .xlsx file in the Downloads folder, then opens the file with the program Windows links
        /// to that file type.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string gridName = "수리비단가표";

                // 파일명에서 특수문자 제거
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char c in invalidChars)
                {
                    gridName = gridName.Replace(c, '-');
                }

                // The yyMMdd HHmmss stamp gives each export to the second its own file name.
                string defaultPath = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{gridName}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                var options = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = "수리비단가표 리스트"
                };

                GRID.ExportToXlsx(defaultPath, options);
                Process.Start(defaultPath);
            }
            catch (Exception ex)
            {
                // Any failure, while building the path, exporting or opening the file, ends here
                // as a message box; nothing is thrown to the caller.
                XtraMessageBox.Show($"엑셀 저장 중 오류가 발생했습니다.\n{ex.Message}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }
        #endregion

        #region ----- Event -----



        /// <summary>
        /// DETAIL의 CellValueChanged 이벤트 -> 현재 행이 수정 중인 경우
        /// </summary>
        /// <param name="e">현재 값</param>
        /// <param name="sender">그리드</param>
        private void masterView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Changes to MODE itself are ignored. Without this check, setting MODE below would
            // raise this event again for that column.
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0) return;

            string mode = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";
            // Only untouched rows become Edit; Add and Delete rows keep their mode after a cell is
            // edited.
            if (mode == "")
            {
                masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
           
        }

        private void masterView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
          
        }


        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();

        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        /// <summary>
        /// 검색어 입력 후 Enter 또는 F2 시 조회
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 reloads with the current search text, product group and department.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        private void BTN_COPY_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the current department to the copy popup in QUERY_DUMMY1. On OK it sets the
        /// department combo to the code the popup returns, and that change raises EditValueChanged.
        /// </summary>
        private void COPY_FROM_STD()
        {
            PARAM_POP_COMMON setParam = new PARAM_POP_COMMON();
            setParam.QUERY_DUMMY1 = ConvertX.ToString(CBO_DEPT_CON.EditValue);               

            BASE_REPAIR_PRICE_DEPT_POPCOPY oPopup = new BASE_REPAIR_PRICE_DEPT_POPCOPY(userInfo, setParam);
            if (DialogResult.OK == oPopup.ShowDialog() )
            {
                CBO_DEPT_CON.EditValue = oPopup.paramRtn.RTN_CD;
            }            
        }

        private void CBO_DEPT_CON_ItemIndexChanged(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        private void masterView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // NUM is an unbound column. It shows the visible index plus one, so the first visible
            // row reads 1 and the numbers follow the current sort and filter.
            if (e.Column.FieldName == "NUM" && e.IsGetData)
            {
                GridView view = sender as GridView;
                int rowHandle = view.GetRowHandle(e.ListSourceRowIndex);
                e.Value = view.GetVisibleIndex(rowHandle) + 1;
            }
        }

        private void masterView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            
        }

        private void masterView_RowStyle(object sender, RowStyleEventArgs e)
        {

        }

        private void masterView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // 데이터 행이 아닌 경우 무시 
            if (e.RowHandle < 0) return;
            try
            {
                //2) 모드 컬럼에 대한 색상 적용 
                var _MODE = view.GetRowCellValue(e.RowHandle, "MODE")?.ToString();
                // Only the MODE cell is restyled: Add is drawn blue, Edit green, and Delete red on
                // a MistyRose background, all bold.
                if (e.Column.FieldName == "MODE")
                {
                    switch (_MODE)
                    {
                        case "Add":
                            e.Appearance.ForeColor = Color.Blue;
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                            break;
                        case "Edit":
                            e.Appearance.ForeColor = Color.Green;
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                            break;
                        case "Delete":
                            e.Appearance.ForeColor = Color.Red;
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                            e.Appearance.BackColor = Color.MistyRose;
                            break;
                    }
                    return;
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Every department change reloads the grid and discards unsaved marks, including the
        /// change made at the end of COPY_FROM_STD.
        /// </summary>
        private void CBO_DEPT_CON_EditValueChanged(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_COPY_Click_1(object sender, EventArgs e)
        {
            // Copying needs a target department, so without one the popup is never opened.
            if (FUNC_STRING.nullToEmpty(CBO_DEPT_CON.EditValue) == "")
            {
                XtraMessageBox.Show("담당부서를 선택하고 표준에서 복사하세요.");
                return;
            }
            else COPY_FROM_STD();
        }
        #endregion

    }//END CLASS
}//END NAMESPACE
