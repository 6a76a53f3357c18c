/*
 * Shows the rows of a user table in a DevExpress grid and writes the operator's grid edits back
 * through a SOAP client. The user table is joined to its reference, department, code, warehouse
 * and user-name tables. Every row carries a MODE flag. A query loads it as "". DATA_ADD sets
 * "Add", cell edits set "Edit" and DATA_DELETE sets "Delete". DATA_SAVE reads these flags to build
 * one SQL batch of INSERT, UPDATE and DELETE statements. The Load handler must run first, because
 * it creates the service client and layout manager and then runs the first query. After a
 * successful save the query runs again, which resets every flag to "".
 */
using DevExpress.Export;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.ServiceModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;

namespace bririTro.UX_ZALTADOR
{
    public partial class BASE_USER_MGM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// SOAP client created in the Load handler with the endpoint from userInfo. Every query,
        /// save and password reset goes through it, so none of them can run before Load.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// Grid data source. Each successful query replaces this reference with the returned table
        /// instead of filling the old one. The MODE column marks which rows DATA_SAVE must write.
        /// </summary>
        public DataTable dtWorkSet;

        /// <summary>
        /// Session user. It supplies the SOAP URL and the INFDB_NAME database prefix used in every
        /// statement. Its RESNO is stamped as signer, inserter and updater.
        /// </summary>
        public TB_COM_USER userInfo;

        /// <summary>
        /// Only stores the user. The service client, layout and data are created later by the Load
        /// handler.
        /// </summary>
        public BASE_USER_MGM(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            this.userInfo = paramUserInfo;
        }


        private void BASE_USER_MGM_Load(object sender, EventArgs e)
        {
            // The client is built here, not in the constructor, so it exists only once the control
            // is loaded.
            this.proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();

            // Replaces the configured endpoint address with the per-user SOAP URL before any call
            // is made.
            this.proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);


            // The layout manager is keyed by the control's class name, so one saved layout applies
            // to this control type.
            this.layoutManager = new GridLayoutManager(this.masterView, this.GetType().Name ?? "");
            // Gives dtWorkSet a non-null value before the first query replaces it.
            this.dtWorkSet = new DataTable();


            // Restores the saved column layout before any data is bound.
            this.layoutManager.LoadLayout();

