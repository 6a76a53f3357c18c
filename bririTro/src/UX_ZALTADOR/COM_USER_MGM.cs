/*
 * Lets an operator list, filter, edit, delete and password-reset user rows in a remote user table,
 * with every query sent as SQL text through a SOAP proxy. On load the proxy is pointed at the
 * user's service URL, the filter combos are filled, and the grid is loaded. Each grid row carries
 * a MODE value that marks pending work: empty when loaded, "Edit" after a cell change, "Delete"
 * after the delete button, or "Add". Save turns the Edit and Delete rows into one batch of
 * statements, then reloads. Double-clicking a row either resets its password at once or picks an
 * authority code.
 */
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text;

namespace bririTro.UX_ZALTADOR
{
    public partial class COM_USER_MGM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler and null until then, so no query method can run before the
        /// control is loaded.
        /// </summary>
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Bound to the grid as its data source and replaced by every refresh, which also drops all
        /// pending MODE marks.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Supplies the service URL, the database name prefixed to every table, and the RESNO
        /// recorded as the approver on save.
        /// </summary>
        public TB_COM_USER userInfo;

        public COM_USER_MGM(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            this.userInfo = paramUserInfo;
        }

        /// <summary>
        /// Formats any value through interpolation, so null becomes an empty string, and doubles
        /// each apostrophe so the value stays inside an N'...' literal; for example O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return $"{value}".Replace("'", "''");
        }

        /// <summary>
        /// The endpoint must be set before any call, and the combos are filled before the first
        /// refresh; their EditValue is still null at that point, so the first load is unfiltered.
        /// </summary>
        private void COM_USER_MGM_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtWorkSet = new DataTable();

            COMBO_DATA_INIT();
            DATA_REFLASH();
        }

        private void COMBO_DATA_INIT()
        {
            // The entry with an empty Value means no filter, because the refresh skips a condition
            // whose EditValue formats to an empty string.
            var boolType = new[]
            {
                new { Value = "", Text = "== 사용여부 ==" },
                new { Value = "Y", Text = "사용" },
                new { Value = "N", Text = "미사용" },
            };
            CON_VALID.Properties.DataSource = boolType; // 아이템 소스를 넣어줍니다.

            var boolType2 = new[]
            {
                new { Value = "", Text = "== 승인여부 ==" },
                new { Value = "Y", Text = "승인" },
                new { Value = "N", Text = "미승인" },
            };
            CON_SIGN.Properties.DataSource = boolType2; // 아이템 소스를 넣어줍니다.

        }
        private void DATA_REFLASH()
        {
            // Empties the table the grid is currently bound to before the new result replaces it.
            dtWorkSet.Clear();
            StringBuilder sb = new StringBuilder();
            // MODE is selected as an empty string so every loaded row starts unmodified, and
            // PWD_INIT is constant text that gives each row a cell to double-click.
            sb.AppendFormat("SELECT '' AS MODE ");
            sb.AppendFormat(" , A.RESNO ");
            sb.AppendFormat(" , A.USER_NM ");
            sb.AppendFormat(" , A.DEPT_NM ");
            sb.AppendFormat(" , A.TEL_OFF ");
            sb.AppendFormat(" , A.TEL_HP ");
            sb.AppendFormat(" , A.EMAIL_ADDR ");
            sb.AppendFormat(" , A.AUTH_CD ");
            sb.AppendFormat(" , ISNULL(R3.S_NM,'') AS AUTH_NM ");
            sb.AppendFormat(" , A.REQ_DT ");
            sb.AppendFormat(" , A.SIGN_DT ");
            sb.AppendFormat(" , A.PHOTO_SIZE ");
            sb.AppendFormat(" , A.VALID_YN ");
            sb.AppendFormat(" , A.SIGN_YN ");
            sb.AppendFormat(" , '[암호초기화]' AS PWD_INIT ");
            sb.AppendFormat(" FROM  {0}..TB_IMCS_USER A (NOLOCK) ", userInfo.INFDB_NAME);
            sb.AppendFormat(" LEFT OUTER JOIN {0}..TB_IMCS_CODE R3 (NOLOCK) ON A.AUTH_CD = R3.S_CD AND R3.G_CD = N'AuthorityGroup'  ", userInfo.INFDB_NAME);
            // The always-true condition lets each optional filter below begin with AND.
            sb.AppendFormat(" WHERE 1 = 1 ");

            if (!string.IsNullOrEmpty($"{CON_SIGN.EditValue}"))
            {//승인여부
                sb.Append($" AND A.SIGN_YN = N'{SqlText(CON_SIGN.EditValue)}' ");
            }
            if (!string.IsNullOrEmpty($"{CON_VALID.EditValue}"))
            {//사용여부
                sb.Append($" AND A.VALID_YN = N'{SqlText(CON_VALID.EditValue)}' ");
            }

            // The search text is matched as a substring of six columns; typing kim adds LIKE
            // N'%kim%' for each of them, joined by OR.
            if (_CON_USER_NM.Text != "")
            {
                sb.Append(" AND ( A.RESNO LIKE N'%" + SqlText(_CON_USER_NM.Text) + "%' ");
                sb.Append("    OR A.USER_NM LIKE N'%" + SqlText(_CON_USER_NM.Text) + "%' ");
                sb.Append("    OR A.DEPT_NM LIKE N'%" + SqlText(_CON_USER_NM.Text) + "%' ");
                sb.Append("    OR A.TEL_OFF LIKE N'%" + SqlText(_CON_USER_NM.Text) + "%' ");
                sb.Append("    OR A.TEL_HP LIKE N'%" + SqlText(_CON_USER_NM.Text) + "%' ");
                sb.Append("    OR A.EMAIL_ADDR LIKE N'%" + SqlText(_CON_USER_NM.Text) + "%' )");
            }

            sb.AppendFormat(" ORDER BY A.RESNO ");

            // The result becomes the new work set and the grid is rebound to it.
            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sb.ToString());
            _MAIN_GRID.DataSource = dtWorkSet;

            sb.Clear(); sb = null;
        }

        /// <summary>
        /// Marks the selected rows, or the focused row if none are selected, for deletion; nothing
        /// happens if neither exists.
        /// </summary>
        private void DATA_DELETE()
        {
            int[] rows = masterView.GetSelectedRows();
            if (rows.Length == 0)
            {
                int row = masterView.FocusedRowHandle;
                if (row < 0) return;
                rows = new int[] { row };
            }

            masterView.BeginUpdate();
            try
            {
                // Walks backwards so removing an Add row does not shift the handles of rows still
                // to be visited.
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    int rowHandle = rows[i];
                    if (rowHandle < 0) continue;

                    string mode = masterView.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";

                    // Loaded or edited rows are only marked, so the database delete happens on
                    // save; Add rows were never stored and are removed from the table outright.
                    // Rows already marked Delete are left as they are.
                    if (mode == "" || mode == "Edit")
                    {
                        masterView.SetRowCellValue(rowHandle, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        var row = masterView.GetDataRow(rowHandle);
                        if (row != null)
                        {
                            dtWorkSet.Rows.Remove(row);
                        }
                    }
                }
            }
            finally
            {
                masterView.EndUpdate();
            }
        }

        private void DATA_SAVE()
        {
            StringBuilder sb = new StringBuilder();

            // Only Edit and Delete rows count, so a table whose only changes are Add rows gets the
            // no-data message.
            if (dtWorkSet.AsEnumerable()
                .Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete")
                .Select(s => s).Count() < 1)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.");
                return;
            }

            RTNSQL sqlReturn;
            // Every statement is appended to one batch and sent in a single call below.
            foreach (DataRow dr in dtWorkSet.Rows)
            {
                if (dr["MODE"].ToString() == "Edit")
                {
                    sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_USER  ");
                    sb.AppendLine($" SET AUTH_CD = N'{SqlText(dr["AUTH_CD"])}'");
                    sb.AppendLine($" , VALID_YN  = N'{SqlText(dr["VALID_YN"])}'");
                    sb.AppendLine($" , SIGN_YN  =  N'{SqlText(dr["SIGN_YN"])}'");
                    // SIGN_DT is stamped with the current time only when a row first becomes
                    // approved, and it is cleared when the row is set back to N.
                    sb.AppendLine($" , SIGN_DT  = CASE WHEN SIGN_DT IS NULL AND N'Y' = N'{SqlText(dr["SIGN_YN"])}' THEN GETDATE() ");
                    sb.AppendLine($"                   WHEN SIGN_DT IS NOT NULL AND N'N' = N'{SqlText(dr["SIGN_YN"])}' THEN NULL ");
                    sb.AppendLine($"                   ELSE SIGN_DT ");
                    sb.AppendLine($"              END ");
                    // The CASE reads the stored SIGN_YN from before this update, so the current
                    // user's RESNO is recorded only when the value actually changes from N to Y,
                    // and it is emptied on a change from Y to N.
                    sb.AppendLine($" , SIGN_RESNO  = CASE WHEN SIGN_YN = 'N' AND N'Y' = N'{SqlText(dr["SIGN_YN"])}' THEN N'{SqlText(this.userInfo.RESNO)}'  ");
                    sb.AppendLine($"                   WHEN SIGN_YN = 'Y' AND N'N' = N'{SqlText(dr["SIGN_YN"])}' THEN N'' ");
                    sb.AppendLine($"                   ELSE SIGN_RESNO ");
                    sb.AppendLine($"              END ");
                    sb.AppendLine(" , USER_LANGUAGE = N'KR'");
                    sb.AppendLine($" , USER_NM = N'{SqlText(dr["USER_NM"])}'");
                    sb.AppendLine($" , DEPT_NM = N'{SqlText(dr["DEPT_NM"])}'");
                    sb.AppendLine($" , TEL_OFF = N'{SqlText(dr["TEL_OFF"])}'");
                    sb.AppendLine($" , TEL_HP = N'{SqlText(dr["TEL_HP"])}'");
                    sb.AppendLine($" , EMAIL_ADDR = N'{SqlText(dr["EMAIL_ADDR"])}'");
                    sb.AppendLine($" WHERE RESNO = N'{SqlText(dr["RESNO"])}' ; ");
                }
                else if (dr["MODE"].ToString() == "Delete")
                {
                    sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..TB_IMCS_USER  ");
                    sb.AppendLine($"WHERE RESNO = N'{SqlText(dr["RESNO"])}' ; ");
                }
            }

            sqlReturn = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
            // A positive RTN_CODE counts as success and triggers a reload that clears the MODE
            // marks; on failure the marks stay, so the same save can be run again.
            if (sqlReturn.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DATA_REFLASH();
            }
            else
                XtraMessageBox.Show($"{sqlReturn.RTN_CODE}:{sqlReturn.RTN_MESSAGE}\n{sqlReturn.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Runs its own update right away, without waiting for a save; the reload after success
        /// also drops any unsaved Edit or Delete marks.
        /// </summary>
        private void DATA_CHAMGE_PWD(int CHG_ROW)
        {
            if (XtraMessageBox.Show("해당 유저의 비밀번호를 초기화 하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            string get_RESNO = masterView.GetRowCellValue(CHG_ROW, "RESNO")?.ToString() ?? "";

            StringBuilder sb = new StringBuilder();
            sb.Clear();


            sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_USER  ");
            sb.AppendLine(" SET PASSWD = PWDENCRYPT(N'0000') ");
            sb.AppendLine(" WHERE RESNO = N'" + SqlText(get_RESNO) + "' ");


            RTNSQL sqlReturn = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());

            if (sqlReturn.RTN_CODE > 0)
            {
                XtraMessageBox.Show("해당 유저의 비밀번호 초기화를 완료했습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DATA_REFLASH();

            }
            else
                XtraMessageBox.Show($"오류 : {sqlReturn.RTN_CODE}{sqlReturn.RTN_MESSAGE}\n{sqlReturn.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // Skipping the MODE column stops recursion, because setting MODE below raises this
            // event again.
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0)
                return;

            string get_MODE = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

            // A change to a row marked Delete turns it back into Edit, while an Add row keeps its
            // mode.
            if (get_MODE == "" || get_MODE == "Delete")
            {
                masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }

        }

        /// <summary>
        /// Acts on the focused column: the PWD_INIT cell resets that user's password, and the
        /// authority cells open a code picker.
        /// </summary>
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            int row = masterView.FocusedRowHandle;
            if (row < 0)
                return;

            var currentColumn = masterView.FocusedColumn;
            if (currentColumn == null)
                return;

            string field = currentColumn.FieldName;
            string mode = masterView.GetRowCellValue(row, "MODE")?.ToString() ?? "";

            if (field == "PWD_INIT")
            {
                DATA_CHAMGE_PWD(row);
            }
            else if (field == "AUTH_CD" || field == "AUTH_NM")
            {
                PARAM_POP_COMMON paramPop = new PARAM_POP_COMMON();
                // Uses the same code group that the refresh joins on to get AUTH_NM.
                paramPop.QUERY_DUMMY1 = "AuthorityGroup";
                POP2_CODE f = new POP2_CODE(this.userInfo, paramPop);
                if (DialogResult.OK == f.ShowDialog())
                {
                    // Setting AUTH_CD raises CellValueChanged, which marks the row Edit so the
                    // chosen code is written on save.
                    masterView.SetRowCellValue(row, "AUTH_CD", f.paramRtn.RTN_CD);
                    masterView.SetRowCellValue(row, "AUTH_NM", f.paramRtn.RTN_NM);
                }
            }
        }

        private void _BTN_SEL_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void _BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        private void _CON_USER_NM_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same query as the select button.
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH();
            }
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            // Only marks or removes rows in the grid; nothing reaches the database until save.
            DATA_DELETE();
        }
    }
}
