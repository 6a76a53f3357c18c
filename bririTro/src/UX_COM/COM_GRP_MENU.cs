/*
 * Lets the user pick an authority group, lists every menu with that group's Y/N permission flag,
 * and writes changed flags back to the database. On Load, the control creates the SOAP client from
 * the user's endpoint, restores the grid layout, fills the group lookup from the code table,
 * selects the first group and queries the menu list. Changing the group, pressing Enter in the
 * search box or clicking the select button re-runs the query. Editing a cell marks its row "Edit",
 * and save sends one batch of update-or-insert statements for the marked rows. userInfo must come
 * through the constructor, because Load and every query read its database name, endpoint, language
 * and RESNO.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_COM
{
    /// <summary>
    /// COM_GRP_MENU - 권한그룹별 메뉴 설정
    /// </summary>
    public partial class COM_GRP_MENU : XtraUserControl
    {
        #region ━━━━ 변수 선언 ━━━━
        /// <summary>
        /// Created in Load, so it is null until then; every read and write in this control goes
        /// through this client.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Bound to the grid and scanned by DATA_SAVE for rows whose MODE is "Edit"; each refresh
        /// replaces it with a new query result, dropping unsaved marks.
        /// </summary>
        public DataTable dtWorkSet;

        /// <summary>
        /// 로그인 사용자 정보 (Host에서 주입)
        /// </summary>
        public TB_COM_USER userInfo;

        /// <summary>
        /// Saves, restores and resets mainView's column layout under the control's type name.
        /// </summary>
        private GridLayoutManager layoutManager;
        #endregion

        #region ━━━━ 생성자 ━━━━
        /// <summary>
        /// InitializeComponent runs first so the controls exist; the stored user info is not used
        /// until Load.
        /// </summary>
        public COM_GRP_MENU(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }
        #endregion

        #region ━━━━ imcs_1_GRID 표준화 이벤트 ━━━━

        /// <summary>
        /// The order matters: the client and an empty dtWorkSet must exist before COMBO_DATA_INIT,
        /// because selecting the first group raises EditValueChanged, which calls DATA_REFLASH, and
        /// that clears dtWorkSet.
        /// </summary>
        private void COM_GRP_MENU_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // 표준화된 그리드 레이아웃 초기화
            layoutManager = new GridLayoutManager(mainView, this.GetType().Name ?? "");
            dtWorkSet = new DataTable();

            // 그리드 레이아웃 로드
            layoutManager.LoadLayout();

            COMBO_DATA_INIT();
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

        #region ━━━━ Private 메서드 ━━━━

        /// <summary>
        /// Doubles single quotes so a value can sit inside an N'...' literal, e.g. O'Neil becomes
        /// O''Neil; null stays null, and concatenating it yields N''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Loads valid authority groups, shown as "name[ code ]", and leaves out the empty code and
        /// AU00. When no group exists, the editor stays empty and the explicit refresh below
        /// queries with an empty group id.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT S_CD");
            sbSql.AppendLine(" , S_NM + '[ ' + S_CD + ' ]' AS S_NM");
            sbSql.AppendLine("FROM " + userInfo.INFDB_NAME + "..TB_IMCS_CODE (NOLOCK)");
            sbSql.AppendLine("WHERE G_CD = N'AuthorityGroup'");
            sbSql.AppendLine("  AND VALID_YN = 'Y'");
            sbSql.AppendLine("  AND S_CD NOT IN ('','AU00')");
            sbSql.AppendLine("ORDER BY DISP_SEQ, S_CD");

            var dt = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbSql.ToString());
            _CON_AUTH_GRP.Properties.DataSource = dt;

            if (dt.Rows.Count > 0)
            {
                // Assigning EditValue raises _CON_AUTH_GRP_Properties_EditValueChanged, so the
                // grid is refreshed here as well.
                _CON_AUTH_GRP.EditValue = dt.Rows[0]["S_CD"];
            }

            DATA_REFLASH();
        }

        private void _BTN_SEL_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// Builds one row per menu for the selected group. MODE starts as '' so no row counts as
        /// edited, and GRP_ID is copied from the lookup at query time, so save writes to the group
        /// that was queried.
        /// </summary>
        private void DATA_REFLASH()
        {
            dtWorkSet.Clear();

            var sbSql = new StringBuilder();
            sbSql.AppendFormat("SELECT '' AS MODE ");
            sbSql.AppendLine(" , N'" + SqlText(_CON_AUTH_GRP.EditValue?.ToString()) + "' AS GRP_ID ");
            // Turns the level code into an indent, e.g. L3 becomes '>>'; a level outside L1 to L6
            // gives NULL, and ORG_LEVEL keeps the raw code.
            sbSql.AppendFormat(" , CASE WHEN A.LEVEL ='L1' THEN  ''   WHEN A.LEVEL ='L2' THEN  '>' WHEN A.LEVEL ='L3' THEN  '>>' WHEN A.LEVEL ='L4' THEN  '>>>' WHEN A.LEVEL ='L5' THEN  '>>>>' WHEN A.LEVEL ='L6' THEN  '>>>>>'  END   AS LEVEL ");
            sbSql.AppendFormat(" , A.LEVEL  AS ORG_LEVEL");
            sbSql.AppendFormat(" , A.MENU_ID ");
            sbSql.AppendFormat(" , A.SEQ ");
            // CN or EN picks that language's menu name; any other language, null included, falls
            // back to the Korean name.
            sbSql.AppendFormat(" , CASE WHEN N'{0}' = N'CN' THEN A.MENU_NM_CN WHEN N'{0}' = N'EN' THEN A.MENU_NM_EN ELSE MENU_NM_KR END AS MENU_NM  ", SqlText(userInfo.USER_LANGUAGE));
            sbSql.AppendFormat(" , A.ACTION_TYPE ");
            // A menu with no permission row for the group shows 'N', so every menu appears even
            // before its first save.
            sbSql.AppendFormat(" , ISNULL(R1.CRUD,'N') AS  CRUD ");
            sbSql.AppendFormat(" , '' AS LLC_YN ");
            sbSql.AppendFormat(" , A.EXECUTE_CD ");
            sbSql.AppendFormat(" , A.SRC ");
            sbSql.AppendFormat(" FROM  {0}..TB_IMCS_SYS_MENU A (NOLOCK) ", userInfo.INFDB_NAME);
            // The group filter sits in the join condition rather than in WHERE, so menus without a
            // row for this group are kept.
            sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU_GRP R1 (NOLOCK) ON A.MENU_ID = R1.MENU_ID AND R1.GRP_ID = N'" + SqlText(_CON_AUTH_GRP.EditValue?.ToString()) + "'");
            sbSql.AppendFormat(" WHERE 1 = 1 ");

            // Filters only when the box has text, matching a substring of menu id, Korean name or
            // source; % and _ typed by the user still act as LIKE wildcards.
            if (TX_SEARCH.Text.Length > 0)
            {
                sbSql.AppendLine(" AND (  A.MENU_ID LIKE N'%" + SqlText(TX_SEARCH.Text) + "%' ");
                sbSql.AppendLine("     OR A.MENU_NM_KR LIKE N'%" + SqlText(TX_SEARCH.Text) + "%' ");
                sbSql.AppendLine("     OR A.SRC LIKE N'%" + SqlText(TX_SEARCH.Text) + "%' ");
                sbSql.AppendLine("     ) ");
            }
            sbSql.AppendFormat(" ORDER BY A.MENU_ID , A.SEQ ");

            // Replaces the table the grid is bound to, so edits that were not saved are dropped.
            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbSql.ToString());
            _MAIN_GRID.DataSource = dtWorkSet;
            sbSql.Clear();
            sbSql = null;
        }

        /// <summary>
        /// Any change outside MODE marks the row "Edit" once. Skipping MODE stops the handler from
        /// acting on the change that its own SetRowCellValue raises.
        /// </summary>
        private void MainView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "MODE")
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                string strChange_Yn = view.GetRowCellValue(e.RowHandle, "MODE")?.ToString();
                if (string.IsNullOrEmpty(strChange_Yn))
                {
                    view.SetRowCellValue(e.RowHandle, "MODE", "Edit");
                }
            }
        }

        /// <summary>
        /// Saves all rows marked "Edit" in one server call. On success it refreshes, which clears
        /// the marks; on failure the marks stay, so saving again resends the same rows.
        /// </summary>
        private void DATA_SAVE()
        {
            // Commits a combo value still being edited, so its CellValueChanged marks the row
            // before the scan below.
            mainView.CloseEditor();
            mainView.RefreshData();

            if (dtWorkSet.AsEnumerable().Where(w => ConvertX.ToString(w["MODE"]).Equals("Edit")).Count() < 1)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다");
                return;
            }

            var sbSql = new StringBuilder();
            RTNSQL returnValue;
            string strResno = SqlText(userInfo.RESNO);

            // For each marked row, the update changes CRUD and the update audit fields when the
            // group and menu pair exists; otherwise an insert fills both insert and update audit
            // fields.
            foreach (DataRow row in dtWorkSet.AsEnumerable().Where(w => ConvertX.ToString(w["MODE"]).Equals("Edit")).Select(s => s))
            {
                string strGrp_Id = SqlText(ConvertX.ToString(row["GRP_ID"]));
                string strMenu_Id = SqlText(ConvertX.ToString(row["MENU_ID"]));
                string strCrud = SqlText(ConvertX.ToString(row["CRUD"]));

                sbSql.AppendLine("IF EXISTS (SELECT 1 FROM " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU_GRP WHERE GRP_ID = N'" + strGrp_Id + "' AND MENU_ID = N'" + strMenu_Id + "')");
                sbSql.AppendLine("BEGIN");
                sbSql.AppendLine("  UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU_GRP");
                sbSql.AppendLine("  SET CRUD = N'" + strCrud + "'");
                sbSql.AppendLine("    , UPDT_DT = GETDATE()");
                sbSql.AppendLine("    , UPDT_RESNO = N'" + strResno + "'");
                sbSql.AppendLine("  WHERE GRP_ID = N'" + strGrp_Id + "' AND MENU_ID = N'" + strMenu_Id + "'");
                sbSql.AppendLine("END");
                sbSql.AppendLine("ELSE");
                sbSql.AppendLine("BEGIN");
                sbSql.AppendLine("  INSERT INTO " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU_GRP");
                sbSql.AppendLine("  (GRP_ID, MENU_ID, CRUD, INSRT_RESNO, INSRT_DT, UPDT_RESNO, UPDT_DT)");
                sbSql.AppendLine("  VALUES (N'" + strGrp_Id + "', N'" + strMenu_Id + "', N'" + strCrud + "', N'" + strResno + "',");
                sbSql.AppendLine("          GETDATE(), N'" + strResno + "', GETDATE())");
                sbSql.AppendLine("END");
            }

            // The whole batch goes in a single DBQueryExcute call rather than one call per row.
            returnValue = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbSql.ToString());

            // A positive RTN_CODE counts as success; zero or a negative value shows the message
            // and detail.
            if (returnValue.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DATA_REFLASH();
            }
            else
            {
                XtraMessageBox.Show (
                    "저장 중 오류가 발생했습니다." + Environment.NewLine +
                    returnValue.RTN_MESSAGE + ":" + returnValue.RTN_DETAIL,
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the grid, data-aware, to the Downloads folder. The name is the hosting
        /// document's caption, or else the type name, with invalid file-name characters replaced by
        /// '-' and yyMMdd HHmmss appended with no separator. The user is then offered the option to
        /// open the file, and any exception becomes a message box.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                // 화면명 (DocumentContainer의 Caption 사용)
                string fileName = "";
                if (this.Parent is DocumentContainer documentContainer)
                {
                    fileName = documentContainer.Document.Caption;
                }
                else
                {
                    fileName = this.GetType().Name ?? "";
                }

                // 파일명에 사용할 수 없는 문자 제거
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char c in invalidChars)
                {
                    fileName = fileName.Replace(c, '-');
                }

                // 파일명 = 화면명 + 날짜시간, 저장경로 = 다운로드 폴더
                string filePath = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", fileName, DateTime.Now));

                var exportOptions = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.DataAware,
                    ShowGridLines = true,
                    SheetName = fileName
                };

                _MAIN_GRID.ExportToXlsx(filePath, exportOptions);

                if (XtraMessageBox.Show("엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?", "확인",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(filePath);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the grid to an xlsx file under ReportResult in the current directory, loads it
        /// into a SpreadsheetControl, and shows a landscape print preview with the document title
        /// as header. Failures are shown, not thrown.
        /// </summary>
        private void TO_PRINT()
        {
            try
            {
                // 화면명 (DocumentContainer의 Caption 사용)
                string title = "";
                if (this.Parent is DocumentContainer documentContainer)
                {
                    title = documentContainer.Document.Caption;
                }
                else
                {
                    title = this.GetType().Name ?? "";
                }

                // 파일명에 사용할 수 없는 문자 제거
                string fileName = title;
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char c in invalidChars)
                {
                    fileName = fileName.Replace(c, '-');
                }

                // 파일명 = 화면명 + 날짜시간, 저장경로 = ReportResult
                string filePath = Path.Combine(
                    Environment.CurrentDirectory,
                    "ReportResult",
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", fileName, DateTime.Now));

                var exportOptions = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.DataAware,
                    ShowGridLines = true,
                    SheetName = fileName,
                    FitToPrintedPageWidth = true
                };

                _MAIN_GRID.ExportToXlsx(filePath, exportOptions);

                using (SpreadsheetControl control = new SpreadsheetControl())
                {
                    control.LoadDocument(filePath);
                    // Set before the margins below, so those values are read as millimeters.
                    control.Document.Unit = DevExpress.Office.DocumentUnit.Millimeter;

                    // Print Option : Landscape
                    var sheet = control.Document.Worksheets.ActiveWorksheet;
                    sheet.ActiveView.Orientation = DevExpress.Spreadsheet.PageOrientation.Landscape;

                    var printOptions = sheet.PrintOptions;
                    printOptions.FitToPage = true;
                    printOptions.FitToWidth = 1;
                    // One page wide, and 0 places no limit on the number of pages in height.
                    printOptions.FitToHeight = 0;
                    // Repeats the first row, the exported column headers, at the top of every
                    // printed page.
                    printOptions.PrintTitles.SetRows(0, 0);

                    var margins = sheet.ActiveView.Margins;
                    margins.Left = 10f;
                    margins.Top = 15f;
                    margins.Right = 10f;
                    margins.Bottom = 15f;
                    margins.Header = 10f;
                    margins.Footer = 10f;

                    var headerFooterOptions = control.ActiveWorksheet.HeaderFooterOptions;
                    headerFooterOptions.OddHeader.Left = title;
                    // &P and &N are the page-number and page-count codes, e.g. " 2 / 5 Page".
                    headerFooterOptions.OddFooter.Right = string.Format(" {0} / {1} Page", "&P", "&N");

                    control.ShowPrintPreview();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("출력중 오류가 발생했습니다.\n" + ex.Message, "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region ━━━━ 이벤트 핸들러 ━━━━

        /// <summary>
        /// Switching group re-queries at once, so edits that were not saved for the previous group
        /// are discarded.
        /// </summary>
        private void _CON_AUTH_GRP_Properties_EditValueChanged(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the search; other keys just edit the text.
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
            }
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
        #endregion
    }
}
