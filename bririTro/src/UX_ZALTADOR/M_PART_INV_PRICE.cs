/*
 * Shows a searchable grid of raw-material and work-in-process items, each with its consumer price
 * and on-hand quantity in the chosen warehouse, and exports that grid to Excel. On load it creates
 * the SOAP proxy from the user's service URL, fills the warehouse combo in COMBO_INIT, then runs
 * the first search in DATA_REFLASH. COMBO_INIT must run first, because DATA_REFLASH reads the dtWH
 * it leaves behind to limit which warehouses a restricted user can see. SQL is built as text.
 * Single quotes in user input are doubled so string literals stay well-formed, and the text is run
 * through the proxy.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ZALTADOR
{
    public partial class M_PART_INV_PRICE : DevExpress.XtraEditors.XtraUserControl
    {
        // 기준정보 > 원자재 기준정보 > 부품소비자가 조회 [M_PART_INV_PRICE]
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Table bound to the grid. Each successful search replaces it with the returned table.
        /// </summary>
        public DataTable dtWorkSet = null;
        public TB_COM_USER userInfo = null;

        /// <summary>
        /// Warehouses this user may see. It feeds the combo, and DATA_REFLASH uses it to build the
        /// warehouse filter for users outside AUTH_ALL_WH.
        /// </summary>
        DataTable dtWH = null;
        
        public M_PART_INV_PRICE(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        // AU00,AU10,AU20,AU30,AU40,AU70 창고 모두 조회하는 권한 
        private readonly string[] AUTH_ALL_WH = { "AU00", "AU10", "AU20", "AU30", "AU40", "AU70" };



        #region 폼로드    

        private void M_PART_INV_PRICE_Load(object sender, EventArgs e)
        {
            // The proxy must exist before COMBO_INIT and DATA_REFLASH, which both call it.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtWorkSet = new DataTable();
            dtWH = new DataTable();

            LBL_TOTAL.Text = "0 행";


            COMBO_INIT();
            DATA_REFLASH();
        }



        // 콤보박스 초기화
        private void COMBO_INIT()
        {
            StringBuilder sbQuery = new StringBuilder();

            // 창고
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT A.WH_CD ");
            sbQuery.AppendLine(", A.WH_NM ");
            sbQuery.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            sbQuery.AppendLine("ORDER BY A.WH_CD");
            // Loads every warehouse. The result is kept only for the six authority codes in the
            // check below, the same codes as AUTH_ALL_WH.
            dtWH = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());

            // 권한이 전체 창고 조회 가능한 경우
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" ||
                 userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70")
            {
                CBO_WH.Properties.DataSource = dtWH;
            }
            else
            {
                // A fresh empty table means a failed lookup leaves this user with no warehouses.
                // DATA_REFLASH then filters with IN(''), not with no filter.
                dtWH = new DataTable();
                // string.Format turns a null RESNO into an empty string before the quotes are
                // doubled.
                string sResNo = string.Format("{0}", userInfo.RESNO).Replace("'", "''");

                sbQuery.Clear();
                // Four branches collect normal and WH_CD_BAD codes, reached through the user's
                // department join and through TB_IMCS_USER_REF rows. UNION ALL keeps repeats,
                // GROUP BY folds them to one row per warehouse, and the AS_BASE_WH join adds the
                // name and drops codes with no warehouse row.
                sbQuery.AppendLine("SELECT ");
                sbQuery.AppendLine(" X.WH_CD ");
                sbQuery.AppendLine(",W.WH_NM ");
                sbQuery.AppendLine("FROM ");
                sbQuery.AppendLine("( ");
                sbQuery.AppendLine("SELECT ");
                sbQuery.AppendLine(" WH_CD AS WH_CD ");
                sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                sbQuery.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
                sbQuery.AppendLine("WHERE A.RESNO = '" + sResNo + "' ");
                sbQuery.AppendLine("UNION ALL ");
                sbQuery.AppendLine("SELECT ");
                sbQuery.AppendLine(" WH_CD_BAD AS WH_CD ");
                sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                sbQuery.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
                sbQuery.AppendLine("WHERE A.RESNO = '" + sResNo + "' ");
                sbQuery.AppendLine("UNION ALL ");
                sbQuery.AppendLine("SELECT ");
                sbQuery.AppendLine(" AA.WH_CD AS WH_CD ");
                sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                sbQuery.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
                sbQuery.AppendLine("WHERE A.RESNO = '" + sResNo + "' ");
                sbQuery.AppendLine("UNION ALL ");
                sbQuery.AppendLine("SELECT ");
                sbQuery.AppendLine(" AA.WH_CD_BAD AS WH_CD ");
                sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                sbQuery.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
                sbQuery.AppendLine("WHERE A.RESNO = '" + sResNo + "' ");
                sbQuery.AppendLine(") X ");
                sbQuery.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH W(NOLOCK) ON X.WH_CD = W.WH_CD ");
                sbQuery.AppendLine("GROUP BY X.WH_CD, W.WH_NM ");
                sbQuery.AppendLine("ORDER BY X.WH_CD ");

                RTNSQL sqlRtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

                // If RTN_CODE is 0 or less, the combo gets no data source and dtWH stays empty.
                if (sqlRtn.RTN_CODE > 0)
                {
                    dtWH.Clear();
                    dtWH = sqlRtn.RTN_DATATABLE;
                    CBO_WH.Properties.DataSource = dtWH;
                }
            }
        }


        #endregion

        #region 초기화

        /// <summary>
        /// Only clears the search inputs. The grid keeps the last result until the next search.
        /// </summary>
        void DATA_RESET()
        {
            TXT_SEARCH.Text = string.Empty;
            CBO_WH.EditValue = "";
            CHK_NOT_ZERO.Checked = false;

            TXT_SEARCH.Focus();
        }

        #endregion

        #region 재조회 및 조건 정의

        private void DATA_REFLASH()
        {
            this.Cursor = Cursors.WaitCursor;
            masterView.ShowLoadingPanel();
            // Empties the table the grid is bound to, so the old rows vanish while the query runs.
            // They also stay gone if the query fails.
            dtWorkSet.Clear();

            StringBuilder SQL = new StringBuilder();        // 조회용

            // ITEM 테이블 기준으로 UFT_OHND 조인
            SQL.AppendLine("SELECT A.ITEM_CD ");
            SQL.AppendLine(" , I.ITEM_NM ");
            SQL.AppendLine(" , I.ITEM_DC ");
            SQL.AppendLine(" , I.UNIT_DC ");
            SQL.AppendLine(" , ISNULL(P.PRICE_UM1,0) AS PRICE_UM ");
            SQL.AppendLine(" , ISNULL(A.INV_QT,0)    AS OHND_QT ");
            // A null EditValue, as when no warehouse is chosen yet on first load, becomes an empty
            // string and is passed as UFT_OHND's first argument.
            SQL.AppendLine(String.Format("FROM {0}.dbo.UFT_OHND('{1}','') A ", userInfo.INFDB_NAME, string.Format("{0}", CBO_WH.EditValue).Replace("'", "''")));
            SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine("LEFT  JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM_PRICE P (NOLOCK) ON A.ITEM_CD = P.ITEM_CD ");
            SQL.AppendLine("WHERE I.ACCT_FG IN (N'원자재', N'재공품') ");

            // 권한 없는 호출 방어 차원에서 없는 경우추가
            if (!AUTH_ALL_WH.Contains(userInfo.AUTH_CD))
            {
                string sAuthWH = string.Empty;
                
                if (dtWH != null && dtWH.Rows.Count > 0)
                {
                    // For example, dtWH rows W1 and W2 give 'W1', 'W2'. Empty codes are skipped,
                    // and quotes inside a code are doubled.
                    sAuthWH = string.Join(", ",
                        dtWH.AsEnumerable()
                            .Select(row => ConvertX.ToString(row["WH_CD"]))
                            .Where(code => !string.IsNullOrEmpty(code))
                            .Select(code => $"'{code.Replace("'", "''")}'")
                    );
                }

                // IN() 에 들어갈 문자열이 만들어지지 않으면 모든 창고가 나와서는 안되기에 ''
                SQL.AppendLine(string.IsNullOrEmpty(sAuthWH)
                    ? "   AND A.WH_CD IN ('') "
                    : $"   AND A.WH_CD IN ({sAuthWH}) ");
            }

            // 0 재고 제외
            if (CHK_NOT_ZERO.Checked)
            {
                // A null quantity counts as 0, so such items are also left out.
                SQL.AppendLine(" AND ISNULL(A.INV_QT,0) != 0 ");
            }

            // 검색어
            if (TXT_SEARCH.Text.Length > 0)
            {
                // Input O'Ring becomes O''Ring and is matched anywhere in the item code, name or
                // description.
                string sSearchTerm = TXT_SEARCH.Text.Replace("'", "''");
                SQL.AppendLine(" AND ");
                SQL.AppendLine(" (   A.ITEM_CD LIKE N'%" + sSearchTerm + "%' ");
                SQL.AppendLine(" OR  I.ITEM_NM LIKE N'%" + sSearchTerm + "%' ");
                SQL.AppendLine(" OR  I.ITEM_DC LIKE N'%" + sSearchTerm + "%' ");
                SQL.AppendLine(" )");
            }

            SQL.AppendLine(" ORDER BY A.ITEM_CD ");

            try
            {
                RTNSQL sqlRtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

                // Only a positive RTN_CODE counts as success. Otherwise the service's code,
                // message and detail are shown.
                if (sqlRtn.RTN_CODE > 0)
                {
                    dtWorkSet = sqlRtn.RTN_DATATABLE;
                    GRID.DataSource = dtWorkSet;
                    // For example, 1234 rows show as "1,234 행".
                    LBL_TOTAL.Text = string.Format("{0:#,##0} 행", dtWorkSet.Rows.Count);
                }
                else
                {
                    XtraMessageBox.Show($"{sqlRtn.RTN_CODE}:{sqlRtn.RTN_MESSAGE}\n{sqlRtn.RTN_DETAIL}",
                        "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LBL_TOTAL.Text = "0 행";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("조회 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LBL_TOTAL.Text = "0 행";
            }
            finally
            {
                // Runs after success, failure or exception, so the loading panel and wait cursor
                // are always cleared.
                SQL.Clear(); 
                SQL = null;
                
                masterView.HideLoadingPanel();
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region 이벤트(Click)

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_RESET_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
                // Marks Enter as handled once the search has run.
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// 번호 순번 부여
        /// </summary>
        private void masterView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "NUM" && e.IsGetData)
            {
                // Numbers follow the row's index in the data source, counted from 1. The first row
                // of dtWorkSet shows 1, even after the grid is re-sorted.
                e.Value = e.ListSourceRowIndex + 1;
            }

        }

        #region 엑셀

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            // Counts rows in the view, so an empty result stops the export before a dialog opens.
            if (masterView.RowCount == 0)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = "Excel Files|*.xlsx";
                    // The yyyyMMdd_HHmmss timestamp gives each export its own default file name.
                    saveDialog.FileName = string.Format("부품소비자가_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);

                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Writes the grid's current view, with its sorting and filtering, to the
                        // chosen .xlsx path.
                        GRID.ExportToXlsx(saveDialog.FileName);
                        
                        if (XtraMessageBox.Show("엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?", "확인",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // UseShellExecute opens the file in whatever program is registered for
                            // .xlsx. Without it, Process.Start would try to run the file as a
                            // program.
                            Process.Start(new ProcessStartInfo(saveDialog.FileName) { UseShellExecute = true });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
