/*
 * Maintains rows of the AS_BASE_APTBOM table in a grid, each pairing an item code and name with a
 * zip code, an address and a warranty text. On load the control points a SOAP client at the user's
 * service URL, restores the saved grid layout and fills dtWorkSet through DATA_REFLASH, which
 * sends a SELECT over that client. Pending changes are tracked only in the MODE column (Add, Edit,
 * Delete), not in DataRow state. DATA_SAVE turns those marks into one batch of INSERT, UPDATE and
 * DELETE statements and reloads on success. The CHK column drives deletion and bulk checking, and
 * the grid can be exported to an xlsx file in the Downloads folder.
 */
using DevExpress.Data;
using RestSharp;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ZALTADOR
{
    public class BASE_APTBOM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, not the constructor, so every query and save method depends
        /// on Load having run first.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// The table bound to GRID. DATA_REFLASH replaces it with each successful result, so its
        /// columns are exactly the SELECT aliases, which DATA_ADD and DATA_SAVE use by name.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Supplies the SOAP endpoint URL and the database name that prefixes every table reference
        /// in the generated SQL.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        /// <summary>
        /// Built with the grid view and this control's type name; loading, saving and resetting the
        /// column layout all delegate to it.
        /// </summary>
        private GridLayoutManager layoutManager;

        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_SEL;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ADD_DC;
        private DevExpress.XtraGrid.Columns.GridColumn WARRANTY_DC;
        private DevExpress.XtraLayout.LayoutControl BASE_APTBOMlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the user record; the proxy and the working table are built later, in the
        /// Load handler.
        /// </summary>
        public BASE_APTBOM(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        // 폼 로드
        private void BASE_APTBOM_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Overrides the client's configured address with the URL from the user record, so
            // calls go to that user's service.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            layoutManager = new GridLayoutManager(gridView, GetType().Name ?? "");

            // Gives DATA_REFLASH a table to Clear on the first call; it stays unbound until a
            // query succeeds.
            this.dtWorkSet = new DataTable();
            layoutManager.LoadLayout();
            DATA_REFLASH();
        }
        private void DATA_REFLASH()
        {
            // Clearing the bound table empties the grid at once, so if the query below fails the
            // grid stays empty instead of showing the old rows.
            this.dtWorkSet.Clear();
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Clear();
            // CHK and MODE are constants, not stored columns: every loaded row starts unchecked as
            // an int 0, which DATA_DELETE reads with Field<int>, and with an empty MODE meaning
            // unchanged.
            sbSQL.AppendLine("SELECT 0 AS CHK ");
            sbSQL.AppendLine(", '' AS MODE ");
            sbSQL.AppendLine(", A.IDID ");
            sbSQL.AppendLine(", A.ITEM_CD ");
            sbSQL.AppendLine(", A.ITEM_NM ");
            sbSQL.AppendLine(", A.ZIP_CD ");
            sbSQL.AppendLine(", A.ADD_DC ");
            sbSQL.AppendLine(", A.WARRANTY_DC");

            // The table is qualified with the database name from the user record, so the same
            // query reads whichever database that user is assigned.
            sbSQL.AppendLine("FROM  " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_APTBOM A (NOLOCK) ");

            sbSQL.AppendLine("WHERE 1 = 1 ");
            // Any non-empty search text is matched as a substring against five columns joined by
            // OR. Single quotes are stripped first, so typing AB'C searches for ABC.
            if (this.TXT_SEARCH.Text.Length > 0)
            {
               
                sbSQL.AppendLine(" AND ( A.ITEM_CD LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSQL.AppendLine(" OR    A.ITEM_NM LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSQL.AppendLine(" OR    A.ZIP_CD LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSQL.AppendLine(" OR    A.ADD_DC LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSQL.AppendLine(" OR    A.WARRANTY_DC LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSQL.AppendLine(" ) ");
            }



            sbSQL.AppendLine("ORDER BY A.ITEM_CD ,A.ITEM_NM ,A.ADD_DC");


            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnValue;
            rtnValue = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbSQL.ToString());
            // A code above zero counts as success. Zero or negative shows code, message and
            // detail, and leaves the grid as cleared above.
            if (rtnValue.RTN_CODE > 0)
            {
                // The table is replaced rather than filled, so its columns always follow the
                // query.
                this.dtWorkSet = rtnValue.RTN_DATATABLE;
                this.GRID.DataSource = this.dtWorkSet;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtnValue.RTN_CODE, rtnValue.RTN_MESSAGE, rtnValue.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            sbSQL.Clear();
            sbSQL = null;
        }

        // 데이터 처리
        // 추가
        private void DATA_ADD()
        {
            // Expects dtWorkSet to already hold the query's columns, which means a successful
            // refresh must come first; the empty table made in Load has none.
            if (dtWorkSet == null) return;
            DataRow row = dtWorkSet.NewRow();
            row["CHK"] = 0;
            // MODE Add marks the row for INSERT on save. IDID 0 is only a placeholder, because the
            // INSERT never writes IDID.
            row["MODE"] = "Add";
            row["IDID"] = 0;

            row["ITEM_CD"] = "";
            row["ITEM_NM"] = "";
            row["ZIP_CD"] = "";
            row["ADD_DC"] = "";
            row["WARRANTY_DC"] = "";


            dtWorkSet.Rows.Add(row);
            // Focuses the last row handle so the cursor lands on the appended row.
            gridView.FocusedRowHandle = gridView.RowCount - 1;
        }
        // 삭제
        private void DATA_DELETE()
        {
            //Add 삭제 처리
            dtWorkSet.AsEnumerable()
        .Where(r => r.Field<int>("CHK") == 1 && r.Field<string>("MODE") == "Add")
            .ToList()
                .ForEach(row => row.Delete());
            // Checked rows still marked Add were never saved, so they are deleted from the table
            // outright. AcceptChanges finalises those deletions so they leave the grid before the
            // loop below counts rows; saving reads MODE, not RowState, so resetting the other
            // rows' state is harmless.
            dtWorkSet.AcceptChanges();

            // Suspends repainting while several cells are written, and the finally block always
            // resumes it.
            gridView.BeginUpdate();
            try
            {
                // Checked saved rows are only marked Delete here; the DELETE itself is issued by
                // DATA_SAVE. The index serves as a row handle, so rows are visited in view order
                // after filtering.
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    object checkVal = gridView.GetRowCellValue(i, "CHK");
                    if (checkVal != null && Convert.ToInt32(checkVal) == 1)
                    {
                        // Writing MODE does not turn the row into Edit, because
                        // gridView_CellValueChanged ignores changes to the MODE column.
                        gridView.SetRowCellValue(i, "MODE", "Delete");
                    }
                }
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        // 저장
        private void DATA_SAVE()
        {
            // Rows loaded and left untouched have an empty MODE, so if no row carries a mark there
            // is nothing to send.
            if (dtWorkSet.AsEnumerable()
                .Where(w => w.Field<string>("MODE") == "Add"
                         || w.Field<string>("MODE") == "Delete"
                         || w.Field<string>("MODE") == "Edit").Select(s => s).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Clear();

                // One statement per marked row, in table order, all appended to a single batch.
                // For example, one Edit row and one Add row give an UPDATE ending in WHERE IDID =
                // n; followed by an INSERT ending in );.
                foreach (DataRow dr in dtWorkSet.AsEnumerable()
                    .Where(w => w.Field<string>("MODE") == "Add"
                        || w.Field<string>("MODE") == "Delete"
                        || w.Field<string>("MODE") == "Edit").Select(s => s))
                {
                    // MODE holds only a row's latest mark. Editing a row marked Delete turns it
                    // back into Edit, so only rows still marked Delete are removed, matched by
                    // IDID.
                    if (dr["MODE"].ToString() == "Delete")
                    {
                        sbSQL.AppendLine("DELETE FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_APTBOM ");
                        sbSQL.AppendLine(string.Format("WHERE IDID = {0} ; ", dr["IDID"]));
                    }
                    else if (dr["MODE"].ToString() == "Edit")
                    {
                        sbSQL.AppendLine("UPDATE " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_APTBOM ");
                        // ZIP_CD has its spaces removed as well as its quotes doubled: 12 3'4 is
                        // written as the literal '123''4' and stored as 123'4. The other text
                        // columns only have quotes doubled.
                        sbSQL.AppendLine("SET ZIP_CD = '" + dr["ZIP_CD"].ToString().Replace("'", "''").Replace(" ", "") + "' ");
                        sbSQL.AppendLine(" ,  ADD_DC = '" + dr["ADD_DC"].ToString().Replace("'", "''") + "' ");
                        sbSQL.AppendLine(" ,  ITEM_CD = '" + dr["ITEM_CD"].ToString().Replace("'", "''") + "' ");
                        sbSQL.AppendLine(" ,  ITEM_NM = '" + dr["ITEM_NM"].ToString().Replace("'", "''") + "' ");
                        sbSQL.AppendLine(" ,  WARRANTY_DC = '" + dr["WARRANTY_DC"].ToString().Replace("'", "''") + "' ");
                        sbSQL.AppendLine(string.Format("WHERE IDID = {0} ; ", dr["IDID"]));
                    }
                    else if (dr["MODE"].ToString() == "Add")
                    {
                        // IDID is left out of the column list, so the placeholder 0 from DATA_ADD
                        // is never written.
                        sbSQL.AppendLine("INSERT INTO " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_APTBOM ");
                        sbSQL.AppendLine("( ZIP_CD  , ADD_DC , ITEM_CD , ITEM_NM , WARRANTY_DC )");
                        sbSQL.AppendLine("VALUES ");
                        sbSQL.AppendLine("( '" + dr["ZIP_CD"].ToString().Replace("'", "''").Replace(" ", "") + "' ");
                        sbSQL.AppendLine(", '" + dr["ADD_DC"].ToString().Replace("'", "''") + "' ");
                        sbSQL.AppendLine(", '" + dr["ITEM_CD"].ToString().Replace("'", "''") + "' ");
                        sbSQL.AppendLine(", '" + dr["ITEM_NM"].ToString().Replace("'", "''") + "' ");
                        sbSQL.AppendLine(", '" + dr["WARRANTY_DC"].ToString().Replace("'", "''") + "' ");

                        sbSQL.AppendLine(");");
                    }
                }

                // The whole batch goes in one call. On success the reload drops all MODE marks and
                // checks; on failure the marks stay, so the user can correct the rows and save
                // again.
                iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnValue = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbSQL.ToString());
                if (rtnValue.RTN_CODE > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("저장 했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DATA_REFLASH();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}{1}\n{2}", rtnValue.RTN_CODE, rtnValue.RTN_MESSAGE, rtnValue.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        // 그리드 저장
        private void GRID_SAVE()
        {
            // Stores the current column layout through layoutManager so LoadLayout can restore it
            // on the next Load.
            layoutManager.SaveLayout();
        }
        // 그리드 초기화
        private void GRID_CLEAR()
        {
            // Returns the grid to its layout as set in InitializeComponent, through layoutManager.
            layoutManager.ResetLayout();
        }
        // 그리드 셀 변경
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changes to MODE and CHK are ignored, so that writing MODE here or ticking a row
            // never marks a row as edited. Negative handles, such as the auto-filter row, are
            // skipped too.
            if (e.Column.FieldName == "MODE" || e.Column.FieldName == "CHK" || e.RowHandle < 0)
                return;

            string sMode = gridView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";
            // Only unchanged rows and rows marked Delete become Edit. Add rows keep Add so they
            // are still inserted, and Edit rows stay Edit.
            if (sMode == "" || sMode == "Delete")
            {
                gridView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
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
        private void TO_EXCEL()
        {
            try
            {
                string sheetName = "";
                // The sheet and file name come from the caption of the hosting document tab when
                // the control sits in a DocumentContainer; otherwise the type name is used.
                var container = this.Parent as DevExpress.XtraBars.Docking2010.DocumentContainer;
                if (container != null)
                {
                    sheetName = container.Document.Caption; // 탭 제목
                }
                else
                {
                    sheetName = GetType().Name ?? ""; // 폼 이름
                }
                // 파일명도 sheetName 과 같게 처리
                string fileName = sheetName;

                // 2) 윈도우 파일명으로 안전하게 (예: :, /, \ 같은 문자 처리)
                foreach (char c in Path.GetInvalidFileNameChars())
                    fileName = fileName.Replace(c, '-');
                // 3) 다운로드 폴더에 저장
                var downloads = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{fileName}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                // 4) 엑셀(xlsx) 내보내기 옵션 설정
                var opts = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG, // 화면 서식 그대로 내보내기, WYSIWYG(What You See Is What You Get): 화면에 표시된 그대로 출력
                    ShowGridLines = true,     // 라인 표시
                    SheetName = fileName     // 시트 이름 (파일명과 동일)
                };

                // 5) 그리드를 엑셀로 내보냄
                GRID.ExportToXlsx(downloads, opts);
                // 6) 엑셀로 열기
                System.Diagnostics.Process.Start(downloads);
            }
            catch (Exception ex)
            {
                // Any failure while naming, exporting or opening the file, such as having no
                // program registered for xlsx, ends up here and is shown to the user rather than
                // rethrown.
                DevExpress.XtraEditors.XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 in the search box reruns the query with the current text.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }
        /// <summary>
        /// Empties the search text first, so the reload returns every row.
        /// </summary>
        private void DATA_RESET()
        {
            TXT_SEARCH.Clear();
            DATA_REFLASH();
        }

        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "NUM" && e.IsGetData)
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Row numbers follow the on-screen order. The source row is mapped to its row
                // handle, then to its visible index, plus one, so after sorting the numbers still
                // run 1, 2, 3 down the screen.
                e.Value = view.GetVisibleIndex(view.GetRowHandle(e.ListSourceRowIndex)) + 1;
            }
        }
        // 더블클릭
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            if (!(this.dtWorkSet.Rows.Count > 0)) return;
            if (gridView == null) return;
            if (gridView.FocusedRowHandle < 0) return;

            if (gridView.FocusedColumn.FieldName == "CHK")
            {

            }
        }
        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            // A hit test at the mouse position tells whether a CHK cell or the CHK header was
            // clicked.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridView.CalcHitInfo(e.Location);
            if (hitInfo.InRowCell && hitInfo.Column.FieldName == "CHK")
            {
                gridView.FocusedRowHandle = hitInfo.RowHandle;
                gridView.FocusedColumn = hitInfo.Column;
                // A single press on a CHK cell flips it: the current value is converted to bool (1
                // gives true) and written back negated.
                bool val = Convert.ToBoolean(gridView.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column));
                gridView.SetRowCellValue(hitInfo.RowHandle, hitInfo.Column, !val);
            }

            // 헤더 클릭시 전체 체크/해제
            if (hitInfo.InColumn && hitInfo.Column.FieldName == "CHK")
            {
                // 단일 클릭 시 모든 행에 대해 체크
                if (e.Clicks == 1)
                {
                    // A header double click raises MouseDown twice, first with Clicks 1 and then
                    // with Clicks 2, so all rows are checked and then unchecked.
                    SetAllCheckValues(gridView, hitInfo.Column, 1);
                }
                // 더블 클릭 시 모든 행에 대해 언체크
                else if (e.Clicks == 2)
                {
                    SetAllCheckValues(gridView, hitInfo.Column, 0);
                }
            }
        }

        /// <summary>
        /// Writes the value to row handles 0 through DataRowCount-1, the data rows the view holds
        /// after filtering, so rows hidden by the auto-filter keep their value.
        /// </summary>
        void SetAllCheckValues(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn col, int value)
        {
            view.BeginUpdate();
            try
            {
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    view.SetRowCellValue(i, col, value);
                }
                // Commits any value still open in an in-place editor so it is not left pending
                // over the bulk change.
                view.PostEditor();
            }
            finally
            {
                view.EndUpdate();
            }
        }
        private void gridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Disposes designer-held components before the base control releases its own resources.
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
        /// Designer setup: lays out the toolbar buttons above the grid and binds each column's
        /// FieldName to a SELECT alias, which must stay in step with the query. It sets RI_CHK to
        /// store 1 for checked and 0 for unchecked, makes NUM an unbound int column filled by
        /// gridView_CustomUnboundColumnData, and makes IDID and MODE read-only. It also wires the
        /// button, key, grid and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_APTBOM));
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BASE_APTBOMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADD_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WARRANTY_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_APTBOMlayoutControl1ConvertedLayout)).BeginInit();
            this.BASE_APTBOMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(90, 18);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(68, 22);
            this.BTN_ADD.StyleController = this.BASE_APTBOMlayoutControl1ConvertedLayout;
            this.BTN_ADD.TabIndex = 5;
            this.BTN_ADD.Text = "추  가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BASE_APTBOMlayoutControl1ConvertedLayout
            // 
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SEL);
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE);
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD);
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Name = "BASE_APTBOMlayoutControl1ConvertedLayout";
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.BASE_APTBOMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(933, 372);
            this.BASE_APTBOMlayoutControl1ConvertedLayout.TabIndex = 241;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(365, 19);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(446, 20);
            this.TXT_SEARCH.StyleController = this.BASE_APTBOMlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 2;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRID.Location = new System.Drawing.Point(12, 50);
            this.GRID.MainView = this.gridView;
            this.GRID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_CHK});
            this.GRID.Size = new System.Drawing.Size(909, 310);
            this.GRID.TabIndex = 11;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CHK,
            this.IDID,
            this.NUM,
            this.MODE,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ZIP_CD,
            this.ADD_DC,
            this.WARRANTY_DC});
            this.gridView.DetailHeight = 377;
            this.gridView.GridControl = this.GRID;
            this.gridView.Name = "gridView";
            this.gridView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.gridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gridView.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView.OptionsPrint.AutoWidth = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // CHK
            // 
            this.CHK.AppearanceHeader.Options.UseTextOptions = true;
            this.CHK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHK.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CHK.Caption = "▣";
            this.CHK.ColumnEdit = this.RI_CHK;
            this.CHK.FieldName = "CHK";
            this.CHK.Name = "CHK";
            this.CHK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.CHK.OptionsFilter.AllowAutoFilter = false;
            this.CHK.OptionsFilter.AllowFilter = false;
            this.CHK.OptionsFilter.ShowEmptyDateFilter = false;
            this.CHK.Visible = true;
            this.CHK.VisibleIndex = 0;
            this.CHK.Width = 30;
            // 
            // RI_CHK
            // 
            this.RI_CHK.AutoHeight = false;
            this.RI_CHK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_CHK.Name = "RI_CHK";
            this.RI_CHK.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.RI_CHK.ValueChecked = 1;
            this.RI_CHK.ValueGrayed = 0;
            this.RI_CHK.ValueUnchecked = 0;
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.Width = 53;
            // 
            // NUM
            // 
            this.NUM.Caption = "#";
            this.NUM.DisplayFormat.FormatString = "D";
            this.NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NUM.FieldName = "NUM";
            this.NUM.Name = "NUM";
            this.NUM.UnboundDataType = typeof(int);
            this.NUM.Visible = true;
            this.NUM.VisibleIndex = 1;
            this.NUM.Width = 60;
            // 
            // MODE
            // 
            this.MODE.Caption = "상태";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 2;
            this.MODE.Width = 66;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "품목코드";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 3;
            this.ITEM_CD.Width = 150;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 4;
            this.ITEM_NM.Width = 336;
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.Caption = "우편번호";
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.Visible = true;
            this.ZIP_CD.VisibleIndex = 5;
            this.ZIP_CD.Width = 85;
            // 
            // ADD_DC
            // 
            this.ADD_DC.Caption = "주소";
            this.ADD_DC.FieldName = "ADD_DC";
            this.ADD_DC.Name = "ADD_DC";
            this.ADD_DC.Visible = true;
            this.ADD_DC.VisibleIndex = 6;
            this.ADD_DC.Width = 432;
            // 
            // WARRANTY_DC
            // 
            this.WARRANTY_DC.Caption = "보증기간";
            this.WARRANTY_DC.FieldName = "WARRANTY_DC";
            this.WARRANTY_DC.Name = "WARRANTY_DC";
            this.WARRANTY_DC.Visible = true;
            this.WARRANTY_DC.VisibleIndex = 7;
            this.WARRANTY_DC.Width = 137;
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(825, 18);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.BASE_APTBOMlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_SEL
            // 
            this.BTN_SEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SEL.ImageOptions.SvgImage")));
            this.BTN_SEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SEL.Location = new System.Drawing.Point(15, 18);
            this.BTN_SEL.Name = "BTN_SEL";
            this.BTN_SEL.Size = new System.Drawing.Size(65, 22);
            this.BTN_SEL.StyleController = this.BASE_APTBOMlayoutControl1ConvertedLayout;
            this.BTN_SEL.TabIndex = 5;
            this.BTN_SEL.Text = "조  회";
            this.BTN_SEL.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(245, 18);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            this.BTN_SAVE.StyleController = this.BASE_APTBOMlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 7;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(168, 18);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            this.BTN_DELETE.StyleController = this.BASE_APTBOMlayoutControl1ConvertedLayout;
            this.BTN_DELETE.TabIndex = 6;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TXT_SEARCHitem,
            this.GRIDitem,
            this.BTN_EXCELitem,
            this.BTN_SELitem,
            this.BTN_SAVEitem,
            this.BTN_ADDitem,
            this.BTN_DELETEitem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(933, 372);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(306, 0);
            this.TXT_SEARCHitem.MinSize = new System.Drawing.Size(108, 38);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(504, 38);
            this.TXT_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXT_SEARCHitem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 38);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(913, 314);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(810, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SEL;
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 0);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.Location = new System.Drawing.Point(230, 0);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            this.BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ADDitem.Control = this.BTN_ADD;
            this.BTN_ADDitem.Location = new System.Drawing.Point(75, 0);
            this.BTN_ADDitem.MaxSize = new System.Drawing.Size(78, 38);
            this.BTN_ADDitem.MinSize = new System.Drawing.Size(78, 38);
            this.BTN_ADDitem.Name = "BTN_ADDitem";
            this.BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ADDitem.Size = new System.Drawing.Size(78, 38);
            this.BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ADDitem.TextVisible = false;
            // 
            // BTN_DELETEitem
            // 
            this.BTN_DELETEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_DELETEitem.Control = this.BTN_DELETE;
            this.BTN_DELETEitem.Location = new System.Drawing.Point(153, 0);
            this.BTN_DELETEitem.MaxSize = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.MinSize = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.Name = "BTN_DELETEitem";
            this.BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DELETEitem.Size = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DELETEitem.TextVisible = false;
            // 
            // BASE_APTBOM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BASE_APTBOMlayoutControl1ConvertedLayout);
            this.Name = "BASE_APTBOM";
            this.Size = new System.Drawing.Size(933, 372);
            this.Load += new System.EventHandler(this.BASE_APTBOM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BASE_APTBOMlayoutControl1ConvertedLayout)).EndInit();
            this.BASE_APTBOMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
