/*
 * Lists, edits and saves the child codes of one selected code group, sending raw SQL text through
 * a SOAP proxy whose address comes from the logged-in user's settings. Picking a group fills the
 * group and parent-group text boxes and reloads the grid. Each loaded row carries a MODE value
 * ("", "Add", "Edit" or "Delete"). Adding, deleting, editing a cell and choosing a parent code set
 * MODE. Saving turns every marked row into one batch of statements and reloads on success. The
 * focused row's MODE decides which grid columns can be edited.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_COM
{
    public partial class COM_CODE_CHILD : DevExpress.XtraEditors.XtraUserControl
    {
        #region  ===============  User Variable    ===============
        /// <summary>
        /// Created in the Load handler, so no query may run before the control has loaded.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Grid data source, replaced by a new table on every reload; the MODE column holds each
        /// row's pending change.
        /// </summary>
        public DataTable dtWorkSetSub;
        public TB_COM_USER userInfo;
        private GridLayoutManager layoutManager; // 레이아웃 유틸 사용
        #endregion
        public COM_CODE_CHILD(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        #region  ==========  Control  EVENT  ==========


        private void COM_CODE_CHILD_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces the configured endpoint with the user's SOAP URL, so every query and save
            // goes to that server.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // GridLayoutManager 생성
            layoutManager = new GridLayoutManager(gridViewSub, this.GetType().Name ?? "");

            // An empty table is needed here because DATA_REFLASH calls Clear on it before the
            // first query replaces it.
            dtWorkSetSub = new DataTable();

            // 레이아웃 로드
            layoutManager.LoadLayout();

            COMBO_DATA_INIT();
        }

        #endregion


        #region  ==========  Control  FUNCTION  ==========
        private void COMBO_DATA_INIT()
        {
            DATA_REFLASH();
        }

        // 그리드 설정을 저장 - layoutManager 사용
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }

        // 그리드 초기화 - layoutManager 사용
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        // SQL 문자열 리터럴용 작은따옴표 이스케이프
        private static string SQL_STR(string value)
        {
            // Doubles each single quote so the value stays inside an N'...' literal: O'Neil
            // becomes O''Neil, and null becomes an empty string.
            return (value ?? "").Replace("'", "''");
        }


        private void DATA_REFLASH()
        {
            dtWorkSetSub.Clear();

            // The query's SELECT sets MODE to '' for every row, so loaded rows count as unchanged
            // until an edit, delete or parent pick marks them.
            StringBuilder sb = new StringBuilder();

            // SELECT 
            sb.AppendFormat(@"SELECT '' AS MODE ");
            sb.AppendFormat(@" , A.DISP_SEQ ");
            sb.AppendFormat(@" , ISNULL(A.PARENT_S_CD,'') AS PARENT_S_CD ");
            sb.AppendFormat(@" , ISNULL(PARENT.S_NM,'') AS  PARENT_S_NM ");
            sb.AppendFormat(@" , A.S_CD ");
            sb.AppendFormat(@" , A.G_CD ");
            sb.AppendFormat(@" , A.S_CD ");
            sb.AppendFormat(@" , A.S_NM ");
            sb.AppendFormat(@" , A.S_NM_CN ");
            sb.AppendFormat(@" , A.S_NM_EN ");
            sb.AppendFormat(@" , A.S_NM_VT ");

            sb.AppendFormat(@" , A.CODE_TYPE ");
            sb.AppendFormat(@" , A.VALID_YN ");
            sb.AppendFormat(@" , A.REMARK_DC ");
        
            sb.AppendFormat(@" FROM  ");
            // Table names are qualified with the user's INFDB_NAME database through the two-dot
            // form, which uses the default schema.
            sb.AppendFormat(@" {0}..TB_IMCS_CODE A (NOLOCK) ", (userInfo.INFDB_NAME ?? ""));
            sb.AppendFormat(@" INNER JOIN {0}..TB_IMCS_CODE_GROUP G (NOLOCK) ON A.G_CD = G.G_CD ", (userInfo.INFDB_NAME ?? ""));
            // The left join keeps codes with no parent; the parent is looked up by the current
            // group's parent group code together with the row's PARENT_S_CD.
            sb.AppendFormat(@" LEFT OUTER JOIN {0}..TB_IMCS_CODE PARENT (NOLOCK) ON G.PARENT_G_CD = PARENT.G_CD AND A.PARENT_S_CD = PARENT.S_CD ", (userInfo.INFDB_NAME ?? ""));
            sb.AppendFormat(@" WHERE ");
            // Only codes of the group shown in _txtG_CD are loaded, in display order and then by
            // code.
            sb.AppendFormat(@"  A.G_CD = N'{0}' ",  SQL_STR(_txtG_CD.Text));
            sb.AppendFormat(@" ORDER BY ");
            sb.AppendFormat(@"  A.DISP_SEQ , A.S_CD ");

            // The returned table replaces the old one, so the grid columns and the MODE column all
            // come from this query's result.
            dtWorkSetSub = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sb.ToString());

            _SUB_GRID.DataSource = dtWorkSetSub;

            sb.Clear();
            sb = null;
        }

        private void DATA_ADD()
        {
            // A new row needs a chosen group, and that group must also have a parent group code.
            if (_txtG_CD.Text.Length < 1)
            {
                MessageBox.Show("코드그룹을 먼저 선택하세요");
            }
            else if (_txtParentG_CD.Text.Length < 1)
            {
                MessageBox.Show("자식코드를 추가할 수 없는 그룹입니다.");
            }
            else
            {
                // New rows start with MODE "Add", DISP_SEQ 0, CODE_TYPE "User", VALID_YN "Y" and
                // empty names; REMARK_DC is left unset.
                DataRow row = dtWorkSetSub.NewRow();
                row["MODE"] = "Add";
                row["G_CD"] = _txtG_CD.Text;
                row["DISP_SEQ"] = 0;
                row["S_CD"] = "";
                row["S_NM"] = "";
                row["S_NM_CN"] = "";
                row["S_NM_EN"] = "";
                row["S_NM_VT"] = "";
                row["CODE_TYPE"] = "User";
                row["VALID_YN"] = "Y";
                row["PARENT_S_CD"] = "";
                row["PARENT_S_NM"] = "";
                dtWorkSetSub.Rows.Add(row);

                gridViewSub.RefreshData();
            }
        }

        private void DATA_DELETE()
        {
            
            // Acts on every selected row, not only the focused one.
            int[] selectedRows = gridViewSub.GetSelectedRows();
            foreach (var handle in selectedRows)
            {
                // Negative handles are not data rows, so they are skipped.
                if (handle < 0) continue;
                var row = gridViewSub.GetDataRow(handle);
                if (row == null) continue;
                string mode = row["MODE"].ToString();

                // Saved rows are only marked "Delete" and stay visible until save sends a DELETE;
                // rows already marked "Delete" are left as they are.
                if (mode == "" || mode == "Edit")
                {
                    row["MODE"] = "Delete";
                }
                else if (mode == "Add")
                {
                    // An "Add" row was never saved, so it is removed from the table instead; no
                    // statement is built for it.
                    row.Delete();
                }
            }
            gridViewSub.RefreshData();
        }


        private void DATA_SAVE()
        {
            // The query is deferred, so it runs once for Any and again in the foreach; rows whose
            // MODE is "" are left out.
            var changedRows = dtWorkSetSub.AsEnumerable()
                                          .Where(r => r.Field<string>("MODE") == "Delete" || r.Field<string>("MODE") == "Edit" || r.Field<string>("MODE") == "Add");

            if (!changedRows.Any())
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            StringBuilder sb = new StringBuilder();

            // All statements go into one text batch, each ending with a semicolon, and are sent in
            // a single call.
            foreach (var row in changedRows)
            {
                var mode = row["MODE"].ToString();
                switch (mode)
                {
                    case "Delete":
                        sb.AppendLine($"DELETE FROM {userInfo.INFDB_NAME}..TB_IMCS_CODE ");
                        // Deletes and updates find the row by group code plus code (G_CD, S_CD),
                        // which is why those two columns are read-only on saved rows.
                        sb.AppendLine($" WHERE G_CD = N'{SQL_STR(Convert.ToString(row["G_CD"]))}' AND S_CD = N'{SQL_STR(Convert.ToString(row["S_CD"]))}'  ; ");
                        break;
                    case "Edit":
                        sb.AppendLine($"UPDATE {userInfo.INFDB_NAME}..TB_IMCS_CODE ");
                        sb.AppendLine($" SET S_NM =  N'{SQL_STR(Convert.ToString(row["S_NM"]))}'");
                        sb.AppendLine($" , S_NM_CN =  N'{SQL_STR(Convert.ToString(row["S_NM_CN"]))}'");
                        sb.AppendLine($" , S_NM_EN =  N'{SQL_STR(Convert.ToString(row["S_NM_EN"]))}'");
                        sb.AppendLine($" , S_NM_VT =  N'{SQL_STR(Convert.ToString(row["S_NM_VT"]))}'");
                        sb.AppendLine($" , VALID_YN  = N'{SQL_STR(Convert.ToString(row["VALID_YN"]))}'");
                        sb.AppendLine($" , CODE_TYPE  = N'{SQL_STR(Convert.ToString(row["CODE_TYPE"]))}'");
                        sb.AppendLine($" , REMARK_DC  = N'{SQL_STR(Convert.ToString(row["REMARK_DC"]))}'");
                        sb.AppendLine($" , UPDT_RESNO = N'{SQL_STR(userInfo.RESNO)}'");
                        sb.AppendLine($" , UPDT_DT  = GETDATE() ");
                        // DISP_SEQ is written as an unquoted number, so a value that
                        // ConvertX.ToInt32 cannot turn into a number ends up in the statement text
                        // as is.
                        sb.AppendLine($" , DISP_SEQ  = {ConvertX.ToInt32(row["DISP_SEQ"])} ");
                        sb.AppendLine($" , PARENT_S_CD =  N'{SQL_STR(Convert.ToString(row["PARENT_S_CD"]))}'");
                        sb.AppendLine($" WHERE G_CD = N'{SQL_STR(Convert.ToString(row["G_CD"]))}' AND S_CD = N'{SQL_STR(Convert.ToString(row["S_CD"]))}'  ; ");
                        break;
                    case "Add":
                        sb.AppendLine($"INSERT INTO {userInfo.INFDB_NAME}..TB_IMCS_CODE ");
                        sb.AppendLine($" ( ");
                        sb.AppendLine($" G_CD, S_CD , S_NM , S_NM_EN , S_NM_CN  , S_NM_VT , VALID_YN  , REMARK_DC ");
                        sb.AppendLine($" , INSRT_RESNO , UPDT_RESNO , INSRT_DT  , UPDT_DT , CODE_TYPE , DISP_SEQ , PARENT_S_CD ");
                        sb.AppendLine($"  ) VALUES  (");
                        sb.AppendLine($"  N'{SQL_STR(Convert.ToString(row["G_CD"]))}' ");
                        sb.AppendLine($" , N'{SQL_STR(Convert.ToString(row["S_CD"]))}' ");
                        sb.AppendLine($" , N'{SQL_STR(Convert.ToString(row["S_NM"]))}' ");
                        // An empty translated name falls back to S_NM on insert. For example, S_NM
                        // "Box" with an empty S_NM_EN stores 'Box' in both columns.
                        sb.AppendLine($" , N'{SQL_STR(Convert.ToString(row["S_NM_EN"]) != "" ? Convert.ToString(row["S_NM_EN"]) : Convert.ToString(row["S_NM"]))}' ");
                        sb.AppendLine($" , N'{SQL_STR(Convert.ToString(row["S_NM_CN"]) != "" ? Convert.ToString(row["S_NM_CN"]) : Convert.ToString(row["S_NM"]))}' ");
                        sb.AppendLine($" , N'{SQL_STR(Convert.ToString(row["S_NM_VT"]) != "" ? Convert.ToString(row["S_NM_VT"]) : Convert.ToString(row["S_NM"]))}' ");
                        sb.AppendLine($" , N'{SQL_STR(Convert.ToString(row["VALID_YN"]))}' ");
                        sb.AppendLine($" , N'{SQL_STR(Convert.ToString(row["REMARK_DC"]))}' ");
                        sb.AppendLine($" , N'{SQL_STR(userInfo.RESNO)}' ");
                        sb.AppendLine($" , N'{SQL_STR(userInfo.RESNO)}' ");
                        // The insert time and the update time both get the server's current time.
                        sb.AppendLine($" , GETDATE() ");
                        sb.AppendLine($" , GETDATE() ");
                        sb.AppendLine($" , N'{SQL_STR(Convert.ToString(row["CODE_TYPE"]))}' ");
                        sb.AppendLine($" , {ConvertX.ToInt32(row["DISP_SEQ"])} ");
                        sb.AppendLine($" , N'{SQL_STR(Convert.ToString(row["PARENT_S_CD"]))}' ");
                        sb.AppendLine($" ) ; ");
                        break;
                }
            }

            try
            {
                RTNSQL oSQLResult = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
                // Only a positive RTN_CODE counts as success; the reload then sets every MODE back
                // to '' and clears the pending marks.
                if (oSQLResult.RTN_CODE > 0)
                {
                    XtraMessageBox.Show("저장이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DATA_REFLASH();
                }
                else
                {
                    // On failure no reload happens, so the rows keep their MODE marks and the save
                    // can be tried again.
                    XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + oSQLResult.RTN_MESSAGE + "\n" + oSQLResult.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TO_EXCEL()
        {
            try
            {
                string fileName = "";
                // The file is named after the caption of the hosting document when the control
                // sits in a DocumentContainer, and after this class name otherwise.
                var docContainer = this.Parent as DocumentContainer;
                if (docContainer != null)
                {
                    fileName = docContainer.Document.Caption;
                }
                else
                {
                    fileName = this.GetType().Name ?? "";
                }

                // 파일명 안전 문자열로 변환
                string safeFileName = fileName;
                // Every character that is not allowed in a file name becomes '-'. For example,
                // "Code/Child" becomes "Code-Child".
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char c in invalidChars)
                {
                    safeFileName = safeFileName.Replace(c, '-');
                }

                // 다운로드 폴더 경로
                string filePath = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{safeFileName}{DateTime.Now:yyMMdd HHmmss}.xlsx"
                );

                // WYSIWYG exports the grid as it is shown, with its current column layout.
                XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG
                };
                exportOptions.ShowGridLines = true;
                // The cleaned name is also used as the worksheet name.
                exportOptions.SheetName = safeFileName;

                _SUB_GRID.ExportToXlsx(filePath, exportOptions);

                // Opens the new file with the program linked to .xlsx files.
                Process.Start(filePath); // 자동으로 엽니다.
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        #region  ==========  GRID EVENT  ==========
        private void gridViewSub_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles are not data rows, so the column permissions are left unchanged.
            if (e.FocusedRowHandle < 0) return;

            GridView view = sender as GridView;
            if (view == null) return;

            GridColumn focusedCol = view.FocusedColumn;
            if (focusedCol == null) return;

            DataRow row = view.GetDataRow(e.FocusedRowHandle);
            if (row == null) return;

            string mode = row["MODE"].ToString();
            string codeType = row["CODE_TYPE"].ToString();

            // 기본: 모든 컬럼 읽기 전용
            foreach (GridColumn col in view.Columns)
            {
                // Every column is locked first so that permissions from the previously focused row
                // do not carry over.
                col.OptionsColumn.AllowEdit = false;
            }

            // MODE가 "Add"일 경우 → MODE/모코드 컬럼을 제외한 모든 컬럼 편집 허용
            if (mode == "Add")
            {
                foreach (GridColumn col in view.Columns)
                {
                    if (col.FieldName != "MODE" && col.FieldName != "PARENT_S_CD" && col.FieldName != "PARENT_S_NM")
                    {
                        col.OptionsColumn.AllowEdit = true;
                    }
                }
            }
            else
            {
                // 특정 컬럼 편집 허용
                foreach (GridColumn col in view.Columns)
                {
                    // Saved rows allow only these descriptive columns; the key columns stay locked
                    // because the UPDATE and DELETE statements find the row by them.
                    if (col.FieldName == "S_NM" || col.FieldName == "S_NM_EN" || col.FieldName == "S_NM_CN" || col.FieldName == "S_NM_VT" || col.FieldName == "REMARK_DC" || col.FieldName == "VALID_YN" || col.FieldName == "CODE_TYPE" || col.FieldName == "DISP_SEQ")
                    {
                        col.OptionsColumn.AllowEdit = true;
                    }
                }
            }
        }

        private void gridViewSub_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;

            GridView view = sender as GridView;
            if (view == null) return;

            string colName = e.Column.FieldName;

            // MODE 컬럼 자체가 수정된 경우는 무시
            if (colName == "MODE") return;

            DataRow row = view.GetDataRow(e.RowHandle);
            if (row == null) return;

            string mode = row["MODE"]?.ToString();

            // Add 또는 Edit 모드가 아닌 경우 → Edit으로 변경
            if (mode == "" || mode == "Delete")
            {
                // Editing a row marked "Delete" brings it back as "Edit". "Add" rows keep their
                // mark so they are still inserted.
                row["MODE"] = "Edit";
            }
        }

        #endregion

        #region  ==========  BUTTON EVENT  ==========
        /// <summary>
        /// Reloads from the database, which drops every pending change that has not been saved.
        /// </summary>
        private void _BTN_SEL_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        /// <summary>
        /// Appends a blank "Add" row for the current group.
        /// </summary>
        private void _BTN_SUB_ADD_Click(object sender, EventArgs e)
        {
           DATA_ADD();
        }

        /// <summary>
        /// Marks the selected saved rows for deletion and removes selected unsaved rows.
        /// </summary>
        private void _BTN_SUB_DEL_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        /// <summary>
        /// Sends all marked rows to the database in one batch.
        /// </summary>
        private void _BTN_SUB_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }


        #endregion

        #region  ==========  TEXT BUTTON EVENT  ==========
        private void BTN_FIND_Click(object sender, EventArgs e)
        {
            // The dialog gets "PARENT_CODE" as its first query value and an empty second one.
            var popupParams = new PARAM_POP_COMMON()
            {
                QUERY_DUMMY1 = "PARENT_CODE"
                ,
                QUERY_DUMMY2 = ""
            };

            var popup = new POP2_CODE_GROUP(userInfo, popupParams);
            
            // OK fills the group and its parent group. Cancel clears all four boxes, which then
            // blocks DATA_ADD and the parent-code popup.
            if (System.Windows.Forms.DialogResult.OK == popup.ShowDialog())
            {
                _txtG_CD.Text = popup.paramRtn.RTN_CD;
                _txtG_NM.Text = popup.paramRtn.RTN_NM;
                _txtParentG_CD.Text = popup.paramRtn.RTN_DUMMY1;
                _txtParentG_NM.Text = popup.paramRtn.RTN_DUMMY2;
            }
            else
            {
                _txtG_CD.Text = "";
                _txtG_NM.Text = "";
                _txtParentG_CD.Text = "";
                _txtParentG_NM.Text = "";
            }

            // The grid reloads either way, so choosing or cancelling a group drops any unsaved
            // marks.
            DATA_REFLASH();

        }

        #endregion

        #region  ==========  DOUBLECLICK EVENT  ==========

        private void gridViewSub_DoubleClick(object sender, EventArgs e)
        {
            var view = gridViewSub;
            int rowHandle = view.FocusedRowHandle;
            // The parent-code popup needs the group to have a parent group; otherwise the
            // double-click does nothing.
            if (rowHandle < 0 || _txtParentG_CD.Text.Length < 1) return;

            var col = view.FocusedColumn;
            if (col == null) return;

            var row = view.GetDataRow(rowHandle);
            if (row == null) return;

            string fieldName = col.FieldName;
            string currentMode = row["MODE"].ToString();
            // Only double-clicks on the parent code and parent name columns are handled, and these
            // columns are locked against typing.
            if (fieldName == "PARENT_S_CD" || fieldName == "PARENT_S_NM")
            {
                var popupParams = new PARAM_POP_COMMON()
                {
                    QUERY_DUMMY1 = _txtParentG_CD.Text ?? ""
                ,
                    QUERY_DUMMY2 = "PARENT"
                };

                // The code popup is given the parent group code and "PARENT", so the parent is
                // chosen from the parent group's codes.
                var popup = new POP2_CODE(userInfo, popupParams);
                if (DialogResult.OK == popup.ShowDialog())
                {
                    row["PARENT_S_CD"] = popup.paramRtn.RTN_CD;
                    row["PARENT_S_NM"] = popup.paramRtn.RTN_NM;
                    // Marks the row for saving in the same way as a cell edit: unchanged or
                    // "Delete" rows become "Edit", and "Add" rows keep their mark.
                    if (currentMode == "" || currentMode == "Delete")
                    {
                        row["MODE"] = "Edit";
                    }
                }
                else
                {
                    // Cancelling the popup clears the parent, which is the only way to remove a
                    // parent from a code.
                    row["PARENT_S_CD"] = "";
                    row["PARENT_S_NM"] = "";
                    if (currentMode == "" || currentMode == "Delete")
                    {
                        row["MODE"] = "Edit";
                    }
                }

                // Redraws the grid so the new parent values show at once.
                view.RefreshData();
            }
        }


        #endregion

        /// <summary>
        /// Exports the grid to the user's Downloads folder and opens the file.
        /// </summary>
        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }


    }
}
