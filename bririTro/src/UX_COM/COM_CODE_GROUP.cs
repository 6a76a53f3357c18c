/*
 * Hosts an editable grid of code-group rows read from and written to a database through a SOAP
 * client, and the Load handler must run first because it creates the client, the layout manager
 * and the working table that every other method uses. After Load fills the three lookup lists, it
 * runs the first query. Each row carries a MODE value: empty when loaded, then "Add", "Edit" or
 * "Delete" as the add, delete, cell-edit and double-click handlers mark it. Saving turns every
 * marked row into one SQL statement, sends them all in one batch, and on success reloads the grid,
 * which clears all marks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;

namespace bririTro.UX_COM
{
    public partial class COM_CODE_GROUP : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, so it is null until the control has loaded.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Bound to the grid as its data source and replaced with a fresh table on every reload, so
        /// its columns are the ones the SELECT in DATA_REFLASH returns.
        /// </summary>
        public DataTable dtWorkSet;
        public TB_COM_USER userInfo;
        /// <summary>
        /// Keyed by this control's type name, so the saved column layout is shared by every
        /// instance of this control.
        /// </summary>
        private GridLayoutManager layoutManager;

        public COM_CODE_GROUP(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void COM_CODE_GROUP_Load(object sender, EventArgs e)
        {
            // WCF 서비스 초기화
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Points the client at the SOAP address carried in the user's info rather than any
            // address set in configuration.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // 그리드 레이아웃 매니저 초기화
            layoutManager = new GridLayoutManager(this.GRID, this.GetType().Name ?? "");
            // 데이블 초기화
            dtWorkSet = new DataTable();

            // 레이아웃 불러오기
            layoutManager.LoadLayout();
            // Must come after the client and table are created, because it ends by running the
            // first query.
            COMBO_DATA_INIT();
        }

        #region "그리드 레이아웃 제어"

        /// <summary>
        /// Persists the grid's current column layout through the layout manager.
        /// </summary>
        private void GRID_SAVE(){
            layoutManager.SaveLayout();
        }
        /// <summary>
        /// Resets the grid's column layout through the layout manager.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }
        #endregion


        private void COMBO_DATA_INIT()
        {

            // Value is what the GROUP_TYPE column stores and Text is what the lookup shows,
            // matching the lookup's ValueMember and DisplayMember.
            List<CBO_TYPE> ListGroupType = new List<CBO_TYPE>
            {
                new CBO_TYPE { Value = "System", Text = "시스템" },
                new CBO_TYPE { Value = "Config", Text = "환경설정" },
                new CBO_TYPE { Value = "User", Text = "사용자" }
            };

            List<CBO_TYPE> ListValidYn = new List<CBO_TYPE>
            {
                new CBO_TYPE { Value = "Y", Text = "사용" },
                new CBO_TYPE { Value = "N", Text = "미사용" }
            };


            // Supplies the G_NM_VT choices; "ALL" is also the default that new rows receive.
            List<CBO_TYPE> ListType = new List<CBO_TYPE>
            {
                new CBO_TYPE { Value="ALL" , Text="전체" },
                new CBO_TYPE { Value="CALLETO" , Text="코스텔" }
            };

            RI_GROUP_TYPE.DataSource = ListGroupType;
            RI_VALID_YN.DataSource = ListValidYn;
            RI_G_NM_VT.DataSource = ListType;

            DATA_REFLASH();
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// Reloads every code group, with each row's parent name looked up from the same table, and
        /// rebinds the grid, which discards any unsaved MODE marks.
        /// </summary>
        private void DATA_REFLASH()
        {
            // 데이터셋 초기화
            dtWorkSet.Clear();

            StringBuilder sbQuery = new StringBuilder();

            // An empty MODE column makes every loaded row start as unchanged, which the delete,
            // edit and save logic rely on.
            sbQuery.AppendLine("SELECT '' AS MODE ");
            sbQuery.AppendLine(",A.G_CD ");
            sbQuery.AppendLine(",A.G_NM ");
            sbQuery.AppendLine(",A.G_NM_EN ");
            sbQuery.AppendLine(",A.G_NM_CN ");
            sbQuery.AppendLine(",A.G_NM_VT ");
            sbQuery.AppendLine(",A.GROUP_TYPE ");
            sbQuery.AppendLine(",A.VALID_YN ");
            sbQuery.AppendLine(",A.PARENT_G_CD ");
            sbQuery.AppendLine(",B.G_NM AS PARENT_G_NM ");
            // The database name comes from the user's info, and SQL Server's "db..table" form uses
            // that database's default schema.
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..TB_IMCS_CODE_GROUP A (NOLOCK) ");
            // A left join keeps groups that have no parent; their parent name comes back null.
            sbQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_CODE_GROUP B (NOLOCK) ON A.PARENT_G_CD = B.G_CD ");

            // Search is a starts-with match on code or any name column; typing "AB" adds LIKE
            // 'AB%' for each, with single quotes doubled so the text stays inside the literal.
            if (TXT_SEARCH.Text.Length > 0)
            {
                sbQuery.AppendLine(" WHERE  (  A.G_CD LIKE '" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine(" OR  A.G_NM LIKE '" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine(" OR  A.G_NM_EN LIKE '" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine(" OR  A.G_NM_CN LIKE '" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine(" OR  A.G_NM_VT LIKE '" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine(" ) ");
            }


            sbQuery.AppendLine(" ORDER BY A.G_CD ");

            // 데이터 조회
            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());

            // 그리드에 다시 바인딩
            gridControl.DataSource = dtWorkSet;

            // 정리
            sbQuery.Clear();
            sbQuery = null;

        }

        /// <summary>
        /// Appends a new row to the bound table with every column filled, so it shows in the grid
        /// at once and saves as an INSERT.
        /// </summary>
        private void DATA_ADD()
        {
            DataRow drNew = dtWorkSet.NewRow();

            // The "Add" mark is what lets the code cell be edited and what makes DATA_DELETE drop
            // the row instead of marking it.
            drNew["MODE"] = "Add";                      // 그리드 상태 표시
            drNew["G_CD"] = "";                        // 그룹코드
            drNew["G_NM"] = "";                        // 그룹명
            drNew["G_NM_EN"] = "";                        // 그룹명 영어
            drNew["G_NM_CN"] = "";                        // 그룹명 중국어
            // Defaults: scope "ALL", type "User" and valid "Y", each a value from the lookup
            // lists.
            drNew["G_NM_VT"] = "ALL";                        // 전용범용구분
            drNew["GROUP_TYPE"] = "User";                        // 그룹타입
            drNew["VALID_YN"] = "Y";                        // 유효여부
            drNew["PARENT_G_CD"] = "";                        // 상위그룹코드
            drNew["PARENT_G_NM"] = "";                        // 상위그룹명

            dtWorkSet.Rows.Add(drNew);
        }

        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }

        /// <summary>
        /// Acts only on the focused row; a negative handle, such as when no data row is focused,
        /// does nothing.
        /// </summary>
        private void DATA_DELETE()
        {
            int rowIndex = GRID.FocusedRowHandle;
            if (rowIndex < 0) return;

            string mode = GRID.GetRowCellValue(rowIndex, "MODE")?.ToString();

            // Loaded or edited rows are only marked for deletion, and the MODE write does not
            // re-trigger marking because the cell-changed handler ignores the MODE column. A row
            // already marked "Delete" is left as is.
            if (string.IsNullOrEmpty(mode))
            {
                // 삭제모드로 변경
                GRID.SetRowCellValue(rowIndex, "MODE", "Delete");
            }
            else if (mode == "Edit")
            {
                // 수정된 상태 → Delete로 전환
                GRID.SetRowCellValue(rowIndex, "MODE", "Delete");
            }
            else if (mode == "Add")
            {
                // 신규 추가행 → 행 삭제
                GRID.DeleteRow(rowIndex);
            }
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        /// <summary>
        /// Turns a value into text and doubles each single quote so it fits inside an N'...'
        /// literal; for example O'Brien becomes O''Brien, and null or DBNull becomes an empty
        /// string.
        /// </summary>
        private static string SqlText(object value)
        {
            return (Convert.ToString(value) ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Builds one batch of DELETE, UPDATE and INSERT statements from the marked rows; for one
        /// "Edit" row and one "Delete" row the batch is an UPDATE and a DELETE, each ending in a
        /// semicolon, sent in a single call.
        /// </summary>
        private void DATA_SAVE()
        {
            // 수정된 행만 추출
            var editedRows = dtWorkSet.AsEnumerable()
                .Where(r => r.Field<string>("MODE") == "Delete" || r.Field<string>("MODE") == "Edit" || r.Field<string>("MODE") == "Add");

            // The query is evaluated here and again by the loop below; with no marked rows nothing
            // is sent.
            if (!editedRows.Any())
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            StringBuilder sbQuery = new StringBuilder();
            foreach (DataRow dr in editedRows)
            {
                switch (dr["MODE"].ToString())
                {
                    case "Delete":
                        sbQuery.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..TB_IMCS_CODE_GROUP");
                        // G_CD is the key for deletes and updates, which is why the code cell is
                        // locked once a row exists in the database.
                        sbQuery.AppendLine(string.Format("WHERE G_CD = N'{0}';", SqlText(dr["G_CD"])));
                        break;

                    case "Edit":
                        // G_CD is left out of SET, so an update never changes a row's code; it
                        // also stamps the current user's RESNO and the server time.
                        sbQuery.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_CODE_GROUP");
                        sbQuery.AppendLine("SET G_NM = N'" + SqlText(dr["G_NM"]) + "'");
                        sbQuery.AppendLine(", G_NM_EN = N'" + SqlText(dr["G_NM_EN"]) + "'");
                        sbQuery.AppendLine(", G_NM_CN = N'" + SqlText(dr["G_NM_CN"]) + "'");
                        sbQuery.AppendLine(", G_NM_VT = N'" + SqlText(dr["G_NM_VT"]) + "'");
                        sbQuery.AppendLine(", VALID_YN = N'" + SqlText(dr["VALID_YN"]) + "'");
                        sbQuery.AppendLine(", GROUP_TYPE = N'" + SqlText(dr["GROUP_TYPE"]) + "'");
                        sbQuery.AppendLine(", UPDT_RESNO = N'" + userInfo.RESNO + "'");
                        sbQuery.AppendLine(", UPDT_DT = GETDATE()");
                        sbQuery.AppendLine(string.Format(", PARENT_G_CD = N'{0}'", SqlText(dr["PARENT_G_CD"])));
                        sbQuery.AppendLine(string.Format("WHERE G_CD = N'{0}';", SqlText(dr["G_CD"])));
                        break;

                    case "Add":
                        sbQuery.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + "..TB_IMCS_CODE_GROUP (");
                        sbQuery.AppendLine(" G_CD, G_NM, G_NM_EN, G_NM_CN, G_NM_VT, VALID_YN");
                        sbQuery.AppendLine(" , INSRT_RESNO, UPDT_RESNO, INSRT_DT, UPDT_DT, GROUP_TYPE, PARENT_G_CD");
                        sbQuery.AppendLine(") VALUES (");
                        sbQuery.AppendLine("N'" + SqlText(dr["G_CD"]) + "'");
                        sbQuery.AppendLine(", N'" + SqlText(dr["G_NM"]) + "'");
                        // An empty English name falls back to the main name; G_NM "Color" with
                        // G_NM_EN "" inserts "Color" into G_NM_EN. The Chinese name below works
                        // the same way.
                        sbQuery.AppendLine(", N'" + SqlText(ConvertX.ToString(dr["G_NM_EN"]) != "" ? dr["G_NM_EN"] : dr["G_NM"]) + "'");
                        sbQuery.AppendLine(", N'" + SqlText(ConvertX.ToString(dr["G_NM_CN"]) != "" ? dr["G_NM_CN"] : dr["G_NM"]) + "'");
                        sbQuery.AppendLine(", N'" + SqlText(dr["G_NM_VT"]) + "'");
                        sbQuery.AppendLine(", N'" + SqlText(dr["VALID_YN"]) + "'");
                        sbQuery.AppendLine(", N'" + userInfo.RESNO + "'");
                        sbQuery.AppendLine(", N'" + userInfo.RESNO + "'");
                        sbQuery.AppendLine(", GETDATE()");
                        sbQuery.AppendLine(", GETDATE()");
                        sbQuery.AppendLine(", N'" + SqlText(dr["GROUP_TYPE"]) + "'");
                        sbQuery.AppendLine(", N'" + SqlText(dr["PARENT_G_CD"]) + "'");
                        sbQuery.AppendLine(");");
                        break;
                }
            }


            // ✅ 서버로 전송
            try
            {
                RTNSQL paramRtn = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbQuery.ToString());
                // A positive return code counts as success; the reload then clears all marks. On
                // failure or an exception the marks stay, so the same save can be retried.
                if (paramRtn.RTN_CODE > 0)
                {
                    XtraMessageBox.Show("저장이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DATA_REFLASH(); 
                }
                else
                {
                    XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + paramRtn.RTN_MESSAGE + "\n" + paramRtn.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        /// <summary>
        /// Exports the grid as shown to an .xlsx file in the user's Downloads folder and opens it.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string ssheetName = "";
                // Inside a document container the tab caption names the file and sheet; otherwise
                // the control's type name does.
                if (this.Parent is DocumentContainer dc)
                {
                    ssheetName = dc.Document.Caption;
                }
                else
                {
                    ssheetName = this.GetType().Name ?? "";
                }

                string sfileName = ssheetName;
                char[] invalidChars = Path.GetInvalidFileNameChars();
                // Each character not allowed in file names becomes '-'; a caption "A/B" gives a
                // file named "A-B" followed by the date as yyMMdd, a space and the time as HHmmss.
                foreach (char c in invalidChars)
                    sfileName = sfileName.Replace(c, '-');

                string sfilePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads),
                  string.Format("{0}{1:yyMMdd HHmmss}.xlsx", sfileName, DateTime.Now));
                DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                {
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.ShowGridLines = true;
                    exportOptions.SheetName = sfileName;
                };
                // WYSIWYG export writes the view as displayed, including its current filter and
                // column layout.
                GRID.ExportToXlsx(sfilePath, exportOptions);
                // Opens the new file with whatever program the system associates with .xlsx.
                Process.Start(sfilePath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        /// <summary>
        /// The parent columns are read-only in the grid, so double-clicking either of them on a
        /// data row is how a parent is chosen, through a popup told "PARENT" and the row's own
        /// code.
        /// </summary>
        private void GRID_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = view.CalcHitInfo(pt);

            // 데이터 행을 더블클릭했을 때만 처리
            if (info.InRow && (info.Column?.FieldName == "PARENT_G_CD" || info.Column?.FieldName == "PARENT_G_NM"))
            {
                PARAM_POP_COMMON paramPop = new PARAM_POP_COMMON();
                paramPop.QUERY_DUMMY1 = "PARENT";
                paramPop.QUERY_DUMMY2 = view.GetRowCellValue(info.RowHandle, "G_CD")?.ToString();



                using (POP2_CODE_GROUP paramPopup = new POP2_CODE_GROUP(userInfo, paramPop))
                {
                    // On OK the chosen code and name are copied in, and an unmarked or
                    // delete-marked row becomes "Edit" while an "Add" row stays "Add".
                    if (paramPopup.ShowDialog(this) == DialogResult.OK)
                    {
                        view.SetRowCellValue(info.RowHandle, "PARENT_G_CD", paramPopup.paramRtn.RTN_CD);
                        view.SetRowCellValue(info.RowHandle, "PARENT_G_NM", paramPopup.paramRtn.RTN_NM);

                        // 수정모드로 변경
                        string mode = view.GetRowCellValue(info.RowHandle, "MODE")?.ToString();
                        if (string.IsNullOrEmpty(mode) || mode == "Delete")
                        {
                            view.SetRowCellValue(info.RowHandle, "MODE", "Edit");
                        }
                    }
                    else
                    {
                        string mode = view.GetRowCellValue(info.RowHandle, "MODE")?.ToString();
                        if (string.IsNullOrEmpty(mode) || mode == "Delete")
                        {
                            view.SetRowCellValue(info.RowHandle, "MODE", "Edit");
                        }
                        view.SetRowCellValue(info.RowHandle, "PARENT_G_CD", "");
                        view.SetRowCellValue(info.RowHandle, "PARENT_G_NM", "");
                    }
                }
            }
        }

        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter or F2 in the search box reruns the query with the current text.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
                e.Handled = true;     
            }
        }

        /// <summary>
        /// Marks a row "Edit" when any non-MODE cell changes; skipping MODE stops the handler from
        /// reacting to its own writes and those of the other handlers.
        /// </summary>
        private void GRID_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "MODE") return;

            string mode = GRID.GetRowCellValue(e.RowHandle, "MODE")?.ToString();
            if (string.IsNullOrEmpty(mode))
            {
                GRID.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
            else if (mode == "Delete")
            {
                GRID.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// Blocks editing of the code cell unless the row is an unsaved "Add" row, keeping each
        /// saved row's code equal to the key used in its UPDATE or DELETE.
        /// </summary>
        private void GRID_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = (GridView)sender;

            if (view != null)
            {
                if (view.FocusedColumn.FieldName == "G_CD")
                {
                    DataRow row = view.GetDataRow(view.FocusedRowHandle);
                    if (row != null)
                    {
                        string mode = ConvertX.ToString(row["MODE"]);
                        if (mode != "Add")
                        {
                            e.Cancel = true; // 편집 차단
                        }
                    }
                }
            }
        }



    }
}
