/*
 * Shows a stock in/out ledger: the control loads warehouse and item lists into filter combos, then
 * queries a SQL table function over a date range through a SOAP service and binds the rows to a
 * grid. Load builds the service client from the user's SOAP URL, sets the date range from the
 * first of the current month to today, restores the saved grid layout and calls COMBO_DATA_INIT,
 * which fills the combos and ends by calling DATA_REFLASH. Users whose AUTH_CD is outside a fixed
 * set of six codes see only warehouses linked to their RESNO, and every query they run is limited
 * to those warehouses. The grid can be exported to an xlsx file in the Downloads folder.
 */
#region

using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

#endregion

namespace bririTro.UX_ZALTADOR;

public partial class M_PART_INV_SUBUL : XtraUserControl
{
    /// <summary>
    /// SOAP client for all queries; it is created in Load, so no query method can run before Load.
    /// </summary>
    public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
    public DataTable dtBaseWH;
    /// <summary>
    /// Rows shown in the grid; it is replaced by each successful query result and stays bound to
    /// GRID.
    /// </summary>
    public DataTable dtWorkSet;
    public TB_COM_USER userInfo;
    DataRow userInfoMore;
    /// <summary>
    /// Saves and restores masterView's layout under this control's type name.
    /// </summary>
    GridLayoutManager layoutManager;

    public M_PART_INV_SUBUL(TB_COM_USER paramUserInfo)
    {
        InitializeComponent();
        userInfo = paramUserInfo;
    }

    /// <summary>
    /// Turns any value into text for a quoted SQL literal by doubling single quotes, so a'b becomes
    /// a''b; null becomes an empty string.
    /// </summary>
    static string SqlEscape(object value)
    {
        return string.Format("{0}", value).Replace("'", "''");
    }

    private void M_PART_INV_SUBUL_Load(object sender, EventArgs e)
    {
        proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
        proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
        layoutManager = new GridLayoutManager(masterView, GetType().Name);
        dtWorkSet = new DataTable();
        dtBaseWH = new DataTable();
        // Formatting the current time as yyyy-MM-01 gives the first day of the current month as
        // the default start date.
        DTP_FROM.EditValue = Convert.ToDateTime(string.Format("{0:yyyy-MM}-01", DateTime.Now));
        DTP_TO.EditValue = Convert.ToDateTime(string.Format("{0:yyyy-MM-dd}", DateTime.Now));
        layoutManager.LoadLayout();
        // Runs last because it ends by calling DATA_REFLASH, which reads the date pickers and
        // needs proxyService.
        COMBO_DATA_INIT();
    }

