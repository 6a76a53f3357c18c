/*
 * Shows and edits bill-of-material rows, each pairing a model code with a child item code and a
 * quantity, in a DevExpress grid, and reads and writes them through a SOAP service that runs SQL
 * text. Load creates the service client, restores the saved grid layout and runs the first query.
 * The query result becomes dtWorkSet, the DataTable bound to the grid and shared by every edit
 * method. Each row's MODE column holds its pending work: empty for untouched rows, or "Add",
 * "Edit" or "Delete", set by the add, delete, cell-change and popup handlers. Save turns the
 * flagged rows into one SQL batch, sends it, then reloads so every flag starts empty again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Extensions;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using Process = System.Diagnostics.Process;

namespace bririTro.UX_ZALTADOR
{
    public class BASE_ASBOM : XtraUserControl
    {
        /// <summary>
        /// Created in Load, not in the constructor, so any method that queries or saves works only
        /// after the control has loaded.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// Replaced by the table the service returns on each successful query; the grid's
        /// DataSource is reset to it at the same time, so grid edits and this field always refer to
        /// the same rows.
        /// </summary>
        public DataTable dtWorkSet;

        /// <summary>
        /// Supplies the SOAP endpoint address, the database name used in save statements and the
        /// RESNO value written to the insert and update audit columns.
        /// </summary>
        public TB_COM_USER userInfo;

        /// <summary>
        /// Saves, restores and resets masterView's layout under the control's type name; it is set
        /// up in Load, so GRID_SAVE and GRID_CLEAR need Load to have run.
        /// </summary>
        GridLayoutManager layoutManager;

        public BASE_ASBOM(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void BASE_ASBOM_Load(object sender, EventArgs e)
        {
            // The endpoint comes from the user record, so a different SERVICE_URL_SOAP points this
            // screen at a different server without any code change.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address =
                new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            layoutManager = new GridLayoutManager(masterView, GetType().Name ?? "");

            dtWorkSet = new DataTable();

            COMBO_DATA_INIT();

            // The layout is restored before the first query, so saved column order and widths are
            // in place when the rows arrive.
            layoutManager.LoadLayout();

            DATA_REFLASH();
        }


        private void COMBO_DATA_INIT()
        {
        }

        /// <summary>
        /// Doubles each single quote so a value stays one SQL string literal, for example O'Ring
        /// becomes O''Ring; null becomes an empty string.
        /// </summary>
        private static string SQL_TEXT(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the SELECT from the search box and the use check box, runs it and rebinds the
        /// grid. Every call discards unsaved MODE flags and edits, because the old rows are cleared
        /// first.
        /// </summary>
        private void DATA_REFLASH()
        {
            dtWorkSet.Clear();

            var sbQuery = new StringBuilder();
            sbQuery.Clear();

            // MODE and CHK are not stored columns; they are added to each result row so the grid
            // has a state column that starts empty and a check column that starts at 0.
            sbQuery.AppendLine("SELECT '' AS MODE ");
            sbQuery.AppendLine(", 0 AS CHK ");
            sbQuery.AppendLine(", A.IDID ");
            sbQuery.AppendLine(", A.SQ ");
            sbQuery.AppendLine(", A.MODEL_CD ");
            sbQuery.AppendLine(", A.MODEL_NM ");
            sbQuery.AppendLine(", A.MODEL_DC");
            sbQuery.AppendLine(", A.CHILD_CD ");
            sbQuery.AppendLine(", IC.ITEM_NM AS CITEM_NM ");
            sbQuery.AppendLine(", IC.ITEM_DC AS CITEM_DC ");
            sbQuery.AppendLine(", A.ITEM_QT ");
            sbQuery.AppendLine(", A.USE_YN ");
            sbQuery.AppendLine(", A.REMARK_DC ");
            sbQuery.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_BOM A (NOLOCK) ");
            sbQuery.AppendLine(
                "LEFT OUTER JOIN iMCSINFDB.dbo.AS_BASE_ITEM IC (NOLOCK) ON A.CHILD_CD = IC.ITEM_CD ");

            // The constant true condition lets each optional filter below start with AND, whether
            // or not another filter comes before it.
            sbQuery.AppendLine("WHERE 1 = 1 ");

            if (CHK_USE_YN.Checked)
            {
                sbQuery.AppendLine(" AND A.USE_YN = 1 ");
            }

            // The same search text is tested against six columns joined by OR, and the whole group
            // is ANDed with the use filter, so a row appears if any one of those columns matches.
            if (TXT_SEARCH.Text.Length > 0)
            {
                sbQuery.AppendLine(" AND ( A.MODEL_CD LIKE N'" + ConvertX.ConditionContain(SQL_TEXT(TXT_SEARCH.Text)) + "' ");
                sbQuery.AppendLine(" OR    A.MODEL_NM LIKE N'" + ConvertX.ConditionContain(SQL_TEXT(TXT_SEARCH.Text)) + "' ");
                sbQuery.AppendLine(" OR    A.MODEL_DC LIKE N'" + ConvertX.ConditionContain(SQL_TEXT(TXT_SEARCH.Text)) + "' ");
                sbQuery.AppendLine(" OR    A.CHILD_CD LIKE N'" + ConvertX.ConditionContain(SQL_TEXT(TXT_SEARCH.Text)) + "' ");
                sbQuery.AppendLine(" OR    IC.ITEM_NM LIKE N'" + ConvertX.ConditionContain(SQL_TEXT(TXT_SEARCH.Text)) + "' ");
                sbQuery.AppendLine(" OR    IC.ITEM_DC LIKE N'" + ConvertX.ConditionContain(SQL_TEXT(TXT_SEARCH.Text)) + "' ");
                sbQuery.AppendLine(" ) ");
            }

            sbQuery.AppendLine(
                "ORDER BY A.MODEL_CD , A.MODEL_NM , A.MODEL_DC , A.SQ , A.CHILD_CD ");

            var paramRst = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            // On failure the method returns with dtWorkSet already cleared, so the grid shows no
            // rows until a query succeeds.
            if (paramRst.RTN_CODE > 0)
            {
                dtWorkSet = paramRst.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}\n{2}", paramRst.RTN_CODE, paramRst.RTN_MESSAGE,
                    paramRst.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            sbQuery.Clear();
            sbQuery = null;
        }

        /// <summary>
        /// Appends ADD_CNT blank rows to dtWorkSet. The column names must match those returned by
        /// DATA_REFLASH. IDID 0 marks a row that has never been saved, and DATA_SAVE relies on
        /// that.
        /// </summary>
        private void DATA_ADD()
        {
            if (dtWorkSet == null) return;

            for (var i = 0; i < ConvertX.ToInt32(ADD_CNT.EditValue); i++)
            {
                var dr = dtWorkSet.NewRow();
                dr["MODE"] = "Add";
                dr["IDID"] = 0;
                dr["CHK"] = 0;
                dr["SQ"] = 0;
                dr["MODEL_CD"] = "";
                dr["MODEL_NM"] = "";
                dr["MODEL_DC"] = "";
                dr["CHILD_CD"] = "";
                dr["CITEM_NM"] = "";
                dr["CITEM_DC"] = "";
                dr["ITEM_QT"] = 1;
                dr["USE_YN"] = 1;
                dr["REMARK_DC"] = "";
                dtWorkSet.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Uses the selected rows, or the focused row if none are selected. Saved rows are only
        /// flagged "Delete", so the database removes them on the next save. Rows still flagged
        /// "Add" have never been saved and are taken out of the table at once.
        /// </summary>
        private void DATA_DELETE()
        {
            var selectedRows = masterView.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                int ii = masterView.FocusedRowHandle;
                if (ii < 0) return;
                selectedRows = new[] { ii };
            }

            // BeginUpdate stops repainting while rows are flagged or removed, and finally makes
            // sure EndUpdate runs even if one step throws.
            masterView.BeginUpdate();
            try
            {
                // Going from the last handle to the first means removing a row does not shift the
                // handles still waiting in the array.
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    int rowHandle = selectedRows[i];
                    if (rowHandle < 0) continue;

                    var mode = masterView.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";
                    if (mode == "" || mode == "Edit")
                    {
                        // Setting MODE raises CellValueChanged, but that handler ignores the MODE
                        // column, so the "Delete" flag is not turned back into "Edit".
                        masterView.SetRowCellValue(rowHandle, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        var dr = masterView.GetDataRow(rowHandle);
                        if (dr != null)
                        {
                            dtWorkSet.Rows.Remove(dr);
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
        /// Builds one SQL batch from every row flagged Add, Edit or Delete and sends it in a single
        /// call. On success it reloads; on failure the flags stay so the user can save again.
        /// </summary>
        private void DATA_SAVE()
        {
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit").Select(s => s).Count() < 1)
            {
                XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var sbQuery = new StringBuilder();
            sbQuery.Clear();

            foreach (DataRow dr in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit").Select(s => s))
            {
                // Rows whose model or child code is shorter than five characters are dropped
                // without a message, deletes included. For example, a child code of "AB12" has
                // four characters, so that row is skipped. If every flagged row is dropped, the
                // text sent below is empty.
                if (ConvertX.ToString(dr["MODEL_CD"]).Length < 5 || ConvertX.ToString(dr["CHILD_CD"]).Length < 5)
                {
                    continue;
                }

                if (dr["MODE"].ToString() == "Delete")
                {
                    sbQuery.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_BOM ");
                    sbQuery.AppendLine(string.Format("WHERE IDID = {0} ; ", dr["IDID"]));
                }
                else if (dr["MODE"].ToString() == "Edit" || dr["MODE"].ToString() == "Add")
                {
                    // Checks for a match on IDID or on the model and child code pair, so a new row
                    // (IDID 0) whose pair already exists updates that row instead of inserting a
                    // second one.
                    sbQuery.AppendLine("IF EXISTS(SELECT 1 FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_BOM (NOLOCK) WHERE IDID = " + dr["IDID"] + " OR ( MODEL_CD = '" + SQL_TEXT(ConvertX.ToStringTrim(dr["MODEL_CD"])) + "' AND CHILD_CD = '" + SQL_TEXT(ConvertX.ToStringTrim(dr["CHILD_CD"])) + "' ) ) ");
                    sbQuery.AppendLine("BEGIN ");
                    sbQuery.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_BOM ");
                    sbQuery.AppendLine(string.Format("SET SQ = {0} ", dr["SQ"]));
                    sbQuery.AppendLine(" ,  MODEL_CD = '" + SQL_TEXT(ConvertX.ToStringTrim(dr["MODEL_CD"])) + "' ");
                    sbQuery.AppendLine(" ,  MODEL_NM = '" + SQL_TEXT(ConvertX.ToString(dr["MODEL_NM"])) + "' ");
                    sbQuery.AppendLine(" ,  MODEL_DC = '" + SQL_TEXT(ConvertX.ToString(dr["MODEL_DC"])) + "' ");
                    sbQuery.AppendLine(" ,  CHILD_CD = '" + SQL_TEXT(ConvertX.ToStringTrim(dr["CHILD_CD"])) + "' ");
                    sbQuery.AppendLine(string.Format(" ,  ITEM_QT = {0} ", dr["ITEM_QT"]));
                    sbQuery.AppendLine(string.Format(" ,  USE_YN = {0} ", dr["USE_YN"]));
                    sbQuery.AppendLine(" ,  UPDT_RESNO = '" + userInfo.RESNO + "' ");
                    sbQuery.AppendLine(" ,  UPDT_DT = GETDATE() ");
                    sbQuery.AppendLine(" ,  REMARK_DC = '" + SQL_TEXT(ConvertX.ToString(dr["REMARK_DC"])) + "' ");
                    // With IDID 17 the condition is "17 = 17 OR (17 = 0 AND ...)", so only row 17
                    // changes. With IDID 0 it is "IDID = 0 OR (0 = 0 AND pair)", so the existing
                    // row with the same pair is updated.
                    sbQuery.AppendLine("WHERE IDID = " + dr["IDID"] + " OR ( " + dr["IDID"] + " = 0 AND MODEL_CD = '" + SQL_TEXT(ConvertX.ToStringTrim(dr["MODEL_CD"])) + "' AND CHILD_CD = '" + SQL_TEXT(ConvertX.ToStringTrim(dr["CHILD_CD"])) + "' ) ; ");
                    sbQuery.AppendLine("END ");

                    sbQuery.AppendLine("ELSE ");
                    sbQuery.AppendLine("BEGIN ");
                    sbQuery.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_BOM ");
                    sbQuery.AppendLine("( SQ ");
                    sbQuery.AppendLine(", MODEL_CD ");
                    sbQuery.AppendLine(", MODEL_NM ");
                    sbQuery.AppendLine(", MODEL_DC ");
                    sbQuery.AppendLine(", CHILD_CD ");
                    sbQuery.AppendLine(", ITEM_QT ");
                    sbQuery.AppendLine(", USE_YN ");
                    sbQuery.AppendLine(", INSRT_RESNO ");
                    sbQuery.AppendLine(", INSRT_DT ");
                    sbQuery.AppendLine(", UPDT_RESNO ");
                    sbQuery.AppendLine(", UPDT_DT ");
                    sbQuery.AppendLine(", REMARK_DC ");
                    sbQuery.AppendLine(") VALUES ( ");
                    sbQuery.AppendLine(string.Format("   {0} ", dr["SQ"]));
                    sbQuery.AppendLine(", '" + SQL_TEXT(ConvertX.ToStringTrim(dr["MODEL_CD"])) + "' ");
                    sbQuery.AppendLine(", '" + SQL_TEXT(ConvertX.ToString(dr["MODEL_NM"])) + "' ");
                    sbQuery.AppendLine(", '" + SQL_TEXT(ConvertX.ToString(dr["MODEL_DC"])) + "' ");
                    sbQuery.AppendLine(", '" + SQL_TEXT(ConvertX.ToStringTrim(dr["CHILD_CD"])) + "' ");
                    sbQuery.AppendLine(string.Format(",  {0} ", dr["ITEM_QT"]));
                    sbQuery.AppendLine(string.Format(",  {0} ", dr["USE_YN"]));
                    sbQuery.AppendLine(", '" + userInfo.RESNO + "' ");
                    sbQuery.AppendLine(",  GETDATE() ");
                    sbQuery.AppendLine(", '" + userInfo.RESNO + "' ");
                    sbQuery.AppendLine(",  GETDATE() ");
                    sbQuery.AppendLine(", '" + SQL_TEXT(ConvertX.ToString(dr["REMARK_DC"])) + "' ");
                    sbQuery.AppendLine(") ;");
                    sbQuery.AppendLine("END ");
                }
            }

            // Every statement goes in one execute call; CITEM_NM and CITEM_DC are not written,
            // because they come from the item table join when the data is read again.
            var paramRst = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbQuery.ToString());

            if (paramRst.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloading replaces dtWorkSet with fresh rows, which clears every MODE flag and
                // picks up the IDIDs assigned to inserted rows.
                DATA_REFLASH();
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}\n{2}", paramRst.RTN_CODE, paramRst.RTN_MESSAGE,
                    paramRst.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the grid as it is shown into the Downloads folder and opens the file. Any
        /// exception, from the export or from opening the file, is shown in a message box instead
        /// of being raised.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string onScreenCaption = "";
                DocumentManager dm = DocumentManager.FromControl(this);
                if (dm != null && dm.View.ActiveDocument != null)
                {
                    onScreenCaption = dm.View.ActiveDocument.Caption;
                }

                // The document caption is used if there is one, otherwise the class name.
                // Characters the file system rejects become '-', so a caption like "A/B" gives
                // "A-B".
                string fileName = string.IsNullOrEmpty(onScreenCaption) ? GetType().Name : onScreenCaption;
                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    fileName = fileName.Replace(c, '-');
                }

                // 다운로드 폴더 경로
                string filePath = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", fileName, DateTime.Now)
                );

                // 화면에 보이는 그대로(정렬, 필터 반영 상태) 내보내기
                var xlsxOpts = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = fileName
                };

                GRID.ExportToXlsx(filePath, xlsxOpts);
                // Process.Start with a file path opens the new workbook in the program registered
                // for .xlsx files.
                Process.Start(filePath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"엑셀 저장 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes masterView's current column layout through layoutManager so LoadLayout can
        /// restore it the next time this screen loads.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }

        /// <summary>
        /// Returns masterView to its default layout through layoutManager.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// Double-clicking a child item cell opens the item popup. On OK, the chosen code, name and
        /// spec fill the row. If the popup closes any other way, those three cells are cleared.
        /// Double-clicks outside a data cell, and on the MODE column, do nothing.
        /// </summary>
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // 클릭 위치 계산
            var hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if (!hitInfo.InRowCell) return;

            var rowHandle = hitInfo.RowHandle;
            if (rowHandle < 0) return;

            string fieldName = hitInfo.Column?.FieldName;
            if (string.IsNullOrEmpty(fieldName) == true)
                return;

            if (fieldName == "MODE")
            {
                return;
            }
            else if (fieldName == "CHILD_CD" || fieldName == "CITEM_NM" || fieldName == "CITEM_DC" )
            {
                PARAM_POP_COMMON paramPOP = new PARAM_POP_COMMON();
                paramPOP.QUERY_DUMMY2 = "R";

                POP_ITEM popWindow = new POP_ITEM(userInfo, paramPOP, false);
                if (DialogResult.OK == popWindow.ShowDialog())
                {
                    // Each SetRowCellValue raises CellValueChanged, which flags an untouched row
                    // as "Edit", so a popup choice is included in the next save.
                    view.SetRowCellValue(rowHandle, "CHILD_CD", popWindow.paramRtn.RTN_CD);
                    view.SetRowCellValue(rowHandle, "CITEM_NM", popWindow.paramRtn.RTN_NM);
                    view.SetRowCellValue(rowHandle, "CITEM_DC", popWindow.paramRtn.RTN_DC);
                }
                else
                {
                    view.SetRowCellValue(rowHandle, "CHILD_CD", "");
                    view.SetRowCellValue(rowHandle, "CITEM_NM", "");
                    view.SetRowCellValue(rowHandle, "CITEM_DC", "");
                }
            }
        }

        /// <summary>
        /// Marks a row "Edit" once any non-MODE cell changes. "Add" rows stay "Add". A "Delete"
        /// flag is overridden, so editing a row cancels its pending delete.
        /// </summary>
        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            int rowHandle = e.RowHandle;
            string field = e.Column?.FieldName;
            // Changes to MODE itself are ignored, which keeps this handler from acting on the
            // flags it and DATA_DELETE set.
            if (string.IsNullOrEmpty(field) || field == "MODE" || rowHandle < 0) return;

            var mode = view.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";
            if (mode == "")
            {
                view.SetRowCellValue(rowHandle, "MODE", "Edit");
            }
            else if (mode == "Delete")
            {
                // (삭제 취소하고 수정할 수 있도록 Edit으로 변경)
                view.SetRowCellValue(rowHandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// With more than one row selected, Enter copies the model code, name and spec of the first
        /// selected row into the others. Each copy raises CellValueChanged, so those rows become
        /// "Edit". With one row selected, Enter keeps its normal grid behaviour.
        /// </summary>
        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GridView view = sender as GridView;
                if (view == null) return;

                int[] selectedRows = view.GetSelectedRows();
                if (selectedRows.Length > 1)
                {
                    // 첫 번째 선택 행의 값을 가져옴 (모델 컬럼 확인)
                    int firstRow = selectedRows[0];
                    string modelCd = view.GetRowCellValue(firstRow, "MODEL_CD")?.ToString() ?? "";
                    string modelNm = view.GetRowCellValue(firstRow, "MODEL_NM")?.ToString() ?? "";
                    string modelDc = view.GetRowCellValue(firstRow, "MODEL_DC")?.ToString() ?? "";

                    // 나머지 선택 행에 동일한 값 적용
                    for (int i = 1; i < selectedRows.Length; i++)
                    {
                        int row = selectedRows[i];
                        view.SetRowCellValue(row, "MODEL_CD", modelCd);
                        view.SetRowCellValue(row, "MODEL_NM", modelNm);
                        view.SetRowCellValue(row, "MODEL_DC", modelDc);
                    }
                    // Handled stops the grid from also treating this Enter as an ordinary key
                    // press after the copy.
                    e.Handled = true;
                }
            }
        }
        #region Button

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

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        #endregion
        #region Event

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 works the same as Enter, so either key runs the search without clicking the query
            // button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }       

        #endregion


        #region CustomColumn Handler
        /// <summary>
        /// Fills the unbound NUM column with the row's place among visible rows plus one, so
        /// numbering follows the current sort and filter. The top visible row shows 1.
        /// </summary>
        private void masterView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // "NUM" 컬럼: 실제 화면에 표시된 행의 순번
            if (e.Column.FieldName == "NUM" && e.IsGetData)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                e.Value = view.GetVisibleIndex(view.GetRowHandle(e.ListSourceRowIndex)) + 1;
            }
        }
        #endregion

        #region Designer

        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.CheckEdit CHK_USE_YN;
        private DevExpress.XtraLayout.LayoutControl BASE_ASBOMlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem CHK_USE_YNitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_SEL;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        /// <summary>
        /// Not editable by the user; it holds the pending-work flag that DATA_SAVE reads.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL_CD;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL_NM;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn SQ;
        private DevExpress.XtraGrid.Columns.GridColumn CHILD_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_QT;
        private DevExpress.XtraGrid.Columns.GridColumn USE_YN;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Maps checked to 1 and unchecked to 0, the same integer USE_YN values the query filter
        /// and save statements use.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_USE_YN;
        /// <summary>
        /// Spin editor limited to 1 through 9999 whole numbers; DATA_ADD adds this many blank rows.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit ADD_CNT;
        private DevExpress.XtraLayout.LayoutControlItem ADD_CNTitem;
        /// <summary>
        /// Unbound column with no data field; masterView_CustomUnboundColumnData supplies its
        /// values.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container before the base control's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup that builds the layout, grid columns and buttons and attaches
        /// the click, key, cell-change, double-click, unbound-data and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_ASBOM));
            BASE_ASBOMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            CHK_USE_YN = new DevExpress.XtraEditors.CheckEdit();
            GRID = new DevExpress.XtraGrid.GridControl();
            masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            MODEL_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            MODEL_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            MODEL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            CHILD_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            CITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            USE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_USE_YN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            BTN_SEL = new DevExpress.XtraEditors.SimpleButton();
            BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            ADD_CNT = new DevExpress.XtraEditors.SpinEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            CHK_USE_YNitem = new DevExpress.XtraLayout.LayoutControlItem();
            GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ADD_CNTitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)BASE_ASBOMlayoutControl1ConvertedLayout).BeginInit();
            BASE_ASBOMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CHK_USE_YN.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)masterView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_USE_YN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ADD_CNT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCHitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CHK_USE_YNitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ADDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_DELETEitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVEitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ADD_CNTitem).BeginInit();
            SuspendLayout();
            // 
            // BASE_ASBOMlayoutControl1ConvertedLayout
            // 
            BASE_ASBOMlayoutControl1ConvertedLayout.Controls.Add(TXT_SEARCH);
            BASE_ASBOMlayoutControl1ConvertedLayout.Controls.Add(CHK_USE_YN);
            BASE_ASBOMlayoutControl1ConvertedLayout.Controls.Add(GRID);
            BASE_ASBOMlayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL);
            BASE_ASBOMlayoutControl1ConvertedLayout.Controls.Add(BTN_SEL);
            BASE_ASBOMlayoutControl1ConvertedLayout.Controls.Add(BTN_SAVE);
            BASE_ASBOMlayoutControl1ConvertedLayout.Controls.Add(BTN_ADD);
            BASE_ASBOMlayoutControl1ConvertedLayout.Controls.Add(BTN_DELETE);
            BASE_ASBOMlayoutControl1ConvertedLayout.Controls.Add(ADD_CNT);
            BASE_ASBOMlayoutControl1ConvertedLayout.Dock = DockStyle.Fill;
            BASE_ASBOMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            BASE_ASBOMlayoutControl1ConvertedLayout.Name = "BASE_ASBOMlayoutControl1ConvertedLayout";
            BASE_ASBOMlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 102, 650, 400);
            BASE_ASBOMlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            BASE_ASBOMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1240, 583);
            BASE_ASBOMlayoutControl1ConvertedLayout.TabIndex = 13;
            // 
            // TXT_SEARCH
            // 
            TXT_SEARCH.Location = new System.Drawing.Point(454, 19);
            TXT_SEARCH.Name = "TXT_SEARCH";
            TXT_SEARCH.Size = new System.Drawing.Size(261, 20);
            TXT_SEARCH.StyleController = BASE_ASBOMlayoutControl1ConvertedLayout;
            TXT_SEARCH.TabIndex = 2;
            TXT_SEARCH.KeyDown += new KeyEventHandler(TXT_SEARCH_KeyDown);
            // 
            // CHK_USE_YN
            // 
            CHK_USE_YN.Location = new System.Drawing.Point(723, 19);
            CHK_USE_YN.Name = "CHK_USE_YN";
            CHK_USE_YN.Properties.Caption = "사용여부";
            CHK_USE_YN.Size = new System.Drawing.Size(77, 20);
            CHK_USE_YN.StyleController = BASE_ASBOMlayoutControl1ConvertedLayout;
            CHK_USE_YN.TabIndex = 12;
            // 
            // GRID
            // 
            GRID.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            GRID.Location = new System.Drawing.Point(12, 50);
            GRID.MainView = masterView;
            GRID.Margin = new Padding(4, 3, 4, 3);
            GRID.Name = "GRID";
            GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1, RI_USE_YN });
            GRID.Size = new System.Drawing.Size(1216, 521);
            GRID.TabIndex = 11;
            GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { masterView });
            // 
            // masterView
            // 
            masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { IDID, CHK, NUM, MODE, MODEL_CD, MODEL_NM, MODEL_DC, SQ, CHILD_CD, CITEM_NM, CITEM_DC, ITEM_QT, USE_YN, REMARK_DC });
            masterView.DetailHeight = 377;
            masterView.GridControl = GRID;
            masterView.Name = "masterView";
            masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            masterView.OptionsEditForm.PopupEditFormWidth = 933;
            masterView.OptionsPrint.AutoWidth = false;
            masterView.OptionsSelection.MultiSelect = true;
            masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            masterView.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            masterView.OptionsView.ColumnAutoWidth = false;
            masterView.OptionsView.EnableAppearanceOddRow = true;
            masterView.OptionsView.ShowAutoFilterRow = true;
            masterView.OptionsView.ShowGroupPanel = false;
            masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(masterView_CellValueChanged);
            masterView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(masterView_CustomUnboundColumnData);
            masterView.KeyDown += new KeyEventHandler(masterView_KeyDown);
            masterView.DoubleClick += new EventHandler(masterView_DoubleClick);
            // 
            // IDID
            // 
            IDID.Caption = "IDID";
            IDID.FieldName = "IDID";
            IDID.Name = "IDID";
            IDID.OptionsColumn.AllowEdit = false;
            IDID.Width = 53;
            // 
            // CHK
            // 
            CHK.Caption = "CHK";
            CHK.ColumnEdit = repositoryItemCheckEdit1;
            CHK.FieldName = "CHK";
            CHK.Name = "CHK";
            CHK.Width = 34;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // NUM
            // 
            NUM.Caption = "#";
            NUM.DisplayFormat.FormatString = "D";
            NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            NUM.FieldName = "NUM";
            NUM.Name = "NUM";
            NUM.OptionsColumn.AllowEdit = false;
            NUM.UnboundDataType = typeof(int);
            NUM.Visible = true;
            NUM.VisibleIndex = 0;
            NUM.Width = 53;
            // 
            // MODE
            // 
            MODE.Caption = "상태";
            MODE.FieldName = "MODE";
            MODE.Name = "MODE";
            MODE.OptionsColumn.AllowEdit = false;
            MODE.Visible = true;
            MODE.VisibleIndex = 1;
            MODE.Width = 56;
            // 
            // MODEL_CD
            // 
            MODEL_CD.Caption = "모델품번";
            MODEL_CD.FieldName = "MODEL_CD";
            MODEL_CD.Name = "MODEL_CD";
            MODEL_CD.Visible = true;
            MODEL_CD.VisibleIndex = 2;
            MODEL_CD.Width = 133;
            // 
            // MODEL_NM
            // 
            MODEL_NM.Caption = "모델품명";
            MODEL_NM.FieldName = "MODEL_NM";
            MODEL_NM.Name = "MODEL_NM";
            MODEL_NM.Visible = true;
            MODEL_NM.VisibleIndex = 3;
            MODEL_NM.Width = 234;
            // 
            // MODEL_DC
            // 
            MODEL_DC.Caption = "모델규격";
            MODEL_DC.FieldName = "MODEL_DC";
            MODEL_DC.Name = "MODEL_DC";
            MODEL_DC.Visible = true;
            MODEL_DC.VisibleIndex = 4;
            MODEL_DC.Width = 287;
            // 
            // SQ
            // 
            SQ.AppearanceCell.Options.UseTextOptions = true;
            SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SQ.Caption = "#";
            SQ.DisplayFormat.FormatString = "#0";
            SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SQ.FieldName = "SQ";
            SQ.Name = "SQ";
            SQ.Width = 56;
            // 
            // CHILD_CD
            // 
            CHILD_CD.Caption = "자품목";
            CHILD_CD.FieldName = "CHILD_CD";
            CHILD_CD.Name = "CHILD_CD";
            CHILD_CD.Visible = true;
            CHILD_CD.VisibleIndex = 5;
            CHILD_CD.Width = 130;
            // 
            // CITEM_NM
            // 
            CITEM_NM.Caption = "품목명";
            CITEM_NM.FieldName = "CITEM_NM";
            CITEM_NM.Name = "CITEM_NM";
            CITEM_NM.OptionsColumn.AllowEdit = false;
            CITEM_NM.Visible = true;
            CITEM_NM.VisibleIndex = 6;
            CITEM_NM.Width = 266;
            // 
            // CITEM_DC
            // 
            CITEM_DC.Caption = "규격";
            CITEM_DC.FieldName = "CITEM_DC";
            CITEM_DC.Name = "CITEM_DC";
            CITEM_DC.OptionsColumn.AllowEdit = false;
            CITEM_DC.Visible = true;
            CITEM_DC.VisibleIndex = 7;
            CITEM_DC.Width = 248;
            // 
            // ITEM_QT
            // 
            ITEM_QT.AppearanceCell.Options.UseTextOptions = true;
            ITEM_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ITEM_QT.Caption = "수량";
            ITEM_QT.DisplayFormat.FormatString = "#,##0";
            ITEM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ITEM_QT.FieldName = "ITEM_QT";
            ITEM_QT.Name = "ITEM_QT";
            ITEM_QT.Visible = true;
            ITEM_QT.VisibleIndex = 8;
            ITEM_QT.Width = 49;
            // 
            // USE_YN
            // 
            USE_YN.AppearanceCell.Options.UseTextOptions = true;
            USE_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            USE_YN.Caption = "사용여부";
            USE_YN.ColumnEdit = RI_USE_YN;
            USE_YN.FieldName = "USE_YN";
            USE_YN.Name = "USE_YN";
            USE_YN.Visible = true;
            USE_YN.VisibleIndex = 9;
            USE_YN.Width = 60;
            // 
            // RI_USE_YN
            // 
            RI_USE_YN.AutoHeight = false;
            RI_USE_YN.DisplayValueChecked = "O ";
            RI_USE_YN.DisplayValueUnchecked = "X";
            RI_USE_YN.Name = "RI_USE_YN";
            RI_USE_YN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            RI_USE_YN.ValueChecked = 1;
            RI_USE_YN.ValueGrayed = 0;
            RI_USE_YN.ValueUnchecked = 0;
            // 
            // REMARK_DC
            // 
            REMARK_DC.Caption = "비고";
            REMARK_DC.FieldName = "REMARK_DC";
            REMARK_DC.Name = "REMARK_DC";
            REMARK_DC.Visible = true;
            REMARK_DC.VisibleIndex = 10;
            REMARK_DC.Width = 122;
            // 
            // BTN_EXCEL
            // 
            BTN_EXCEL.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BTN_EXCEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage");
            BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_EXCEL.Location = new System.Drawing.Point(1132, 18);
            BTN_EXCEL.Name = "BTN_EXCEL";
            BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            BTN_EXCEL.StyleController = BASE_ASBOMlayoutControl1ConvertedLayout;
            BTN_EXCEL.TabIndex = 9;
            BTN_EXCEL.Text = "Excel";
            BTN_EXCEL.Click += new EventHandler(BTN_EXCEL_Click);
            // 
            // BTN_SEL
            // 
            BTN_SEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SEL.ImageOptions.SvgImage");
            BTN_SEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SEL.Location = new System.Drawing.Point(15, 18);
            BTN_SEL.Name = "BTN_SEL";
            BTN_SEL.Size = new System.Drawing.Size(65, 22);
            BTN_SEL.StyleController = BASE_ASBOMlayoutControl1ConvertedLayout;
            BTN_SEL.TabIndex = 5;
            BTN_SEL.Text = "조  회";
            BTN_SEL.Click += new EventHandler(BTN_SELECT_Click);
            // 
            // BTN_SAVE
            // 
            BTN_SAVE.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SAVE.ImageOptions.SvgImage");
            BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SAVE.Location = new System.Drawing.Point(339, 18);
            BTN_SAVE.Name = "BTN_SAVE";
            BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            BTN_SAVE.StyleController = BASE_ASBOMlayoutControl1ConvertedLayout;
            BTN_SAVE.TabIndex = 7;
            BTN_SAVE.Text = "저  장";
            BTN_SAVE.Click += new EventHandler(BTN_SAVE_Click);
            // 
            // BTN_ADD
            // 
            BTN_ADD.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_ADD.ImageOptions.SvgImage");
            BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_ADD.Location = new System.Drawing.Point(184, 18);
            BTN_ADD.Name = "BTN_ADD";
            BTN_ADD.Size = new System.Drawing.Size(68, 22);
            BTN_ADD.StyleController = BASE_ASBOMlayoutControl1ConvertedLayout;
            BTN_ADD.TabIndex = 5;
            BTN_ADD.Text = "추  가";
            BTN_ADD.Click += new EventHandler(BTN_ADD_Click);
            // 
            // BTN_DELETE
            // 
            BTN_DELETE.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_DELETE.ImageOptions.SvgImage");
            BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_DELETE.Location = new System.Drawing.Point(262, 18);
            BTN_DELETE.Name = "BTN_DELETE";
            BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            BTN_DELETE.StyleController = BASE_ASBOMlayoutControl1ConvertedLayout;
            BTN_DELETE.TabIndex = 6;
            BTN_DELETE.Text = "삭  제";
            BTN_DELETE.Click += new EventHandler(BTN_DELETE_Click);
            // 
            // ADD_CNT
            // 
            ADD_CNT.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            ADD_CNT.Location = new System.Drawing.Point(90, 19);
            ADD_CNT.Name = "ADD_CNT";
            ADD_CNT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ADD_CNT.Properties.IsFloatValue = false;
            ADD_CNT.Properties.MaskSettings.Set("mask", "N00");
            ADD_CNT.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            ADD_CNT.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            ADD_CNT.Size = new System.Drawing.Size(84, 20);
            ADD_CNT.StyleController = BASE_ASBOMlayoutControl1ConvertedLayout;
            ADD_CNT.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TXT_SEARCHitem, CHK_USE_YNitem, GRIDitem, emptySpaceItem1, BTN_SELitem, BTN_ADDitem, BTN_DELETEitem, BTN_SAVEitem, BTN_EXCELitem, ADD_CNTitem });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1240, 583);
            layoutControlGroup1.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            TXT_SEARCHitem.Control = TXT_SEARCH;
            TXT_SEARCHitem.Location = new System.Drawing.Point(400, 0);
            TXT_SEARCHitem.MaxSize = new System.Drawing.Size(309, 38);
            TXT_SEARCHitem.MinSize = new System.Drawing.Size(309, 38);
            TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            TXT_SEARCHitem.Size = new System.Drawing.Size(309, 38);
            TXT_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TXT_SEARCHitem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            TXT_SEARCHitem.Text = "검  색";
            TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            TXT_SEARCHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // CHK_USE_YNitem
            // 
            CHK_USE_YNitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            CHK_USE_YNitem.Control = CHK_USE_YN;
            CHK_USE_YNitem.Location = new System.Drawing.Point(709, 0);
            CHK_USE_YNitem.MaxSize = new System.Drawing.Size(85, 38);
            CHK_USE_YNitem.MinSize = new System.Drawing.Size(85, 38);
            CHK_USE_YNitem.Name = "CHK_USE_YNitem";
            CHK_USE_YNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            CHK_USE_YNitem.Size = new System.Drawing.Size(85, 38);
            CHK_USE_YNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CHK_USE_YNitem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            CHK_USE_YNitem.TextSize = new System.Drawing.Size(0, 0);
            CHK_USE_YNitem.TextVisible = false;
            // 
            // GRIDitem
            // 
            GRIDitem.Control = GRID;
            GRIDitem.Location = new System.Drawing.Point(0, 38);
            GRIDitem.Name = "GRIDitem";
            GRIDitem.Size = new System.Drawing.Size(1220, 525);
            GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            GRIDitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(794, 0);
            emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(323, 38);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELitem
            // 
            BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_SELitem.Control = BTN_SEL;
            BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SELitem.CustomizationFormText = "BTN_SELitem";
            BTN_SELitem.Location = new System.Drawing.Point(0, 0);
            BTN_SELitem.MaxSize = new System.Drawing.Size(75, 38);
            BTN_SELitem.MinSize = new System.Drawing.Size(75, 38);
            BTN_SELitem.Name = "BTN_SELitem";
            BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SELitem.Size = new System.Drawing.Size(75, 38);
            BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SELitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_ADDitem.Control = BTN_ADD;
            BTN_ADDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_ADDitem.CustomizationFormText = "BTN_ADDitem";
            BTN_ADDitem.Location = new System.Drawing.Point(169, 0);
            BTN_ADDitem.MaxSize = new System.Drawing.Size(78, 38);
            BTN_ADDitem.MinSize = new System.Drawing.Size(78, 38);
            BTN_ADDitem.Name = "BTN_ADDitem";
            BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_ADDitem.Size = new System.Drawing.Size(78, 38);
            BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_ADDitem.TextVisible = false;
            // 
            // BTN_DELETEitem
            // 
            BTN_DELETEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_DELETEitem.Control = BTN_DELETE;
            BTN_DELETEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_DELETEitem.CustomizationFormText = "BTN_DELETEitem";
            BTN_DELETEitem.Location = new System.Drawing.Point(247, 0);
            BTN_DELETEitem.MaxSize = new System.Drawing.Size(77, 38);
            BTN_DELETEitem.MinSize = new System.Drawing.Size(77, 38);
            BTN_DELETEitem.Name = "BTN_DELETEitem";
            BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_DELETEitem.Size = new System.Drawing.Size(77, 38);
            BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_DELETEitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_SAVEitem.Control = BTN_SAVE;
            BTN_SAVEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SAVEitem.CustomizationFormText = "BTN_SAVEitem";
            BTN_SAVEitem.Location = new System.Drawing.Point(324, 0);
            BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            BTN_SAVEitem.Name = "BTN_SAVEitem";
            BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_EXCELitem.Control = BTN_EXCEL;
            BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            BTN_EXCELitem.Location = new System.Drawing.Point(1117, 0);
            BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.Name = "BTN_EXCELitem";
            BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_EXCELitem.TextVisible = false;
            // 
            // ADD_CNTitem
            // 
            ADD_CNTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            ADD_CNTitem.Control = ADD_CNT;
            ADD_CNTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ADD_CNTitem.CustomizationFormText = "ADD_CNTitem";
            ADD_CNTitem.Location = new System.Drawing.Point(75, 0);
            ADD_CNTitem.MaxSize = new System.Drawing.Size(94, 38);
            ADD_CNTitem.MinSize = new System.Drawing.Size(94, 38);
            ADD_CNTitem.Name = "ADD_CNTitem";
            ADD_CNTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ADD_CNTitem.Size = new System.Drawing.Size(94, 38);
            ADD_CNTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ADD_CNTitem.TextSize = new System.Drawing.Size(0, 0);
            ADD_CNTitem.TextVisible = false;
            // 
            // BASE_ASBOM
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(BASE_ASBOMlayoutControl1ConvertedLayout);
            Name = "BASE_ASBOM";
            Size = new System.Drawing.Size(1240, 583);
            Load += new EventHandler(BASE_ASBOM_Load);
            ((System.ComponentModel.ISupportInitialize)BASE_ASBOMlayoutControl1ConvertedLayout).EndInit();
            BASE_ASBOMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CHK_USE_YN.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID).EndInit();
            ((System.ComponentModel.ISupportInitialize)masterView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_USE_YN).EndInit();
            ((System.ComponentModel.ISupportInitialize)ADD_CNT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCHitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CHK_USE_YNitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ADDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_DELETEitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVEitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)ADD_CNTitem).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
