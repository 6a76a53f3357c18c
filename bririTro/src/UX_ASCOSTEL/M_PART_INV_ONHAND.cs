/*
 * Shows on-hand part inventory by warehouse and item in a DevExpress grid, with filters, a saved
 * grid layout and Excel export. On load it creates the SOAP client, restores the layout and calls
 * COMBO_DATA_INIT, which fills the warehouse and item combos and then runs DATA_REFLASH for the
 * first query. DATA_REFLASH builds SQL text from the combos, the search box and the nonzero check,
 * sends it through the service and binds the returned table to the grid. Users outside six listed
 * authority codes get only warehouses tied to their RESNO, and that list, kept as the warehouse
 * combo's data source, also limits the grid query.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_INV_ONHAND : XtraUserControl
    {
        #region -- 생성자 --

        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Table currently bound to the grid; each successful query replaces this reference with
        /// the service's returned table.
        /// </summary>
        public DataTable dtWorkSet;
        public DataTable dtWorkSetSub;
        public DataTable dtWorkSetSubDoc;
        public DataSet dsCheck;
        public TB_COM_USER userInfo;
        private DataRow userInfoMore;
        /// <summary>
        /// Full warehouse list; users with one of the six privileged authority codes get it as the
        /// warehouse combo's source as is.
        /// </summary>
        public DataTable dtBaseWH;

        public M_PART_INV_ONHAND(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            this.userInfo = paramUserInfo;
        }
        #endregion

        #region -- 레이아웃 매니저 생성 --

        GridLayoutManager layoutManager;

        private void M_PART_INV_ONHAND_Load(object sender, EventArgs e)
        {
            // Every query in this control goes through this client, so it must exist before
            // COMBO_DATA_INIT runs; the endpoint comes from the user's SOAP URL.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // The layout is keyed by this control's type name, and GRID_SAVE and GRID_CLEAR reuse
            // this manager, so they depend on Load having run first.
            layoutManager = new GridLayoutManager(this.masterView, this.GetType().Name ?? "");

            dtWorkSet = new DataTable();
            dtWorkSetSub = new DataTable();
            dtWorkSetSubDoc = new DataTable();
            dsCheck = new DataSet();
            dtBaseWH = new DataTable();

            layoutManager.LoadLayout();

            // Called last because it ends with the first grid query, which needs the client and
            // the empty tables created above.
            COMBO_DATA_INIT();
        }
        #endregion

        #region -- COMBO_DATA_INIT --

        private void COMBO_DATA_INIT()
        {
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            StringBuilder S_Qry_Sql = new StringBuilder();

            S_Qry_Sql.Clear();
            S_Qry_Sql.AppendLine("SELECT A.WH_CD ");
            S_Qry_Sql.AppendLine("     , A.WH_NM ");
            S_Qry_Sql.AppendLine("FROM  " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            S_Qry_Sql.AppendLine("ORDER BY A.WH_CD");

            // The table comes back directly here, with no return code to check, unlike the
            // DBQuerySelect calls below.
            dtBaseWH = this.proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), S_Qry_Sql.ToString());

            // This authority list is repeated in DATA_REFLASH; both must stay the same, or the
            // combo and the grid restriction will disagree.
            if (userInfo.AUTH_CD == "AU00" ||
                userInfo.AUTH_CD == "AU10" ||
                userInfo.AUTH_CD == "AU20" ||
                userInfo.AUTH_CD == "AU30" ||
                userInfo.AUTH_CD == "AU40" ||
                userInfo.AUTH_CD == "AU70")
            {
                CBO_WH.Properties.DataSource = dtBaseWH;
            }
            else
            {
                // Single quotes are doubled so the RESNO stays inside the quoted SQL literal
                // below.
                string resNo = string.Format("{0}", this.userInfo.RESNO).Replace("'", "''");

                S_Qry_Sql.Clear();
                S_Qry_Sql.AppendLine("SELECT ");
                S_Qry_Sql.AppendLine(" X.WH_CD ");
                S_Qry_Sql.AppendLine(",W.WH_NM ");
                S_Qry_Sql.AppendLine("FROM ");
                // Collects four warehouse sources for the user: the good and bad warehouse on the
                // user row, both reachable only through a matching department row, and the good
                // and bad warehouse on each reference row.
                S_Qry_Sql.AppendLine("( ");
                S_Qry_Sql.AppendLine("SELECT ");
                S_Qry_Sql.AppendLine(" WH_CD AS WH_CD ");
                S_Qry_Sql.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER A (NOLOCK) ");
                S_Qry_Sql.AppendLine("INNER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
                S_Qry_Sql.AppendLine("WHERE A.RESNO = '" + resNo + "' ");
                S_Qry_Sql.AppendLine("UNION ALL ");
                S_Qry_Sql.AppendLine("SELECT ");
                S_Qry_Sql.AppendLine(" WH_CD_BAD AS WH_CD ");
                S_Qry_Sql.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER A (NOLOCK) ");
                S_Qry_Sql.AppendLine("INNER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
                S_Qry_Sql.AppendLine("WHERE A.RESNO = '" + resNo + "' ");
                S_Qry_Sql.AppendLine("UNION ALL ");
                S_Qry_Sql.AppendLine("SELECT ");
                S_Qry_Sql.AppendLine(" AA.WH_CD AS WH_CD ");
                S_Qry_Sql.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER A (NOLOCK) ");
                S_Qry_Sql.AppendLine("INNER JOIN " + this.userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
                S_Qry_Sql.AppendLine("WHERE A.RESNO = '" + resNo + "' ");
                S_Qry_Sql.AppendLine("UNION ALL ");
                S_Qry_Sql.AppendLine("SELECT ");
                S_Qry_Sql.AppendLine(" AA.WH_CD_BAD AS WH_CD ");
                S_Qry_Sql.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER A (NOLOCK) ");
                S_Qry_Sql.AppendLine("INNER JOIN " + this.userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
                S_Qry_Sql.AppendLine("WHERE A.RESNO = '" + resNo + "' ");
                // UNION ALL keeps duplicates, so the GROUP BY below reduces them to one row per
                // warehouse; codes with no AS_BASE_WH row drop out in the inner join.
                S_Qry_Sql.AppendLine(") X ");
                S_Qry_Sql.AppendLine("INNER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_WH W(NOLOCK) ON X.WH_CD = W.WH_CD ");
                S_Qry_Sql.AppendLine("GROUP BY X.WH_CD, W.WH_NM ");
                S_Qry_Sql.AppendLine("ORDER BY X.WH_CD ");

                RTNSQL rtnSql = this.proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), S_Qry_Sql.ToString());
                DataTable dtTemp = new DataTable();
                // On a failed query the combo source is left unset and no message is shown, so
                // DATA_REFLASH then limits the grid with IN ('').
                if (rtnSql.RTN_CODE > 0)
                {
                    dtTemp.Clear();
                    dtTemp = rtnSql.RTN_DATATABLE;

                    CBO_WH.Properties.DataSource = dtTemp;
                }
            }

            S_Qry_Sql.Clear();
            S_Qry_Sql.AppendLine("SELECT ITEM_CD ");
            S_Qry_Sql.AppendLine("     , ITEM_NM ");
            S_Qry_Sql.AppendLine("     , ITEM_DC ");
            S_Qry_Sql.AppendLine("     , UNIT_DC ");
            S_Qry_Sql.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM");
            S_Qry_Sql.AppendLine("ORDER BY ITEM_CD");

            RTNSQL _rtnSql = this.proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), S_Qry_Sql.ToString());

            if (_rtnSql.RTN_CODE > 0)
            {
                CBO_ITEM_CD.Properties.DataSource = _rtnSql.RTN_DATATABLE;
            }

            // Runs only after both combo sources are set, because DATA_REFLASH reads the warehouse
            // combo's source to limit non-privileged users.
            DATA_REFLASH();
        }
        #endregion

        #region -- Data_Reflash --

        private void DATA_REFLASH()
        {
            this.Cursor = Cursors.WaitCursor;

            // Empties the table still bound to the grid, so if the query below fails the grid
            // stays empty rather than showing old rows.
            dtWorkSet.Clear();

            StringBuilder S_Qry_Sql = new StringBuilder();

            // An empty combo formats to an empty string; quotes are doubled so the value stays
            // inside the SQL literal.
            string whCd = string.Format("{0}", CBO_WH.EditValue).Replace("'", "''");
            string itemCd = string.Format("{0}", CBO_ITEM_CD.EditValue).Replace("'", "''");

            S_Qry_Sql.AppendLine("SELECT A.WH_CD ");
            S_Qry_Sql.AppendLine("     , W.WH_NM ");
            S_Qry_Sql.AppendLine("     , A.ITEM_CD ");
            S_Qry_Sql.AppendLine("     , I.ITEM_NM ");
            S_Qry_Sql.AppendLine("     , I.ITEM_DC ");
            S_Qry_Sql.AppendLine("     , ISNULL(A.INV_QT,0) AS INV_QT ");
            // BAD_YN splits one quantity into two columns: INV_QT 5 in a warehouse with BAD_YN 1
            // gives GOOD_QT 0 and BAD_QT 5; any BAD_YN other than 0 or 1 gives 0 in both.
            S_Qry_Sql.AppendLine("     , CASE WHEN W.BAD_YN = 0 THEN ISNULL(A.INV_QT,0) ELSE 0 END  AS GOOD_QT ");
            S_Qry_Sql.AppendLine("     , CASE WHEN W.BAD_YN = 1 THEN ISNULL(A.INV_QT,0) ELSE 0 END  AS BAD_QT ");
            S_Qry_Sql.AppendLine("     , I.UNIT_DC AS UNIT_DC ");
            S_Qry_Sql.AppendLine("     , ''  AS SPACE_DC ");
            // The same warehouse and item values go to the function as arguments and are filtered
            // again below when not empty.
            S_Qry_Sql.AppendLine(string.Format("FROM {0}.dbo.UFT_OHND('{1}','{2}') A ", this.userInfo.INFDB_NAME, whCd, itemCd));
            S_Qry_Sql.AppendLine("  INNER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            S_Qry_Sql.AppendLine("  INNER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_WH   W (NOLOCK) ON A.WH_CD   = W.WH_CD");

            if (CHK_NOT_ZERO.Checked)
            {
                S_Qry_Sql.AppendLine(" WHERE  ISNULL(A.INV_QT,0) != 0 ");
            }
            else
            {
                // A always-true condition so that every later filter can begin with AND.
                S_Qry_Sql.AppendLine(" WHERE  1 = 1 ");
            }

            // The text is matched as a substring of item code, name or description; quotes are
            // doubled, but % and _ keep their LIKE meaning.
            if ((TXT_SEARCH.Text).Length > 0)
            {
                S_Qry_Sql.AppendLine(" AND ");
                S_Qry_Sql.AppendLine(" (   A.ITEM_CD LIKE '%" + (TXT_SEARCH.Text).Replace("'", "''") + "%' ");
                S_Qry_Sql.AppendLine(" OR  I.ITEM_NM LIKE '%" + (TXT_SEARCH.Text).Replace("'", "''") + "%' ");
                S_Qry_Sql.AppendLine(" OR  I.ITEM_DC LIKE '%" + (TXT_SEARCH.Text).Replace("'", "''") + "%' ");
                S_Qry_Sql.AppendLine(" )");
            }
            if (!new[] { "AU00", "AU10", "AU20", "AU30", "AU40", "AU70" }.Contains(userInfo.AUTH_CD))
            {
                // This is the table COMBO_DATA_INIT bound for non-privileged users, so the grid
                // can show only warehouses the combo offers.
                DataTable permittedWHTable = CBO_WH.Properties.DataSource as DataTable; 

                if (permittedWHTable != null && permittedWHTable.Rows.Count > 0)
                {
                    // Each code is quoted and joined, e.g. rows W01 and W02 give 'W01', 'W02'; an
                    // empty code turns into '' and the Where drops it.
                    string permittedWHCodes = string.Join(", ", permittedWHTable.AsEnumerable()
                        .Select(row => "'" + string.Format("{0}", ConvertX.ToString(row["WH_CD"])).Replace("'", "''") + "'")
                        .Where(code => !string.IsNullOrEmpty(code.Replace("'", ""))));

                    if (!string.IsNullOrEmpty(permittedWHCodes))
                    {
                        S_Qry_Sql.AppendLine("AND A.WH_CD IN (" + permittedWHCodes + ") ");
                    }
                    else
                    {
                        // With no usable codes the filter becomes IN (''), which leaves only rows
                        // whose warehouse code is empty.
                        S_Qry_Sql.AppendLine("AND A.WH_CD IN ('') ");
                    }
                }
                else
                {
                    S_Qry_Sql.AppendLine("AND A.WH_CD IN ('') ");
                }
            }
            // The empty check uses the raw combo value, while the appended text uses the
            // quote-doubled whCd.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH.EditValue)))
            {
                S_Qry_Sql.AppendLine(string.Format(" AND A.WH_CD = '{0}' ", whCd));
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_ITEM_CD.EditValue)))
            {
                S_Qry_Sql.AppendLine(string.Format(" AND I.ITEM_CD = '{0}' ", itemCd));
            }

            S_Qry_Sql.AppendLine(" ORDER BY A.WH_CD , A.ITEM_CD ");

            RTNSQL rtnSql = this.proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), S_Qry_Sql.ToString());

            // Only a positive return code counts as success; otherwise the code, message and
            // detail are shown and the grid stays cleared.
            if (rtnSql.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                dtWorkSet = rtnSql.RTN_DATATABLE;

                GRID.DataSource = dtWorkSet;
            }
            else
            {
                XtraMessageBox.Show(
                    string.Format("{0}:{1}\n{2}", rtnSql.RTN_CODE, rtnSql.RTN_MESSAGE, rtnSql.RTN_DETAIL),
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            S_Qry_Sql.Clear();

            S_Qry_Sql = null;
            rtnSql = null;

            // The cursor is reset only when this point is reached.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region -- Excel 저장 --
        private void TO_EXCEL()
        {
            try
            {
                // MDI 의 ActiveMdiChild 대신 Docking 탭 캡션(Document.Caption) 사용
                string caption = "";
                // The caption comes from the document manager hosting this control, so it is the
                // text of the active docking tab.
                DocumentManager dm = DocumentManager.FromControl(this);
                if (dm != null && dm.View.ActiveDocument != null)
                {
                    // 탭에 표시되는 정확한 캡션
                    caption = dm.View.ActiveDocument.Caption;
                }

                // 혹시 캡션을 못 찾으면 폼 타입명으로 대체
                string baseName = string.IsNullOrEmpty(caption) ? this.GetType().Name : caption;

                // 파일/시트 이름에 쓸 수 없는 문자 정리
                string sheetName = baseName;
                // Every character invalid in a file name becomes '-', e.g. "A/B" turns into "A-B";
                // the same name is also used as the sheet name.
                foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                    sheetName = sheetName.Replace(c, '-');

                // 저장 경로 (다운로드 폴더로 고정)
                string fullPath = System.IO.Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{sheetName}{DateTime.Now:yyMMdd HHmmss}.xlsx");


                XlsxExportOptionsEx options = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = sheetName
                };

                GRID.ExportToXlsx(fullPath, options);
                // Opens the file with whatever program the system links to .xlsx; failures here
                // and in the export both reach the catch below.
                Process.Start(fullPath); // Excel로 바로 열기
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    "엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region -- 내역 갱신 --

        private void DATA_RESET()
        {

            // Clearing both combos removes the warehouse and item filters, and the check is set so
            // rows with zero quantity are hidden again.
            CBO_WH.EditValue = null;
            CBO_ITEM_CD.EditValue = null;
            TXT_SEARCH.Text = "";
            CHK_NOT_ZERO.Checked = true;

            DATA_REFLASH();
        }

        private void GRID_SAVE()
        {
            // Stores the grid's current column layout under the key given at load, so the next
            // load restores it.
            layoutManager.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            // Returns the grid to its default layout through the same manager.
            layoutManager.ResetLayout();
        }

        #endregion

        #region --이벤트 처리 --

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        #endregion

        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter or F12 in the search box runs the query.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F12)
            {
                DATA_REFLASH();
            }
            // Set for every key, not only the two that start a search.
            e.Handled = true;
        }
    }
}