    void COMBO_DATA_INIT()
    {
        // The returned row is stored in userInfoMore.
        userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto"); // 추가적인 정보를 가져옵니다.
        var SQL = new System.Text.StringBuilder();
        SQL.Clear();
        SQL.AppendLine("SELECT A.WH_CD ");
        SQL.AppendLine(", A.WH_NM ");
        SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
        SQL.AppendLine("ORDER BY A.WH_CD");
        dtBaseWH = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString()); //창고 조회 Datasource
        // Users with one of these codes can pick any warehouse; the same set is checked again in
        // DATA_REFLASH.
        if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" ||
            userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70")
        {
            CBO_WH.Properties.DataSource = dtBaseWH;
        }
        else
        {
            // For all other users, collects warehouse codes from four sources for their RESNO: the
            // user's WH_CD and WH_CD_BAD, and both columns in their TB_IMCS_USER_REF rows. GROUP
            // BY removes duplicates and the join to AS_BASE_WH keeps only known warehouses.
            SQL.Clear();
            SQL.AppendLine("SELECT ");
            SQL.AppendLine(" X.WH_CD ");
            SQL.AppendLine(",W.WH_NM ");
            SQL.AppendLine("FROM ");
            SQL.AppendLine("( ");
            SQL.AppendLine("SELECT ");
            SQL.AppendLine(" WH_CD AS WH_CD ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
            SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
            SQL.AppendLine("WHERE A.RESNO = '" + SqlEscape(userInfo.RESNO) + "' ");
            SQL.AppendLine("UNION ALL ");
            SQL.AppendLine("SELECT ");
            SQL.AppendLine(" WH_CD_BAD AS WH_CD ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
            SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
            SQL.AppendLine("WHERE A.RESNO = '" + SqlEscape(userInfo.RESNO) + "' ");
            SQL.AppendLine("UNION ALL ");
            SQL.AppendLine("SELECT ");
            SQL.AppendLine(" AA.WH_CD AS WH_CD ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
            SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
            SQL.AppendLine("WHERE A.RESNO = '" + SqlEscape(userInfo.RESNO) + "' ");
            SQL.AppendLine("UNION ALL ");
            SQL.AppendLine("SELECT ");
            SQL.AppendLine(" AA.WH_CD_BAD AS WH_CD ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
            SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
            SQL.AppendLine("WHERE A.RESNO = '" + SqlEscape(userInfo.RESNO) + "' ");
            SQL.AppendLine(") X ");
            SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH W(NOLOCK) ON X.WH_CD = W.WH_CD ");
            SQL.AppendLine("GROUP BY X.WH_CD, W.WH_NM ");
            SQL.AppendLine("ORDER BY X.WH_CD ");
            var ds = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            // If RTN_CODE is not positive the combo keeps no data source, and DATA_REFLASH then
            // restricts results to IN ('').
            if (ds.RTN_CODE > 0)
            {
                CBO_WH.Properties.DataSource = ds.RTN_DATATABLE;
            }
        }

        SQL.Clear();
        SQL.AppendLine("SELECT A.ITEM_CD ");
        SQL.AppendLine(", A.ITEM_NM ");
        SQL.AppendLine(", A.ITEM_DC ");
        SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM A (NOLOCK) ");
        SQL.AppendLine("ORDER BY A.ITEM_CD ");
        CBO_ITEM_CD.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString()); //품목 조회 Datasource
        DATA_REFLASH();
    }

    void DATA_REFLASH()
    {
        Cursor = Cursors.WaitCursor;

        // Clearing empties the table still bound to the grid, so old rows vanish before the new
        // query runs.
        dtWorkSet.Clear();
        var SQL = new System.Text.StringBuilder();
        SQL.AppendLine("SELECT A.IO_FG ");
        // Maps flag 0, 1 and 2 to the labels for opening balance, receipt and issue; any other
        // flag gives NULL.
        SQL.AppendLine(",CASE WHEN A.IO_FG = '0' THEN '기초'  ");
        SQL.AppendLine("      WHEN A.IO_FG = '1' THEN '입고'  ");
        SQL.AppendLine("      WHEN A.IO_FG = '2' THEN '출고'  ");
        SQL.AppendLine(" END AS IO_FG_NM");
        SQL.AppendLine(", A.IO_NB ");
        SQL.AppendLine(", A.IO_DT AS IO_DT ");
        SQL.AppendLine(", CONVERT(DATETIME,A.IO_DT,112) AS IO_DTD ");
        SQL.AppendLine(", A.WH_CD ");
        SQL.AppendLine(", W.WH_NM ");
        SQL.AppendLine(", A.IO_SQ ");
        SQL.AppendLine(", A.ITEM_CD ");
        SQL.AppendLine(", I.ITEM_NM ");
        SQL.AppendLine(", I.ITEM_DC ");
        SQL.AppendLine(", I.UNIT_DC ");
        SQL.AppendLine(", A.IN_QT ");
        SQL.AppendLine(", A.OUT_QT ");
        SQL.AppendLine(", A.IDID_SOURCE ");
        SQL.AppendLine(", A.TBL_NM ");
        SQL.AppendLine(",CASE ");
        SQL.AppendLine(" WHEN A.TBL_NM = '' THEN '' ");
        SQL.AppendLine(" ELSE '' ");
        SQL.AppendLine(" END AS TBL_NM_NM ");
        SQL.AppendLine(" , A.IDID ");
        // The dates go in as yyyyMMdd text; an empty warehouse or item combo passes an empty
        // string to the function.
        SQL.AppendLine($"FROM {userInfo.INFDB_NAME}.dbo.UFT_SUBUL ('{DTP_FROM.EditValue:yyyyMMdd}','{DTP_TO.EditValue:yyyyMMdd}','{SqlEscape(CBO_WH.EditValue)}','{SqlEscape(CBO_ITEM_CD.EditValue)}') A ");
        SQL.AppendLine("  INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
        SQL.AppendLine("  LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH W (NOLOCK) ON A.WH_CD = W.WH_CD");
        SQL.AppendLine("WHERE 1 = 1  ");
        // Each term is matched as a substring in seven columns; typing one of the three flag
        // labels exactly also returns every row with that flag.
        if (TXT_SEARCH.Text.Length > 0)
        {
            var search = SqlEscape(TXT_SEARCH.Text);
            SQL.AppendLine(" AND ( ");
            SQL.AppendLine("    I.ITEM_NM  LIKE N'%" + search + "%' ");
            SQL.AppendLine(" OR I.ITEM_CD  LIKE N'%" + search + "%' ");
            SQL.AppendLine(" OR I.ITEM_DC  LIKE N'%" + search + "%' ");
            SQL.AppendLine(" OR A.IO_NB    LIKE N'%" + search + "%' ");
            SQL.AppendLine(" OR A.WH_CD    LIKE N'%" + search + "%' ");
            SQL.AppendLine(" OR W.WH_NM    LIKE N'%" + search + "%' ");
            SQL.AppendLine(" OR A.TBL_NM   LIKE N'%" + search + "%' ");
            SQL.AppendLine(" OR (A.IO_FG = '0' AND N'" + search + "' IN (N'기초')) ");//입고/출고 조건을 좀더 쉽게 하기 위한 방법 이건 바꾸지 마세요~
            SQL.AppendLine(" OR (A.IO_FG = '1' AND N'" + search + "' IN (N'입고')) ");
            SQL.AppendLine(" OR (A.IO_FG = '2' AND N'" + search + "' IN (N'출고')) ");
            SQL.AppendLine(" ) ");
        }

        // The warehouse list in the combo, already limited for these users, becomes an IN filter,
        // so they cannot see other warehouses even with no warehouse picked.
        if (new[] { "AU00", "AU10", "AU20", "AU30", "AU40", "AU70" }.Contains(userInfo.AUTH_CD) == false)
        {
            var dt = CBO_WH.Properties.DataSource as DataTable;

            if (dt != null && dt.Rows.Count > 0)
            {
                // 창고 코드 추출
                var codes = string.Join(", ", dt.AsEnumerable()
                    .Select(row => "'" + ConvertX.ToString(row["WH_CD"]) + "'")
                    .Where(code => string.IsNullOrEmpty(code.Replace("'", "")) == false));

                if (string.IsNullOrEmpty(codes) == false)
                {
                    SQL.AppendLine($"AND A.WH_CD IN ({codes}) ");
                }
                else
                {
                    // With no usable codes the filter becomes IN (''), which matches only rows
                    // whose WH_CD is an empty string.
                    SQL.AppendLine("AND A.WH_CD IN ('') ");
                }
            }
            else
            {
                SQL.AppendLine("AND A.WH_CD IN ('') ");
            }
        }

        // A chosen warehouse or item narrows the rows further on top of the function's own
        // parameters.
        if (string.IsNullOrEmpty(string.Format("{0}", CBO_WH.EditValue)) == false)
        {
            SQL.AppendLine($"AND A.WH_CD = '{SqlEscape(CBO_WH.EditValue)}' ");
        }

        if (string.IsNullOrEmpty(string.Format("{0}", CBO_ITEM_CD.EditValue)) == false)
        {
            SQL.AppendLine($"AND I.ITEM_CD = '{SqlEscape(CBO_ITEM_CD.EditValue)}' ");
        }

        // Sorting by IDID first keeps rows in the order of their source IDs before date, number
        // and sequence.
        SQL.AppendLine(" ORDER BY A.IDID, A.IO_DT , A.IO_NB , A.IO_SQ , A.IO_FG ");

        var resultSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

        // RTN_CODE above zero means success; otherwise the grid is left empty and the code,
        // message and detail are shown.
        if (resultSQL.RTN_CODE > 0)
        {
            dtWorkSet.Clear();
            dtWorkSet = resultSQL.RTN_DATATABLE;
            GRID.DataSource = dtWorkSet;
        }
        else
        {
            dtWorkSet.Clear();
            XtraMessageBox.Show($"{resultSQL.RTN_CODE}:{resultSQL.RTN_MESSAGE}\n{resultSQL.RTN_DETAIL}", "오류",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        SQL.Clear();
        SQL = null;
        resultSQL = null;
        Cursor = Cursors.Default;
    }


    void BTN_SELECT_Click(object sender, EventArgs e)
    {
        DATA_REFLASH();
    }

    void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
    {
        // Only Enter or F12 starts a search; every key is marked handled.
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F12)
        {
            DATA_REFLASH();
        }

        e.Handled = true;
    }


    void TO_EXCEL()
    {
        try
        {
            // The file name comes from the caption of the active document in the hosting
            // DocumentManager, falling back to this type's name when there is none.
            var activeDocTitle = DocumentManager.FromControl(this)?.View.ActiveDocument?.Caption;
            string baseName = string.IsNullOrEmpty(activeDocTitle) ? GetType().Name : activeDocTitle;//disk로 쓰일 수 없는 기호는 모두 "-"로 치환
            baseName = baseName ?? "";
            string sanitizedName = baseName;
            // Every character not allowed in file names becomes a dash, so a caption such as A/B:C
            // turns into A-B-C; the same text is used as the sheet name.
            foreach (char invalidChar in Path.GetInvalidFileNameChars())
            {
                sanitizedName = sanitizedName.Replace(invalidChar, '-');
            }

            string dirPath = KnownFolders.GetPath(KnownFolder.Downloads);  // 먼저 디렉터리
            // The yyMMdd HHmmss suffix gives each export a separate file name down to the second.
            string filePath = Path.Combine(dirPath, $"{sanitizedName}{DateTime.Now:yyMMdd HHmmss}.xlsx");
            var options = new XlsxExportOptionsEx()
            {
                ExportType = DevExpress.Export.ExportType.WYSIWYG, ShowGridLines = true, SheetName = sanitizedName
            };
            GRID.ExportToXlsx(filePath, options);
            // Hands the new file's path to Process.Start to open it; any failure in naming, export
            // or opening is caught below and shown to the user.
            Process.Start(filePath);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show($"엑셀 저장 중 오류가 발생했습니다.\n{ex.Message}", "오류",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    void DATA_RESET()
    {
        // Clears both combos and the search text, then requeries, so only the date range and the
        // warehouse limit for restricted users still apply.
        CBO_WH.EditValue = null;
        CBO_ITEM_CD.EditValue = null;
        TXT_SEARCH.Text = "";
        DATA_REFLASH();
    }

    void GRID_SAVE()
    {
        // Stores the current column layout so Load restores it next time.
        layoutManager.SaveLayout();
    }

    void GRID_CLEAR()
    {
        // Returns the grid to its layout before any saved settings.
        layoutManager.ResetLayout();
    }

    void masterView_KeyDown(object sender, KeyEventArgs e)
    {

    }

    private void BTN_EXCEL_Click(object sender, EventArgs e)
    {
        TO_EXCEL();
    }
}