            // Sets the filter sources and then runs the first query.
            this.COMBO_DATA_INIT();


        }

        /// <summary>
        /// Each entry pairs a Y or N flag with a label, and the first entry has an empty value.
        /// DATA_REFLASH adds no filter when EditValue formats as empty, so the first entry means
        /// "all".
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            var dataSource1 = new[] {
                    new { Value="", Text="== 사용여부 =="}
                    , new { Value="Y", Text="사용"}
                    , new { Value="N", Text="미사용"}
            };
            this.CON_VALID.Properties.DataSource = dataSource1;

            var dataSource2 = new[] {
                    new { Value="", Text="== 승인여부 =="}
                    , new { Value="Y", Text="승인"}
                    , new { Value="N", Text="미승인"}
            };
            this.CON_SIGN.Properties.DataSource = dataSource2;

            // Runs after both sources are set. No filter value has been chosen yet, so every user
            // except 'infadmin' is loaded.
            this.DATA_REFLASH();
        }

        /// <summary>
        /// Builds the SELECT, sends it through DBQuerySelect and binds the result. Every join is a
        /// LEFT OUTER JOIN, so users without a reference, department, code or warehouse row still
        /// appear. ISNULL turns those missing values into ''.
        /// </summary>
        private void DATA_REFLASH()
        {
            #region [+++ 조회 +++]

            StringBuilder strQuery = new StringBuilder();
            // The literal '' gives every loaded row an empty MODE, which DATA_SAVE skips until an
            // edit or delete flags it.
            strQuery.AppendLine("SELECT '' AS MODE ");
            strQuery.AppendLine(" , A.RESNO ");
            strQuery.AppendLine(" , A.USER_NM ");
            strQuery.AppendLine(" , ISNULL(A.DEPT_CD,'')  AS DEPT_CD ");
            strQuery.AppendLine(" , ISNULL(A.DEPT_NM,'')  AS DEPT_NM ");
            // DEPT_NM_REF is the department table's name, shown beside the user row's own DEPT_NM
            // copy.
            strQuery.AppendLine(" , ISNULL(D.DEPT_NM,'')  AS DEPT_NM_REF ");
            strQuery.AppendLine(" , A.TEL_OFF ");
            strQuery.AppendLine(" , A.TEL_HP ");
            strQuery.AppendLine(" , A.EMAIL_ADDR ");
            strQuery.AppendLine(" , A.AUTH_CD ");
            strQuery.AppendLine(" , ISNULL(R3.S_NM,'') AS AUTH_NM ");
            strQuery.AppendLine(" , ISNULL(AA.WH_CD,'') AS WH_CD ");
            strQuery.AppendLine(" , ISNULL(W.WH_NM,'') AS WH_NM");
            strQuery.AppendLine(" , ISNULL(AA.WH_CD_BAD,'') AS WH_CD_BAD ");
            strQuery.AppendLine(" , ISNULL(WB.WH_NM,'') AS WH_NM_BAD ");
            strQuery.AppendLine(" , A.REQ_DT ");
            strQuery.AppendLine(" , A.SIGN_DT ");
            strQuery.AppendLine(" , A.PHOTO_SIZE ");
            strQuery.AppendLine(" , A.VALID_YN ");
            strQuery.AppendLine(" , A.SIGN_YN ");
            // Constant label column. Double-clicking a cell in this column resets that row's
            // password.
            strQuery.AppendLine(" , '[암호초기화]' AS PWD_INIT ");
            strQuery.AppendLine(" , A.SIGN_RESNO ");
            strQuery.AppendLine(" , US.USER_NM   AS SIGN_USER_NM ");
            strQuery.AppendLine(" , A.INSRT_DT ");
            strQuery.AppendLine(" , A.INSRT_RESNO ");
            strQuery.AppendLine(" , UI.USER_NM AS INSRT_USER_NM ");
            strQuery.AppendLine(" , A.UPDT_DT ");
            strQuery.AppendLine(" , A.UPDT_RESNO ");
            strQuery.AppendLine(" , UU.USER_NM AS UPDT_USER_NM ");
            // Table names take the form database..table, with the database from
            // userInfo.INFDB_NAME, so one screen can point at different databases per user.
            strQuery.AppendLine("FROM  " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER A (NOLOCK) ");
            strQuery.AppendLine("  LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
            strQuery.AppendLine("  LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + "..AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
            // Limited to code group 'AuthorityGroup', the same group the authority picker opens in
            // masterView_DoubleClick.
            strQuery.AppendLine("  LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + "..TB_IMCS_CODE R3 (NOLOCK) ON A.AUTH_CD = R3.S_CD AND R3.G_CD = N'AuthorityGroup'  ");
            strQuery.AppendLine("  LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + "..AS_BASE_WH W (NOLOCK) ON AA.WH_CD = W.WH_CD ");
            strQuery.AppendLine("  LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + "..AS_BASE_WH WB (NOLOCK) ON AA.WH_CD_BAD = WB.WH_CD ");
            // The three joins to the user table resolve the inserter, updater and signer names.
            // They have no ISNULL, so an unmatched RESNO yields NULL.
            strQuery.AppendLine("  LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER UI (NOLOCK) ON A.INSRT_RESNO = UI.RESNO ");
            strQuery.AppendLine("  LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER UU (NOLOCK) ON A.UPDT_RESNO = UU.RESNO ");
            strQuery.AppendLine("  LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER US (NOLOCK) ON A.SIGN_RESNO = US.RESNO ");
            // The 'infadmin' account is always excluded, whatever filters follow.
            strQuery.AppendLine("WHERE A.RESNO != 'infadmin' ");

            // string.Format("{0}", null) returns "", so a null EditValue and the empty "all" entry
            // both skip this filter.
            if (!String.IsNullOrEmpty(string.Format("{0}", this.CON_SIGN.EditValue)))
            {
                // For a selected value Y this appends " AND A.SIGN_YN = N'Y' ".
                strQuery.AppendFormat(string.Format(" AND A.SIGN_YN = N'{0}' ", this.CON_SIGN.EditValue));
            }

            if (!String.IsNullOrEmpty(string.Format("{0}", this.CON_VALID.EditValue)))
            {
                strQuery.AppendFormat(string.Format(" AND A.VALID_YN = N'{0}' ", this.CON_VALID.EditValue));
            }

            // Text search adds one parenthesised group of nine OR'd LIKE tests, with single quotes
            // doubled. For example, "kim" becomes ISNULL(A.RESNO,'') LIKE N'%kim%' OR ... for each
            // column. The parentheses keep the ORs from escaping the AND chain above.
            if (this.TXT_SEARCH.Text.Length > 0)
            {
                strQuery.AppendLine(" AND ( ISNULL(A.RESNO,'') LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                strQuery.AppendLine("  OR   ISNULL(A.USER_NM,'') LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                strQuery.AppendLine("  OR   ISNULL(A.DEPT_CD,'') LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                strQuery.AppendLine("  OR   ISNULL(A.DEPT_NM,'') LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                strQuery.AppendLine("  OR   ISNULL(A.TEL_OFF,'') LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                strQuery.AppendLine("  OR   ISNULL(A.TEL_HP,'') LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                strQuery.AppendLine("  OR   ISNULL(A.EMAIL_ADDR,'') LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                strQuery.AppendLine("  OR   ISNULL(A.AUTH_CD,'') LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                strQuery.AppendLine("  OR   ISNULL(R3.S_NM,'') LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' ");

                strQuery.AppendLine(")");
            }

            // Appended after all optional conditions, so ORDER BY always ends the statement.
            strQuery.AppendFormat("ORDER BY A.RESNO ");


            // RTN_CODE above zero means success. Otherwise the message, code and detail are shown.
            RTNSQL rtnData = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strQuery.ToString());
            if (rtnData.RTN_CODE > 0)
            {
                // The old table is emptied and then the reference is swapped for the returned
                // table. Any unsaved flags in the old rows are lost here.
                dtWorkSet.Clear();
                dtWorkSet = rtnData.RTN_DATATABLE;
            }
            else
            {
                // On failure the method returns before rebinding, so the grid keeps its previous
                // table and rows.
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnData.RTN_CODE} : {rtnData.RTN_MESSAGE}\n{rtnData.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            this.GRID.DataSource = dtWorkSet;
            #endregion
            strQuery.Clear();

            strQuery = null;
        }

        /// <summary>
        /// Adds a blank row flagged "Add" to the current table. It relies on dtWorkSet already
        /// having the query's columns.
        /// </summary>
        private void DATA_ADD()
        {
            if (this.dtWorkSet == null) return;

            var newRow = this.dtWorkSet.NewRow();

            newRow["MODE"] = "Add";
            newRow["RESNO"] = "";
            newRow["USER_NM"] = "";
            newRow["DEPT_CD"] = "";
            newRow["DEPT_NM"] = "";
            newRow["DEPT_NM_REF"] = "";
            newRow["TEL_OFF"] = "";
            newRow["TEL_HP"] = "";
            newRow["EMAIL_ADDR"] = "";
            newRow["AUTH_CD"] = "";
            // These dates are only for display. The INSERT in DATA_SAVE writes GETDATE() for
            // REQ_DT and SIGN_DT.
            newRow["REQ_DT"] = DateTime.Now;
            newRow["SIGN_DT"] = DateTime.Now;
            // The INSERT writes 'Y' literals for VALID_YN and SIGN_YN, so changing these cells on
            // an Add row does not change what is stored.
            newRow["VALID_YN"] = "Y";
            newRow["SIGN_YN"] = "Y";
            // An empty label, so the reset text does not appear on rows that are not yet saved.
            newRow["PWD_INIT"] = "";
            newRow["WH_CD"] = "";
            newRow["WH_NM"] = "";
            newRow["WH_CD_BAD"] = "";
            newRow["WH_NM_BAD"] = "";

            this.dtWorkSet.Rows.Add(newRow);

            // Focuses the last row in the view so the operator can start typing into the new row.
            masterView.FocusedRowHandle = masterView.RowCount - 1;
        }

        /// <summary>
        /// Rows that are already saved are only flagged "Delete", and DATA_SAVE issues the DELETE
        /// later. Rows that are still "Add" never reached the database, so they are removed from
        /// the table at once.
        /// </summary>
        private void DATA_DELETE()
        {
            // 선택된 행 index 목록(뷰 기준). 없으면 포커스 행 1개만 삭제
            int[] selected = masterView.GetSelectedRows();
            // Falls back to the focused row when nothing is selected, and does nothing when there
            // is no valid focused row.
            if (selected.Length == 0)
            {
                int focused = masterView.FocusedRowHandle;
                if (focused < 0) return;
                selected = new int[] { focused };
            }

            // Suspends repainting while several rows change. The finally block always resumes it.
            masterView.BeginUpdate();
            try
            {
                // Walks the array from the end. When the handles are in ascending order, removing
                // an Add row only shifts rows that were already handled.
                for (int i = selected.Length - 1; i >= 0; i--)
                {
                    int viewIndex = selected[i];
                    if (viewIndex < 0) continue;

                    string mode = masterView.GetRowCellValue(viewIndex, "MODE")?.ToString() ?? "";

                    // Setting MODE through the view raises CellValueChanged, but that handler
                    // returns early for the MODE column, so the flag stays "Delete".
                    if (mode == "" || mode == "Edit")
                    {
                        // Delete 플래그만 설정
                        masterView.SetRowCellValue(viewIndex, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        // 실제 DataTable 행 가져오기
                        DataRow row = masterView.GetDataRow(viewIndex);
                        if (row != null)
                        {
                            // The removed row has no MODE flag left to save, so DATA_SAVE never
                            // sends an INSERT for it.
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


        /// <summary>
        /// Concatenates the statements for every flagged row into one string and sends it in a
        /// single DBQueryExcute call. On success the data is re-queried, which clears all flags. On
        /// failure the flags stay, so the operator can correct the data and save again.
        /// </summary>
        private void DATA_SAVE()
        {
            StringBuilder strQuery = new StringBuilder();

            // Stops with a notice when no row is flagged "Edit", "Delete" or "Add". Rows with MODE
            // "" are never written.
            if (this.dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            foreach (DataRow dr in this.dtWorkSet.Rows)
            {
                if (dr["MODE"].ToString() == "Edit")
                {
                    // Edit updates the user row and then inserts or updates its reference row.
                    strQuery.AppendLine("UPDATE " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER  ");
                    strQuery.AppendLine("SET AUTH_CD  = N'" + dr["AUTH_CD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(" ,  VALID_YN = N'" + dr["VALID_YN"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(" ,  SIGN_YN  = N'" + dr["SIGN_YN"].ToString().Replace("'", "''") + "'");
                    // SIGN_DT rules. A NULL date with Y becomes now. An existing date with N
                    // becomes NULL. Otherwise the date is kept, so re-approving keeps the first
                    // approval time.
                    strQuery.AppendLine(" ,  SIGN_DT  = CASE WHEN SIGN_DT IS NULL AND N'Y' = N'" + dr["SIGN_YN"].ToString().Replace("'", "''") + "' THEN GETDATE() ");
                    strQuery.AppendLine("                    WHEN SIGN_DT IS NOT NULL AND N'N' = N'" + dr["SIGN_YN"].ToString().Replace("'", "''") + "' THEN NULL ");
                    strQuery.AppendLine("                    ELSE SIGN_DT  ");
                    strQuery.AppendLine("               END ");
                    // SIGN_RESNO rules. With Y and a different stored signer, the current user is
                    // stored. With N and a non-empty signer, '' is stored. Anything else takes the
                    // ELSE branch and stores the current user. A NULL SIGN_RESNO makes both
                    // comparisons unknown, so it always takes the ELSE branch.
                    strQuery.AppendLine(" ,  SIGN_RESNO  = CASE WHEN SIGN_RESNO != '" + this.userInfo.RESNO + "' AND  N'Y' = N'" + dr["SIGN_YN"].ToString().Replace("'", "''") + "' THEN N'" + this.userInfo.RESNO + "'  ");
                    strQuery.AppendLine("                       WHEN SIGN_RESNO != '' AND N'N' = N'" + dr["SIGN_YN"].ToString().Replace("'", "''") + "' THEN N'' ");
                    strQuery.AppendLine("                       ELSE N'" + this.userInfo.RESNO + "' ");
                    strQuery.AppendLine("               END ");
                    // Every edit resets the language to KR.
                    strQuery.AppendLine(" ,  USER_LANGUAGE = N'KR'");
                    strQuery.AppendLine(" ,  USER_NM = N'" + dr["USER_NM"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(" ,  DEPT_CD = N'" + dr["DEPT_CD"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(" ,  DEPT_NM = N'" + dr["DEPT_NM"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(" ,  TEL_OFF = N'" + dr["TEL_OFF"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(" ,  TEL_HP = N'" + dr["TEL_HP"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(" ,  EMAIL_ADDR = N'" + dr["EMAIL_ADDR"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(" ,  UPDT_DT = GETDATE() ");
                    strQuery.AppendLine(" ,  UPDT_RESNO = '" + userInfo.RESNO + "' ");
                    strQuery.AppendLine(" WHERE RESNO = N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ; ");
                    // A loaded row may have no reference row, because the query uses a LEFT JOIN.
                    // The IF NOT EXISTS test creates that row on the first edit and updates it
                    // afterwards.
                    strQuery.AppendLine("IF NOT EXISTS(SELECT 1 FROM " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER_REF (NOLOCK) WHERE  RESNO = N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ) ");
                    strQuery.AppendLine("BEGIN");
                    strQuery.AppendLine("INSERT INTO " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER_REF ");
                    strQuery.AppendLine("( RESNO ");
                    strQuery.AppendLine(", DEPT_CD ");
                    strQuery.AppendLine(", WH_CD ");
                    strQuery.AppendLine(", WH_CD_BAD ");
                    strQuery.AppendLine(") VALUES ");
                    strQuery.AppendLine("( N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(", N'" + dr["DEPT_CD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(", N'" + dr["WH_CD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(", N'" + dr["WH_CD_BAD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(") ;");
                    strQuery.AppendLine("END");
                    strQuery.AppendLine("ELSE");
                    strQuery.AppendLine("BEGIN");
                    strQuery.AppendLine("UPDATE " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER_REF ");
                    strQuery.AppendLine("SET DEPT_CD = N'" + dr["DEPT_CD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(" ,  WH_CD = N'" + dr["WH_CD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(" ,  WH_CD_BAD = N'" + dr["WH_CD_BAD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine("WHERE RESNO = N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ;");
                    strQuery.AppendLine("END");


                }
                else if (dr["MODE"].ToString() == "Delete")
                {
                    // Removes the user row and its reference row by RESNO in one step of the
                    // batch.
                    strQuery.AppendLine("DELETE FROM " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER  ");
                    strQuery.AppendLine("WHERE RESNO = N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ; ");

                    strQuery.AppendLine("DELETE FROM " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER_REF  ");
                    strQuery.AppendLine("WHERE RESNO = N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ; ");

                }
                else if (dr["MODE"].ToString() == "Add")
                {
                    // The column list and the VALUES list are positional, so a column added here
                    // needs its value at the same position below.
                    strQuery.AppendLine("INSERT INTO " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER ");
                    strQuery.AppendLine("( RESNO ");
                    strQuery.AppendLine(", PASSWD ");
                    strQuery.AppendLine(", USER_NM ");
                    strQuery.AppendLine(", DEPT_CD ");
                    strQuery.AppendLine(", DEPT_NM ");
                    strQuery.AppendLine(", TEL_OFF ");
                    strQuery.AppendLine(", TEL_HP ");
                    strQuery.AppendLine(", EMAIL_ADDR ");
                    strQuery.AppendLine(", USER_LANGUAGE ");
                    strQuery.AppendLine(", AUTH_CD ");
                    strQuery.AppendLine(", REQ_DT ");
                    strQuery.AppendLine(", SIGN_DT ");
                    strQuery.AppendLine(", SIGN_RESNO ");
                    strQuery.AppendLine(", FAVORITE_CD ");
                    strQuery.AppendLine(", LASTLOG_TIME ");
                    strQuery.AppendLine(", LOGIN_TIMES ");
                    strQuery.AppendLine(", COM_NM ");
                    strQuery.AppendLine(", EMP_NO ");
                    strQuery.AppendLine(", LOGIN_PERMISSION ");
                    strQuery.AppendLine(", COM_CD ");
                    strQuery.AppendLine(", LAST_CHANGEPW_DT ");
                    strQuery.AppendLine(", VALID_YN ");
                    strQuery.AppendLine(", PHOTO_DATA ");
                    strQuery.AppendLine(", PHOTO_SIZE ");
                    strQuery.AppendLine(", SIGN_YN ");
                    strQuery.AppendLine(", INSRT_DT ");
                    strQuery.AppendLine(", INSRT_RESNO ");
                    strQuery.AppendLine(") VALUES ");
                    strQuery.AppendLine("( N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ");
                    // The initial password is the PWDENCRYPT hash of the RESNO itself, the same
                    // value that DATA_CHAMGE_PWD writes on reset.
                    strQuery.AppendLine(", PWDENCRYPT(N'" + dr["RESNO"].ToString().Replace("'", "''") + "') ");
                    strQuery.AppendLine(", N'" + dr["USER_NM"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(", N'" + dr["DEPT_CD"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(", N'" + dr["DEPT_NM"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(", N'" + dr["TEL_OFF"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(", N'" + dr["TEL_HP"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(", N'" + dr["EMAIL_ADDR"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(", 'KR' ");
                    strQuery.AppendLine(", N'" + dr["AUTH_CD"].ToString().Replace("'", "''") + "' ");
                    // REQ_DT and SIGN_DT are both now, and SIGN_RESNO is the current user, so new
                    // users are stored as already approved.
                    strQuery.AppendLine(", GETDATE() ");
                    strQuery.AppendLine(", GETDATE() ");
                    strQuery.AppendLine(", N'" + this.userInfo.RESNO + "' ");
                    // From here the values are FAVORITE_CD NULL, LASTLOG_TIME now, LOGIN_TIMES 1,
                    // and NULL for COM_NM, EMP_NO, LOGIN_PERMISSION, COM_CD and LAST_CHANGEPW_DT.
                    strQuery.AppendLine(", NULL ");
                    strQuery.AppendLine(", GETDATE() ");
                    strQuery.AppendLine(", 1 ");
                    strQuery.AppendLine(", NULL ");
                    strQuery.AppendLine(", NULL ");
                    strQuery.AppendLine(", NULL ");
                    strQuery.AppendLine(", NULL ");
                    strQuery.AppendLine(", NULL ");
                    // VALID_YN is 'Y', PHOTO_DATA NULL, PHOTO_SIZE 0 and SIGN_YN 'Y', regardless
                    // of the grid cells.
                    strQuery.AppendLine(", 'Y' ");
                    strQuery.AppendLine(", NULL ");
                    strQuery.AppendLine(", 0 ");
                    strQuery.AppendLine(", 'Y' ");
                    strQuery.AppendLine(", GETDATE() ");
                    strQuery.AppendLine(", N'" + this.userInfo.RESNO + "' ");
                    strQuery.AppendLine(") ; ");

                    // If a reference row with this RESNO already exists, the ELSE branch
                    // overwrites it instead of inserting a second row.
                    strQuery.AppendLine("IF NOT EXISTS(SELECT 1 FROM " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER_REF (NOLOCK) WHERE  RESNO = N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ) ");
                    strQuery.AppendLine("BEGIN");
                    strQuery.AppendLine("INSERT INTO " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER_REF ");
                    strQuery.AppendLine("( RESNO ");
                    strQuery.AppendLine(", DEPT_CD ");
                    strQuery.AppendLine(", WH_CD ");
                    strQuery.AppendLine(", WH_CD_BAD ");
                    strQuery.AppendLine(") VALUES ");
                    strQuery.AppendLine("( N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ");
                    strQuery.AppendLine(", N'" + dr["DEPT_CD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(", N'" + dr["WH_CD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(", N'" + dr["WH_CD_BAD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(") ;");
                    strQuery.AppendLine("END");
                    strQuery.AppendLine("ELSE BEGIN");
                    strQuery.AppendLine("UPDATE " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER_REF ");
                    strQuery.AppendLine("SET DEPT_CD = N'" + dr["DEPT_CD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(" ,  WH_CD = N'" + dr["WH_CD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine(" ,  WH_CD_BAD = N'" + dr["WH_CD_BAD"].ToString().Replace("'", "''") + "'");
                    strQuery.AppendLine("WHERE RESNO = N'" + dr["RESNO"].ToString().Replace("'", "''") + "' ;");
                    strQuery.AppendLine("END");
                }
            }

            RTNSQL rtnData = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), strQuery.ToString());

            if (rtnData.RTN_CODE > 0)
            {
                // Re-querying replaces the table, so every row returns with MODE "" and the grid
                // shows the stored state.
                this.DATA_REFLASH();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnData.RTN_CODE}:{rtnData.RTN_MESSAGE}\n{rtnData.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        /// <summary>
        /// Exports the grid to an .xlsx file in the Downloads folder and opens it. The name is the
        /// active document's caption, or the class name when there is none. Characters that are
        /// invalid in file names become '-', and a yyMMdd HHmmss stamp follows the name, so each
        /// export gets its own file.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                // 1) 파일 경로 (현재 문서 캡션으로 파일명 생성)
                string docName = "";
                var dm = DevExpress.XtraBars.Docking2010.DocumentManager.FromControl(this);
                if (dm != null && dm.View.ActiveDocument != null)
                {
                    docName = dm.View.ActiveDocument.Caption;
                }

                string sheetAndFile = string.IsNullOrEmpty(docName)
                    ? GetType().Name
                    : docName;

                // 파일명으로 사용할 수 없는 문자 제거
                foreach (char c in Path.GetInvalidFileNameChars())
                    sheetAndFile = sheetAndFile.Replace(c, '-');

                // 문서명 + 날짜시각 형식으로 파일명 생성
                string filePath = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", sheetAndFile, DateTime.Now)
                );

                // 2) 엑셀 저장 옵션
                var xlsxOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();

                // WYSIWYG exports the grid as it is displayed, including column order and
                // visibility.
                xlsxOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;

                // 시트명/눈금선
                xlsxOptions.ShowGridLines = true;
                // The sheet uses the same cleaned name as the file.
                xlsxOptions.SheetName = sheetAndFile;

                // 3) 저장
                GRID.ExportToXlsx(filePath, xlsxOptions);

                // 4) 저장 후 열기
                Process.Start(filePath);
            }
            catch (Exception ex)
            {
                // Any failure in building the path, exporting or opening the file ends up in this
                // message.
                DevExpress.XtraEditors.XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                                                           "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the current column layout through the manager created in the Load handler.
        /// </summary>
        private void GRID_SAVE()
        {
            this.layoutManager.SaveLayout();
        }

        /// <summary>
        /// Resets the layout through the same manager.
        /// </summary>
        private void GRID_CLEAR()
        {
            this.layoutManager.ResetLayout();
        }

        /// <summary>
        /// Resets the row's password to the PWDENCRYPT hash of its RESNO at once, outside the save
        /// batch and with no confirmation.
        /// </summary>
        private void DATA_CHAMGE_PWD(int CHG_ROW)
        {
            string resno = masterView.GetRowCellValue(CHG_ROW, "RESNO")?.ToString() ?? "";

            StringBuilder strQuery = new StringBuilder();
            strQuery.Clear();
            strQuery.AppendLine("UPDATE " + this.userInfo.INFDB_NAME + "..TB_IMCS_USER  ");
            strQuery.AppendLine(" SET PASSWD = PWDENCRYPT(N'" + resno.Replace("'", "''") + "') ");
            strQuery.AppendLine(" WHERE RESNO = N'" + resno.Replace("'", "''") + "' ");

            RTNSQL rtnData = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), strQuery.ToString());

            if (rtnData.RTN_CODE > 0)
            {
                // Re-queries only when no row carries a pending flag. A refresh replaces the table
                // and would discard unsaved edits.
                if (!this.dtWorkSet.AsEnumerable().Any(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add"))
                {
                    this.DATA_REFLASH();
                }
            }
            else
            {
                XtraMessageBox.Show($"{rtnData.RTN_CODE}{rtnData.RTN_MESSAGE}\n{rtnData.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Flags a row "Edit" when any cell other than MODE changes. "Add" rows stay "Add" so they
        /// are still inserted. A "Delete" row turns back into "Edit" when it is edited. Changes to
        /// MODE itself are ignored, so the flags set by DATA_DELETE stay, and negative row handles
        /// are skipped.
        /// </summary>
        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0)
            {
                return;
            }

            string mode = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";
            if (mode == "" || mode == "Delete")
            {
                masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// Acts on the focused column. It either resets the password or opens a picker, and writes
        /// the picked code and name into the row. Those writes go through CellValueChanged and so
        /// flag the row "Edit".
        /// </summary>
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            int CHG_ROW = masterView.FocusedRowHandle;
            if (CHG_ROW < 0) return;

            var col = masterView.FocusedColumn;
            if (col == null) return;

            string fieldName = col.FieldName;
            string MODE = masterView.GetRowCellValue(CHG_ROW, "MODE")?.ToString() ?? "";

            // === [암호 초기화] ===
            if (fieldName == "PWD_INIT")
            {
                DATA_CHAMGE_PWD(CHG_ROW);
            }

            // === [부서 선택] ===
            else if (fieldName == "DEPT_CD" || fieldName == "DEPT_NM" || fieldName == "DEPT_NM_REF")
            {
                // On OK the picked name fills both DEPT_NM and DEPT_NM_REF. Cancelling clears all
                // three department cells.
                PARAM_POP_COMMON PARAM_POP_COMMON1 = new PARAM_POP_COMMON();
                POP_DEPT POP_DEPT1 = new POP_DEPT(userInfo, PARAM_POP_COMMON1, false);

                if (DialogResult.OK == POP_DEPT1.ShowDialog())
                {
                    masterView.SetRowCellValue(CHG_ROW, "DEPT_CD", POP_DEPT1.paramRtn.RTN_CD);
                    masterView.SetRowCellValue(CHG_ROW, "DEPT_NM", POP_DEPT1.paramRtn.RTN_NM);
                    masterView.SetRowCellValue(CHG_ROW, "DEPT_NM_REF", POP_DEPT1.paramRtn.RTN_NM);
                }
                else
                {
                    masterView.SetRowCellValue(CHG_ROW, "DEPT_CD", "");
                    masterView.SetRowCellValue(CHG_ROW, "DEPT_NM", "");
                    masterView.SetRowCellValue(CHG_ROW, "DEPT_NM_REF", "");
                }
            }

            // === [권한 선택] ===
            else if (fieldName == "AUTH_CD" || fieldName == "AUTH_NM")
            {
                PARAM_POP_COMMON pOp = new PARAM_POP_COMMON();
                // Opens the code picker in the same 'AuthorityGroup' group that the query joins
                // for AUTH_NM.
                pOp.QUERY_DUMMY1 = "AuthorityGroup";

                POP2_CODE POP2_CODE1 = new POP2_CODE(userInfo, pOp);

                if (DialogResult.OK == POP2_CODE1.ShowDialog())
                {
                    masterView.SetRowCellValue(CHG_ROW, "AUTH_CD", POP2_CODE1.paramRtn.RTN_CD);
                    masterView.SetRowCellValue(CHG_ROW, "AUTH_NM", POP2_CODE1.paramRtn.RTN_NM);
                }
                else
                {
                    masterView.SetRowCellValue(CHG_ROW, "AUTH_CD", "");
                    masterView.SetRowCellValue(CHG_ROW, "AUTH_NM", "");
                }
            }

            else if (fieldName == "WH_CD" || fieldName == "WH_NM")
            {
                // The same warehouse picker serves WH_CD here and WH_CD_BAD below. Only the target
                // columns differ, and cancelling clears them.
                PARAM_POP_COMMON pOp = new PARAM_POP_COMMON();

                POP_WH POP_WH1 = new POP_WH(userInfo, pOp);

                if (DialogResult.OK == POP_WH1.ShowDialog())
                {
                    masterView.SetRowCellValue(CHG_ROW, "WH_CD", POP_WH1.paramRtn.RTN_CD);
                    masterView.SetRowCellValue(CHG_ROW, "WH_NM", POP_WH1.paramRtn.RTN_NM);
                }
                else
                {
                    masterView.SetRowCellValue(CHG_ROW, "WH_CD", "");
                    masterView.SetRowCellValue(CHG_ROW, "WH_NM", "");
                }
            }

            else if (fieldName == "WH_CD_BAD" || fieldName == "WH_NM_BAD")
            {
                // Fills the WH_CD_BAD and WH_NM_BAD columns from the same picker.
                PARAM_POP_COMMON pOp = new PARAM_POP_COMMON();

                POP_WH POP_WH1 = new POP_WH(userInfo, pOp);

                if (DialogResult.OK == POP_WH1.ShowDialog())
                {
                    masterView.SetRowCellValue(CHG_ROW, "WH_CD_BAD", POP_WH1.paramRtn.RTN_CD);
                    masterView.SetRowCellValue(CHG_ROW, "WH_NM_BAD", POP_WH1.paramRtn.RTN_NM);
                }
                else
                {
                    masterView.SetRowCellValue(CHG_ROW, "WH_CD_BAD", "");
                    masterView.SetRowCellValue(CHG_ROW, "WH_NM_BAD", "");
                }
            }
        }
        /// <summary>
        /// Re-runs the query with the current filters.
        /// </summary>
        private void _BTN_SEL_Click(object sender, EventArgs e)
        {
            this.DATA_REFLASH();
        }

        /// <summary>
        /// Writes all flagged rows.
        /// </summary>
        private void _BTN_SAVE_Click(object sender, EventArgs e)
        {
            this.DATA_SAVE();
        }

        /// <summary>
        /// Pressing Enter in the search box re-runs the query.
        /// </summary>
        private void _CON_USER_NM_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.DATA_REFLASH();
            }
        }

        /// <summary>
        /// Removes or flags the selected rows.
        /// </summary>
        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            this.DATA_DELETE();
        }

        /// <summary>
        /// Appends a blank "Add" row.
        /// </summary>
        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            this.DATA_ADD();
        }

        /// <summary>
        /// RESNO is the key in every WHERE clause of the save and password-reset statements, so it
        /// can be edited only on rows flagged "Add".
        /// </summary>
        private void masterView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (v != null)
            {
                if (v.FocusedColumn.FieldName == "RESNO")
                {
                    var dr = v.GetDataRow(v.FocusedRowHandle);
                    if (dr != null)
                    {
                        var MODE = ConvertX.ToString(dr["MODE"]);
                        if (MODE != "Add")
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Created in the Load handler and used by GRID_SAVE and GRID_CLEAR.
        /// </summary>
        private GridLayoutManager layoutManager;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.LookUpEdit CON_SIGN;
        private DevExpress.XtraEditors.LookUpEdit CON_VALID;
        /// <summary>
        /// Grid column fields share their names with the DataTable columns that the query returns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM_REF;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn TEL_OFF;
        private DevExpress.XtraGrid.Columns.GridColumn TEL_HP;
        private DevExpress.XtraGrid.Columns.GridColumn EMAIL_ADDR;
        private DevExpress.XtraGrid.Columns.GridColumn AUTH_CD;
        private DevExpress.XtraGrid.Columns.GridColumn AUTH_NM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_BAD;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_BAD;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_DT;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_DT;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_YN;
        private DevExpress.XtraGrid.Columns.GridColumn VALID_YN;
        private DevExpress.XtraGrid.Columns.GridColumn PWD_INIT;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_EmailAddr;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_SignYn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_ValidYn;
        private DevExpress.XtraLayout.LayoutControl BASE_USER_MGMlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem CON_SIGNitem;
        private DevExpress.XtraLayout.LayoutControlItem CON_VALIDitem;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_USER_NM;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
