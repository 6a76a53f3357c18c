/*
 * Shows a pickable list of treated after-service items that still have quantity left to return,
 * and hands the checked rows back to the caller. Loading the form creates the SOAP client,
 * defaults the base date and fetches extra user data, then runs the first query. Every later query
 * runs through DATA_REFLASH, from the search button or Enter in the search box. The grid's
 * checkbox column writes into the CHK column, and the OK button reads CHK back to build the result
 * table in paramRtn.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class POP_REPLACE_ITEM : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller passes this in and reads it after the dialog closes. On OK, RTN_obj is set to
        /// a DataTable of only the checked rows.
        /// </summary>
        public PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;

        public TB_COM_USER userInfo;
        /// <summary>
        /// Supplies DEPT_CD and WH_CD_BAD to the query filters, so it must be loaded before the
        /// first DATA_REFLASH.
        /// </summary>
        private DataRow userInfoMore;

        DataTable dtPOP;

        public POP_REPLACE_ITEM(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();

            // 전달값 저장
            this.paramRtn = paramParam;
            this.userInfo = paramUserInfo;
        }

        private void POP_ITEM_Load(object sender, EventArgs e)
        {
            // The client points at the user's own SOAP URL. It is created here rather than in the
            // constructor, so nothing can query before Load runs.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(this.userInfo.SERVICE_URL_SOAP);

            dtPOP = new DataTable();

            // Formatting today as yyyyMMdd and parsing it back drops the time of day, so the
            // editor holds midnight of the current date.
            DTP_BASE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            //추가 사용자 정보
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");


            DATA_REFLASH();
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside one quoted SQL literal; for example O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void DATA_REFLASH()
        {
            dtPOP.Clear();

            // IMCS에서 제품 정보 가져오기
            StringBuilder strSql = new StringBuilder();

            strSql.Clear();

            // With no keyword the result is capped at 500 rows. With a keyword the cap is dropped,
            // because the filter already narrows the rows.
            if (this.TXT_SEARCH.Text.Length > 0)
            {
                // 조회조건이 있는 경우 DATA LIMIT 삭제
                strSql.AppendLine("SELECT 0 AS CHK ");
            }
            else
            {
                // 조회조건이 없는 경우 DATA LIMIT 500건
                strSql.AppendLine("SELECT TOP 500 0 AS CHK ");
            }

            // CHK starts at 0 for every row. The grid's checkbox selector field is CHK, so
            // checking a row sets it to 1, which BTN_OK_Click filters on.
            strSql.AppendLine(", A.IDID ");
            strSql.AppendLine(", A.RCP_NB ");
            strSql.AppendLine(", A.TREAT_NB ");
            strSql.AppendLine(", CONVERT(DATETIME,T.TREAT_DT,112) AS TREAT_DT ");
            strSql.AppendLine(", A.ITEM_CD ");
            strSql.AppendLine(", I.ITEM_NM ");
            strSql.AppendLine(", I.ITEM_DC ");
            strSql.AppendLine(", I.ITEM_ATNM ");
            strSql.AppendLine(", I.ACCT_FG");
            strSql.AppendLine(", I.UNIT_DC");
            strSql.AppendLine(", I.ITEMGRP_S_CD");
            strSql.AppendLine(", A.ITEM_QT ");
            strSql.AppendLine(", A.RTN_REQ_QT");
            // Remaining quantity is ordered minus already requested for return. For example,
            // ITEM_QT 5 and RTN_REQ_QT 2 give 3, while 5 and 5 give 0, and the WHERE clause below
            // drops that row.
            strSql.AppendLine(", (A.ITEM_QT - A.RTN_REQ_QT ) AS REMAIN_QT ");
            strSql.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM A (NOLOCK) ");
            strSql.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT T (NOLOCK) ON A.RCP_NB = T.RCP_NB ");
            strSql.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_INV_SUBUL W (NOLOCK) ON A.RCP_NB = W.INV_NB AND A.IDID = W.IDID_SOURCE AND W.TBL_NM = 'AS_RCP_TREAT_ITEM' AND W.IO_FG ='1'   ");
            strSql.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP R (NOLOCK) ON A.RCP_NB = R.RCP_NB ");
            strSql.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            strSql.AppendLine("WHERE (A.ITEM_QT - A.RTN_REQ_QT ) > 0 ");
            strSql.AppendLine(string.Format(" AND  R.CHARGE_DEPT_CD = '{0}' ", SqlText(userInfoMore["DEPT_CD"])));
            strSql.AppendLine(string.Format(" AND  R.CHARGE_DEPT_CD = '{0}' ", SqlText(userInfoMore["DEPT_CD"])));
            // The base date is written as yyyyMMdd text. Fixed-width text in that form sorts the
            // same as the dates it holds, so treatments on or before the chosen day pass.
            strSql.AppendLine(string.Format(" AND  T.TREAT_DT <= '{0:yyyyMMdd}' ", DTP_BASE.EditValue));
            strSql.AppendLine(" AND  ISNULL(T.TREAT_STATUS,'') = '조치 완료' ");

            //AU30  창고관리자
            if (userInfo.AUTH_CD == "AU30")
            {
                // Warehouse-manager users only see items whose stock movement went through their
                // own WH_CD_BAD warehouse.
                strSql.AppendLine(string.Format(" AND  W.WH_CD = '{0}' ", SqlText(userInfoMore["WH_CD_BAD"])));
            }

            //키워드
            if (this.TXT_SEARCH.Text.Length > 0)
            {
                // One keyword is matched as a LIKE pattern against seven columns joined with OR,
                // so a hit in any of them keeps the row.
                strSql.AppendLine(" AND ( ");
                strSql.AppendLine("   A.RCP_NB LIKE '" + SqlText(FUNC_STRING.replaceConditionContain(this.TXT_SEARCH.Text)) + "' ");
                strSql.AppendLine("   OR A.TREAT_NB LIKE '" + SqlText(FUNC_STRING.replaceConditionContain(this.TXT_SEARCH.Text)) + "' ");
                strSql.AppendLine("   OR A.ITEM_CD LIKE '" + SqlText(FUNC_STRING.replaceConditionContain(this.TXT_SEARCH.Text)) + "' ");
                strSql.AppendLine("   OR I.ITEM_NM LIKE '" + SqlText(FUNC_STRING.replaceConditionContain(this.TXT_SEARCH.Text)) + "' ");
                strSql.AppendLine("   OR I.ITEM_DC LIKE '" + SqlText(FUNC_STRING.replaceConditionContain(this.TXT_SEARCH.Text)) + "' ");
                strSql.AppendLine("   OR I.ITEM_ATNM LIKE '" + SqlText(FUNC_STRING.replaceConditionContain(this.TXT_SEARCH.Text)) + "' ");
                strSql.AppendLine("   OR I.ITEMGRP_S_CD LIKE '" + SqlText(FUNC_STRING.replaceConditionContain(this.TXT_SEARCH.Text)) + "' ");
                strSql.AppendLine(" ) ");
            }

            strSql.AppendLine("ORDER BY T.TREAT_DT , A.IDID ");


            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = this.proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strSql.ToString());
            // A positive RTN_CODE means success, and the returned table becomes both dtPOP and the
            // grid source. Otherwise the code, detail and message are shown together.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtPOP.Clear();
                dtPOP = rtnSQL.RTN_DATATABLE;
                GRID_POP.DataSource = dtPOP;
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}:{1}{2}{3}", rtnSQL.RTN_CODE, rtnSQL.RTN_DETAIL, System.Environment.NewLine, rtnSQL.RTN_MESSAGE), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // The selection must have at least one row. Besides warning the user, this keeps
            // CopyToDataTable from running on an empty sequence, which it rejects with an
            // exception.
            if (dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() < 1)
            {
                XtraMessageBox.Show("선택한 건이 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                paramRtn.RTN_obj = dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).CopyToDataTable();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.DATA_REFLASH();

                e.Handled = true;
            }
        }
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // Ctrl+C로 셀 내용 복사
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Copies only the focused cell's formatted text, not the whole selected rows that
                // the grid's clipboard options would copy.
                int rowHandle = view.FocusedRowHandle;
                GridColumn col = view.FocusedColumn;
                int colVisibleIndex = col.VisibleIndex; // 보이는 컬럼 인덱스

                if (rowHandle >= 0 && colVisibleIndex >= 0)
                {
                    try
                    {
                        // 화면 표시 포맷된 값 불러오기
                        string cellText = view.GetRowCellDisplayText(rowHandle, col);
                        // If writing to the clipboard fails, the catch clears it so stale content
                        // is not pasted.
                        Clipboard.SetText(cellText);
                    }
                    catch
                    {
                        Clipboard.Clear();
                    }
                    // Marking the key handled stops the grid's own copy from running afterwards
                    // and overwriting this text.
                    e.Handled = true;
                }
            }
        }
    }
}
