/*
 * A modal item picker: it queries item rows through the SOAP proxy, shows them in the grid, and
 * writes the chosen row back into the caller's parameter object. The constructor stores the user
 * info and parameter object. Load points the proxy at the user's SOAP URL, seeds the search box,
 * and runs the first query. Enter in the search box reruns the query. A row click, Enter on the
 * grid, or OK copies the focused row into the RTN_ fields and closes with DialogResult.OK. Cancel,
 * or OK with no focused row, closes with Cancel.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;

namespace bririTro.UX_ZALTADOR
{
    public partial class ZIPITEMPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's object, kept by reference: QUERY_DUMMY1 seeds the search text, QUERY_DUMMY2
        /// picks the account filter, and the RTN_ fields written here are what the caller reads
        /// back.
        /// </summary>
        public PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public TB_COM_USER userInfo;
        System.Data.DataTable dtPOP;
        private GridView mainView;

        public ZIPITEMPOP(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();
            // Focused-row lookups go through this view, which the designer sets as the grid's
            // MainView.
            mainView = this.GRID_ITEM.MainView as GridView;
            paramRtn = paramParam;
            userInfo = paramUserInfo;
        }

        private void ZIPITEMPOP_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The proxy must exist before DATA_REFLASH runs, because every query goes through it.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtPOP = new DataTable();

            // 초기 검색키 세팅
            if (paramRtn.QUERY_DUMMY1 != null)
            {
                this.TXT_SEARCH.Text = paramRtn.QUERY_DUMMY1;
            }

            DATA_REFLASH();
            GRID_ITEM.Focus();
        }

        private void DATA_REFLASH()
        {
            string DataType = "";
            // A null or empty QUERY_DUMMY2 adds no account filter.
            if (paramRtn.QUERY_DUMMY2 == null || paramRtn.QUERY_DUMMY2 == "")
            {
                DataType = "";
            }
            else
            {
                DataType = paramRtn.QUERY_DUMMY2;
            }

            dtPOP.Clear();

            StringBuilder sSql = new StringBuilder();
            // Empty search text caps the result at 500 rows ordered by ITEM_CD; any text removes
            // the cap.
            if (TXT_SEARCH.Text.Length >= 1)
                sSql.AppendLine("SELECT A.ITEM_CD ");
            else
                sSql.AppendLine("SELECT TOP 500 A.ITEM_CD ");

            sSql.AppendLine(",A.ITEM_NM");
            sSql.AppendLine(",A.ITEM_DC ");
            sSql.AppendLine(",A.ITEM_ATNM ");
            sSql.AppendLine(",A.ACCT_FG ");
            sSql.AppendLine(",A.UNIT_DC ");
            sSql.AppendLine(",A.ITEMGRP_S_CD ");
            sSql.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM A (NOLOCK) ");
            sSql.AppendLine("WHERE 1 = 1");
            if (TXT_SEARCH.Text.Length >= 1)
            {
                // The text is matched as a substring of code, name, spec or group code, with
                // single quotes removed first, so "A'B" searches for "AB".
                sSql.AppendLine(" AND ( A.ITEM_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sSql.AppendLine(" OR    A.ITEM_NM LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sSql.AppendLine(" OR    A.ITEM_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sSql.AppendLine(" OR    A.ITEMGRP_S_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sSql.AppendLine(" ) ");
            }

            // Only "FG" and "RM" add an ACCT_FG restriction; any other non-empty value adds none.
            if (DataType != "")
            {
                if (DataType == "FG")
                {
                    sSql.AppendLine(" AND A.ACCT_FG IN ('제품','상품') ");
                }
                else if (DataType == "RM")
                {
                    sSql.AppendLine(" AND A.ACCT_FG IN ('원자재') ");
                }
            }

            sSql.AppendLine("ORDER BY A.ITEM_CD");

            // The returned table replaces dtPOP entirely, so the Clear above only empties the old
            // table before it is dropped.
            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sSql.ToString());
            this.GRID_ITEM.DataSource = dtPOP;
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            int _index = mainView.FocusedRowHandle;
            // A negative handle means no data row is focused, for example on an empty grid, so OK
            // then behaves like Cancel.
            if (_index < 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            else
            {
                // Null cell values become empty strings, so the caller never receives null in
                // these fields.
                paramRtn.RTN_CD = mainView.GetRowCellValue(_index, "ITEM_CD")?.ToString() ?? "";
                paramRtn.RTN_NM = mainView.GetRowCellValue(_index, "ITEM_NM")?.ToString() ?? "";
                paramRtn.RTN_DC = mainView.GetRowCellValue(_index, "ITEM_DC")?.ToString() ?? "";
                // UNIT_DC goes to RTN_DUMMY1 and ITEMGRP_S_CD to RTN_DUMMY2; ITEM_ATNM and ACCT_FG
                // are shown but never returned.
                paramRtn.RTN_DUMMY1 = mainView.GetRowCellValue(_index, "UNIT_DC")?.ToString() ?? "";
                paramRtn.RTN_DUMMY2 = mainView.GetRowCellValue(_index, "ITEMGRP_S_CD")?.ToString() ?? "";
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
                e.Handled = true;
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the grid takes the same path as a click, so it selects and closes at
                // once.
                masterView_Click(this.mainView, new System.EventArgs());
            }
        }

        private void masterView_Click(object sender, EventArgs e)
        {
            int _index = mainView.FocusedRowHandle;
            // Unlike OK, a click with no focused row leaves the form open.
            if (_index < 0) return;
            paramRtn.RTN_CD = mainView.GetRowCellValue(_index, "ITEM_CD")?.ToString() ?? "";
            paramRtn.RTN_NM = mainView.GetRowCellValue(_index, "ITEM_NM")?.ToString() ?? "";
            paramRtn.RTN_DC = mainView.GetRowCellValue(_index, "ITEM_DC")?.ToString() ?? "";
            paramRtn.RTN_DUMMY1 = mainView.GetRowCellValue(_index, "UNIT_DC")?.ToString() ?? "";
            paramRtn.RTN_DUMMY2 = mainView.GetRowCellValue(_index, "ITEMGRP_S_CD")?.ToString() ?? "";
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
