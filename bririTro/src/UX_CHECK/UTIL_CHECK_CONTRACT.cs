/*
 * A DevExpress user control that lists, edits and saves contract records through a SOAP query
 * service. On Load it creates the service client, loads the list of valid users, restores the
 * saved grid layout, sets default search dates and runs the first query. Each grid row carries a
 * MODE value: blank when loaded, and "Add", "Edit" or "Delete" once the user changes it. Adding,
 * deleting and editing cells only set that mark. Saving turns the marked rows into one SQL batch
 * and then queries again. The user table (dtUser) feeds the manager lookups, the department list
 * and the logic that keeps a row's department and manager in step.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_ASCOSTEL;
using bririTro.UX_POP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_CHECK
{
    /// <summary>
    /// All data access builds SQL text by hand and sends it through proxyService; table names are
    /// prefixed with userInfo.INFDB_NAME.
    /// </summary>
    public class UTIL_CHECK_CONTRACT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load and pointed at userInfo.SERVICE_URL_SOAP. Every query goes through
        /// DBQuerySelect or DBQueryExcuteAsync, together with the object returned by
        /// AES_IMCS.GetSECObject().
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;

        /// <summary>
        /// The grid's data source. Each successful query replaces it with a new table, so MODE
        /// marks that were not saved are gone after a refresh. It starts as an empty table with no
        /// MODE column, which makes add, delete and save refuse to run until a query has succeeded.
        /// </summary>
        public DataTable dtWorkSet = null;
        /// <summary>
        /// Valid users with RESNO, USER_NM and DEPT_CD among their columns. It is shared by the
        /// search lookup, the grid's manager lookup, the department list, GET_USER_DEPT and the
        /// filter in ShownEditor.
        /// </summary>
        public DataTable dtUser = null;
        /// <summary>
        /// Distinct DEPT_CD and DEPT_NM pairs taken from dtUser, used as the data source of the
        /// department column.
        /// </summary>
        public DataTable dtDept = null;
        /// <summary>
        /// Supplies SERVICE_URL_SOAP, INFDB_NAME, AUTH_CD and RESNO. Every query and every save
        /// depends on it, so it must not be null by the time Load runs.
        /// </summary>
        public TB_COM_USER userInfo = null;
        /// <summary>
        /// Only its DEPT_CD column is read. It limits which users and contracts are shown when
        /// AUTH_CD is not in the permitted lists.
        /// </summary>
        private DataRow userInfoMore = null;
        /// <summary>
        /// Saves and restores masterView's layout under the class name given in Load.
        /// </summary>
        GridLayoutManager layoutManager;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the user only after InitializeComponent; nothing here uses it until the Load
        /// event.
        /// </summary>
        public UTIL_CHECK_CONTRACT(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// True only while DATA_REFLASH_FORM binds new data, so that masterView_CellValueChanged
        /// does not mark loaded rows as "Edit".
        /// </summary>
        bool isBinding = false;

        /// <summary>
        /// The order of calls matters. The proxy must exist before USER_LOAD and DATA_REFLASH call
        /// it. userInfoMore must be set before USER_LOAD reads its DEPT_CD. The lookups are filled
        /// before the first query so that manager names display when the grid binds.
        /// </summary>
        private void UTIL_CHECK_CONTRACT_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");
            dtWorkSet = new DataTable();
            dtUser = new DataTable();
            dtDept = new DataTable();
            // The layout is restored before any data is bound, so the first result appears in the
            // saved column arrangement.
            layoutManager.LoadLayout();
            SET_SEARCH_DEFAULT();
            USER_LOAD();
            DATA_REFLASH();
        }

        /// <summary>
        /// Sets the registration date range to run from 1 January of the current year through
        /// today, and clears the name, free-text and manager filters.
        /// </summary>
        private void SET_SEARCH_DEFAULT()
        {
            DateTime today = DateTime.Today;
            DE_FROM.DateTime = new DateTime(today.Year, 1, 1);
            DE_TO.DateTime = today;
            TX_CONTRACT_NM.Text = "";
            TX_SEARCH.Text = "";
            // A null manager shows the lookup's NullText ("전체"), and DATA_REFLASH_FORM then leaves
            // out the manager condition.
            LK_MANAGER.EditValue = null;
            
        }

        // SQL 문자열 리터럴용 작은따옴표 이스케이프
        private static string SQL_TEXT(string value)
        {
            // Doubles every single quote and turns null into an empty string. For example, it's
            // becomes it''s, which stays one literal inside '...' in SQL. The same quoting works
            // in DataView RowFilter expressions.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Loads valid users, ordered by RESNO, and binds them to both manager lookups and the
        /// department list.
        /// </summary>
        private void USER_LOAD()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT RESNO, USER_NM, ISNULL(DEPT_CD,'') AS DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ");
            sb.AppendLine("ISNULL(TEL_HP,'') AS TEL_HP, ISNULL(EMAIL_ADDR,'') AS EMAIL_ADDR, ");
            sb.AppendLine("ISNULL(AUTH_CD,'') AS AUTH_CD, ISNULL(VALID_YN,'N') AS VALID_YN ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER (NOLOCK) ");
            sb.AppendLine("WHERE ISNULL(VALID_YN,'N') = 'Y' ");

            // When AUTH_CD is none of AU00, AU10, AU20, AU30, AU50 or AU70, only users whose
            // DEPT_CD matches the current user's DEPT_CD are listed.
            if (!(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50"
                || userInfo.AUTH_CD == "AU70"))
            {
                sb.AppendLine($"AND ISNULL(DEPT_CD, '') = '{SQL_TEXT(ConvertX.ToString(userInfoMore["DEPT_CD"]))}' ");
            }

            sb.AppendLine("ORDER BY RESNO ");

            // An RTN_CODE greater than zero means success, and RTN_DATATABLE then holds the rows.
            // On failure, RTN_MESSAGE and RTN_DETAIL are shown.
            RTNSQL returnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());

            if (returnSQL.RTN_CODE > 0)
            {
                // The field now points to a new table. The data sources below are assigned
                // afterwards, so they bind to this new table and not to the old one.
                dtUser = returnSQL.RTN_DATATABLE;
            }
            else
            {
                // On failure the current table is emptied, and the lookups below are bound to that
                // empty table.
                dtUser.Clear();
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", returnSQL.RTN_CODE, returnSQL.RTN_MESSAGE, returnSQL.RTN_DETAIL),
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // 조회 조건 담당자
            LK_MANAGER.Properties.DataSource = dtUser;

            // 코드도움 담당자
            RI_MANAGER_RESNO.DataSource = dtUser;
            // When the very first query fails, dtUser is the empty table created in Load and has
            // no DEPT_CD column. A RowFilter on it would throw, so dtDept stays empty instead.
            if (dtUser.Columns.Contains("DEPT_CD"))
            {
                // Blank departments are dropped and the rest sorted by name. ToTable(true, ...)
                // then keeps distinct pairs, so three users in one department and one user in
                // another give two rows.
                DataView dv = new DataView(dtUser) { RowFilter = "DEPT_CD <> ''", Sort = "DEPT_NM" };
                dtDept = dv.ToTable(true, "DEPT_CD", "DEPT_NM");
            }
            RI_DEPT_CD.DataSource = dtDept;

            sb.Clear();
            sb = null;
        }

        // 미저장 변경 여부
        private bool HAS_CHANGES()
        {
            if (dtWorkSet == null || !dtWorkSet.Columns.Contains("MODE")) return false;
            return dtWorkSet.Rows.Cast<DataRow>().Any(r =>
            {
                string mode = ConvertX.ToString(r["MODE"]);
                return mode == "Add" || mode == "Edit" || mode == "Delete";
            });
        }

        // 조회
        private void DATA_REFLASH()
        {
            DATA_REFLASH_FORM(true);
        }

        /// <summary>
        /// checkChanges is false only after a successful save, when the marks have already been
        /// written and no prompt is needed.
        /// </summary>
        private void DATA_REFLASH_FORM(bool checkChanges)
        {
            // Closing the editor first commits the cell being typed in. Its CellValueChanged marks
            // the row before HAS_CHANGES looks at it.
            masterView.CloseEditor();

            if (checkChanges && HAS_CHANGES())
            {
                DialogResult answer = XtraMessageBox.Show("저장하지 않은 변경 사항이 있습니다.\n조회하면 변경 내용이 사라집니다. 계속하시겠습니까?",
                    "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer != DialogResult.Yes) return;
            }

            // DateEdit.DateTime reads as DateTime.MinValue when the editor is empty, so the order
            // check runs only when both dates are set.
            if (DE_FROM.DateTime != DateTime.MinValue && DE_TO.DateTime != DateTime.MinValue && DE_FROM.DateTime > DE_TO.DateTime)
            {
                XtraMessageBox.Show("등록일자 시작일이 종료일보다 늦습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                // The focused contract number is remembered so that focus can return to it after
                // rebinding. Unsaved added rows have a blank number and are not looked up again.
                string prevKey = ConvertX.ToString(masterView.GetFocusedRowCellValue("CONTRACT_NB"));

                StringBuilder sb = new StringBuilder();
                // The constant blank MODE column gives each loaded row an empty mark and a MODE
                // column that add, delete, save and HAS_CHANGES rely on.
                sb.AppendLine("SELECT '' AS MODE ");
                sb.AppendLine(", A.CONTRACT_NB ");
                // REG_DT, FROM_DT and TO_DT are converted from text with style 112 (yyyymmdd). A
                // value that cannot be converted becomes NULL, so the grid shows an empty date.
                sb.AppendLine(", TRY_CONVERT(DATETIME, A.REG_DT, 112) AS REG_DT ");
                sb.AppendLine(", TRY_CONVERT(DATETIME, A.FROM_DT, 112) AS FROM_DT ");
                sb.AppendLine(", TRY_CONVERT(DATETIME, A.TO_DT, 112) AS TO_DT ");
                sb.AppendLine(", A.CONTRACT_NM ");
                sb.AppendLine(", ISNULL(A.MANAGER_RESNO, '') AS MANAGER_RESNO ");
                // DEPT_CD and DEPT_NM come from the manager's user record through the LEFT JOIN,
                // not from the contract table. A contract with no manager or an unknown manager
                // gets ''.
                sb.AppendLine(", ISNULL(U.DEPT_CD, '') AS DEPT_CD ");
                sb.AppendLine(", ISNULL(U.DEPT_NM, '') AS DEPT_NM ");
                sb.AppendLine(", ISNULL(A.ZIP_CD, '') AS ZIP_CD ");
                sb.AppendLine(", ISNULL(A.ADD_DC, '') AS ADD_DC ");
                sb.AppendLine(", ISNULL(A.REMARK_DC, '') AS REMARK_DC ");
                sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT A (NOLOCK) ");
                sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + "..[TB_IMCS_USER] U (NOLOCK) ON A.MANAGER_RESNO = U.RESNO");
                sb.AppendLine("WHERE 1 = 1 ");

                // When AUTH_CD is none of AU00, AU10, AU20, AU30, AU40 or AU70, only contracts
                // whose manager's department matches the user's DEPT_CD are returned. Contracts
                // without a manager carry '' and so fail the match unless that DEPT_CD is blank.
                if (!(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40"
                    || userInfo.AUTH_CD == "AU70"))
                {
                    sb.AppendLine($"  AND ISNULL(U.DEPT_CD, '') = '{SQL_TEXT(ConvertX.ToString(userInfoMore["DEPT_CD"]))}' ");
                }

                // REG_DT is compared here as stored text, not as the converted DATETIME. The bound
                // is the 8-character string from ConvertX.ToDatetimeString8, the same form that
                // save writes.
                if (DE_FROM.EditValue != null && DE_FROM.DateTime != DateTime.MinValue)
                {
                    sb.AppendLine("AND A.REG_DT >= N'" + ConvertX.ToDatetimeString8(DE_FROM.DateTime) + "' ");
                }
                if (DE_TO.EditValue != null && DE_TO.DateTime != DateTime.MinValue)
                {
                    sb.AppendLine("AND A.REG_DT <= N'" + ConvertX.ToDatetimeString8(DE_TO.DateTime) + "' ");
                }
                // The name filter uses the LIKE pattern built by ConvertX.ConditionContain, and
                // only when the trimmed text is not empty.
                if (ConvertX.ToStringTrim(TX_CONTRACT_NM.Text) != "")
                {
                    sb.AppendLine("AND A.CONTRACT_NM LIKE N'" + ConvertX.ConditionContain(TX_CONTRACT_NM.Text) + "' ");
                }
                // Matches one manager exactly by RESNO, and only when the lookup holds a non-blank
                // value.
                if (LK_MANAGER.EditValue != null && ConvertX.ToStringTrim(LK_MANAGER.EditValue) != "")
                {
                    sb.AppendLine("AND A.MANAGER_RESNO = N'" + SQL_TEXT(ConvertX.ToString(LK_MANAGER.EditValue)) + "' ");
                }

                // The same pattern is tried against nine columns joined by OR, the dates among
                // them as their raw stored text. The test is on Length and not on trimmed text, so
                // a lone space still adds this block.
                if (TX_SEARCH.Text.Length > 0)
                {
                    string v = ConvertX.ConditionContain(TX_SEARCH.Text);
                    sb.AppendLine("AND ( ");
                    sb.AppendLine("     A.CONTRACT_NB LIKE N'" + v + "' ");
                    sb.AppendLine(" OR  A.CONTRACT_NM LIKE N'" + v + "' ");
                    sb.AppendLine(" OR  A.ZIP_CD LIKE N'" + v + "' ");
                    sb.AppendLine(" OR  A.ADD_DC LIKE N'" + v + "' ");
                    sb.AppendLine(" OR  A.REMARK_DC LIKE N'" + v + "' ");
                    sb.AppendLine(" OR  A.MANAGER_RESNO LIKE N'" + v + "' ");
                    sb.AppendLine(" OR  A.REG_DT LIKE N'" + v + "' ");
                    sb.AppendLine(" OR  A.FROM_DT LIKE N'" + v + "' ");
                    sb.AppendLine(" OR  A.TO_DT LIKE N'" + v + "' ");
                    sb.AppendLine(") ");
                }

                // Newest registration first, with ties broken by contract number in descending
                // order.
                sb.AppendLine("ORDER BY A.REG_DT DESC, A.CONTRACT_NB DESC ");

                RTNSQL returnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());

                // The flag is reset in finally, so a failure while binding cannot leave
                // CellValueChanged muted for good.
                isBinding = true;
                try
                {
                    if (returnSQL.RTN_CODE > 0)
                    {
                        dtWorkSet = returnSQL.RTN_DATATABLE;
                        GRID.DataSource = dtWorkSet;
                        if (prevKey != "")
                        {
                            // LocateByValue returns int.MinValue when the remembered contract is
                            // no longer in the result, for example after a filter change or a
                            // deletion. Focus then stays where the grid put it.
                            int h = masterView.LocateByValue("CONTRACT_NB", prevKey);
                            if (h != int.MinValue) masterView.FocusedRowHandle = h;
                        }
                    }
                    else
                    {
                        // A failed query empties the current table, marks included, and leaves the
                        // grid bound to it.
                        dtWorkSet.Clear();
                        XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", returnSQL.RTN_CODE, returnSQL.RTN_MESSAGE, returnSQL.RTN_DETAIL),
                            "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                finally
                {
                    isBinding = false;
                }

                sb.Clear();
                sb = null;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        // 추가
        private void DATA_ADD()
        {
            if (dtWorkSet == null || !dtWorkSet.Columns.Contains("MODE"))
            {
                XtraMessageBox.Show("조회된 데이터 구조가 없습니다. 먼저 조회해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            masterView.CloseEditor();
            DateTime today = DateTime.Today;
            DataRow newRow = dtWorkSet.NewRow();
            newRow["MODE"] = "Add";
            newRow["CONTRACT_NB"] = "";
            newRow["REG_DT"] = today;
            newRow["FROM_DT"] = today;
            newRow["DEPT_CD"] = "";
            newRow["DEPT_NM"] = "";
            // AddYears(1) keeps the day and month, except that 29 February becomes 28 February.
            newRow["TO_DT"] = today.AddYears(1);
            newRow["CONTRACT_NM"] = "";
            newRow["MANAGER_RESNO"] = "";
            newRow["ZIP_CD"] = "";
            newRow["ADD_DC"] = "";
            newRow["REMARK_DC"] = "";
            // The values are set directly on the DataRow and not through the view, so no
            // CellValueChanged fires and the mark stays "Add".
            dtWorkSet.Rows.Add(newRow);

            // Row handles differ from table indexes when the view is sorted or filtered. The focus
            // steps run only when a valid handle comes back.
            int rh = masterView.GetRowHandle(dtWorkSet.Rows.IndexOf(newRow));
            if (rh != int.MinValue)
            {
                masterView.ClearSelection();
                masterView.FocusedRowHandle = rh;
                masterView.MakeRowVisible(rh);
                // Puts the caret in the contract name cell so that typing can start at once.
                masterView.FocusedColumn = CONTRACT_NM;
                masterView.ShowEditor();
            }
        }

        // 삭제
        private void DATA_DELETE()
        {
            if (dtWorkSet == null || !dtWorkSet.Columns.Contains("MODE")) return;

            masterView.CloseEditor();

            List<DataRow> selectedRows = new List<DataRow>();
            // The view selects cells, not rows, so one row can appear several times; the Contains
            // check keeps each DataRow once. Negative handles have no data row and are skipped.
            foreach (int hnd in masterView.GetSelectedRows())
            {
                if (hnd < 0) continue;
                DataRow dr = masterView.GetDataRow(hnd);
                if (dr != null && !selectedRows.Contains(dr)) selectedRows.Add(dr);
            }

            // With nothing selected, the focused row is used instead.
            if (selectedRows.Count == 0)
            {
                DataRow focused = masterView.GetFocusedDataRow();
                if (focused != null) selectedRows.Add(focused);
            }

            if (selectedRows.Count == 0)
            {
                XtraMessageBox.Show("삭제할 행을 선택해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only rows that exist in the database need the detail check: not "Add", and with a
            // non-blank contract number.
            List<DataRow> savedRows = selectedRows.Where(r => ConvertX.ToString(r["MODE"]) != "Add" && ConvertX.ToStringTrim(r["CONTRACT_NB"]) != "").ToList();

            if (savedRows.Count > 0)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Builds the IN list, so contracts A and B give N'A', N'B'.
                    string kv = string.Join(", ", savedRows.Select(r => "N'" + SQL_TEXT(ConvertX.ToString(r["CONTRACT_NB"])) + "'"));
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("SELECT CONTRACT_NB, COUNT(*) AS CNT ");
                    sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D (NOLOCK) ");
                    sb.AppendLine("WHERE CONTRACT_NB IN (" + kv + ") ");
                    sb.AppendLine("GROUP BY CONTRACT_NB ");

                    RTNSQL returnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());

                    sb.Clear();
                    sb = null;

                    if (returnSQL.RTN_CODE > 0)
                    {
                        // If even one contract has detail rows, the whole deletion stops. No row
                        // is marked, not even those without details, and the message lists each
                        // blocked contract with its count.
                        if (returnSQL.RTN_DATATABLE.Rows.Count > 0)
                        {
                            string dt = string.Join("\n", returnSQL.RTN_DATATABLE.Rows.Cast<DataRow>().Select(d => string.Format("- {0} (세부 계획 {1}건)", ConvertX.ToString(d["CONTRACT_NB"]), ConvertX.ToInt32(d["CNT"]))));
                            XtraMessageBox.Show("점검 세부 계획이 등록된 계약은 삭제할 수 없습니다.\n\n" + dt, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        // A failed check also stops the deletion, so nothing is marked.
                        XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", returnSQL.RTN_CODE, returnSQL.RTN_MESSAGE, returnSQL.RTN_DETAIL),
                            "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }

            // Unsaved added rows are simply dropped from the table. Saved rows stay visible and
            // are marked "Delete" so that save issues a DELETE. Editing a cell of such a row later
            // turns its mark back to "Edit".
            foreach (DataRow row in selectedRows)
            {
                if (ConvertX.ToString(row["MODE"]) == "Add") dtWorkSet.Rows.Remove(row);
                else row["MODE"] = "Delete";
            }
        }

        // 저장
        private async Task DATA_SAVE()
        {
            // The open editor is committed and the current row is ended first, so the last change
            // is in the DataRow and already marked before the targets are gathered.
            masterView.CloseEditor();
            masterView.UpdateCurrentRow();

            if (dtWorkSet == null || !dtWorkSet.Columns.Contains("MODE"))
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A snapshot list, so later mark changes made during the save do not change what gets
            // written.
            List<DataRow> targets = dtWorkSet.Rows.Cast<DataRow>().Where(r =>
            {
                string mode = ConvertX.ToString(r["MODE"]);
                return mode == "Add" || mode == "Edit" || mode == "Delete";
            }).ToList();

            if (targets.Count == 0)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Stops at the first invalid row, after focusing the offending cell.
            if (!DATA_VALIDATE(targets)) return;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Each added row without a number gets one from CommonNumbering("CHK"). If a call
                // returns blank, the save stops. Rows numbered before that keep their numbers and
                // their "Add" mark, and a retry skips them because their number is no longer
                // blank.
                foreach (DataRow row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Add" && ConvertX.ToStringTrim(r["CONTRACT_NB"]) == ""))
                {
                    string cNB = proxyService.CommonNumbering("CHK");
                    if (ConvertX.ToStringTrim(cNB) == "")
                    {
                        XtraMessageBox.Show("계약번호 채번에 실패했습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    row["CONTRACT_NB"] = cNB.Trim();
                }

                // All statements for all rows go into one script, ended with semicolons and sent
                // in a single call: updates first, then inserts, then deletes.
                StringBuilder sb = new StringBuilder();

                // Every editable column is rewritten by contract number. NULLIF stores empty
                // optional text as NULL. DEPT_CD is not written, because it is derived from the
                // manager through the join on reload. REMARK_DC is kept untrimmed, while the other
                // text columns are trimmed.
                foreach (DataRow row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Edit"))
                {
                    sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT SET ");
                    sb.AppendLine("  REG_DT = N'" + ConvertX.ToDatetimeString8(row["REG_DT"]) + "' ");
                    sb.AppendLine(", FROM_DT = N'" + ConvertX.ToDatetimeString8(row["FROM_DT"]) + "' ");
                    sb.AppendLine(", TO_DT = N'" + ConvertX.ToDatetimeString8(row["TO_DT"]) + "' ");
                    sb.AppendLine(", CONTRACT_NM = N'" + SQL_TEXT(ConvertX.ToStringTrim(row["CONTRACT_NM"])) + "' ");
                    sb.AppendLine(", MANAGER_RESNO = NULLIF(N'" + SQL_TEXT(ConvertX.ToStringTrim(row["MANAGER_RESNO"])) + "', N'') ");
                    sb.AppendLine(", ZIP_CD = NULLIF(N'" + SQL_TEXT(ConvertX.ToStringTrim(row["ZIP_CD"])) + "', N'') ");
                    sb.AppendLine(", ADD_DC = NULLIF(N'" + SQL_TEXT(ConvertX.ToStringTrim(row["ADD_DC"])) + "', N'') ");
                    sb.AppendLine(", REMARK_DC = NULLIF(N'" + SQL_TEXT(ConvertX.ToString(row["REMARK_DC"])) + "', N'') ");
                    sb.AppendLine(", UPDT_RESNO = N'" + SQL_TEXT(ConvertX.ToString(userInfo.RESNO)) + "' ");
                    sb.AppendLine(", UPDT_DT = GETDATE() ");
                    sb.AppendLine("WHERE CONTRACT_NB = N'" + SQL_TEXT(ConvertX.ToString(row["CONTRACT_NB"])) + "'; ");
                }

                // Inserts use the number assigned above, stamp the current user's RESNO, and take
                // the time from GETDATE() on the database server.
                foreach (DataRow row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Add"))
                {
                    sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT ");
                    sb.AppendLine("(CONTRACT_NB, REG_DT, FROM_DT, TO_DT, CONTRACT_NM, REMARK_DC, MANAGER_RESNO, ZIP_CD, ADD_DC, INSRT_RESNO, INSRT_DT) ");
                    sb.AppendLine("VALUES (");
                    sb.AppendLine("  N'" + SQL_TEXT(ConvertX.ToString(row["CONTRACT_NB"])) + "' ");
                    sb.AppendLine(", N'" + ConvertX.ToDatetimeString8(row["REG_DT"]) + "' ");
                    sb.AppendLine(", N'" + ConvertX.ToDatetimeString8(row["FROM_DT"]) + "' ");
                    sb.AppendLine(", N'" + ConvertX.ToDatetimeString8(row["TO_DT"]) + "' ");
                    sb.AppendLine(", N'" + SQL_TEXT(ConvertX.ToStringTrim(row["CONTRACT_NM"])) + "' ");
                    sb.AppendLine(", NULLIF(N'" + SQL_TEXT(ConvertX.ToString(row["REMARK_DC"])) + "', N'') ");
                    sb.AppendLine(", NULLIF(N'" + SQL_TEXT(ConvertX.ToStringTrim(row["MANAGER_RESNO"])) + "', N'') ");
                    sb.AppendLine(", NULLIF(N'" + SQL_TEXT(ConvertX.ToStringTrim(row["ZIP_CD"])) + "', N'') ");
                    sb.AppendLine(", NULLIF(N'" + SQL_TEXT(ConvertX.ToStringTrim(row["ADD_DC"])) + "', N'') ");
                    sb.AppendLine(", N'" + SQL_TEXT(ConvertX.ToString(userInfo.RESNO)) + "' ");
                    sb.AppendLine(", GETDATE()); ");
                }

                // Only saved contracts can carry "Delete", because DATA_DELETE removes unsaved
                // added rows outright.
                foreach (DataRow row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Delete"))
                {
                    sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT ");
                    sb.AppendLine("WHERE CONTRACT_NB = N'" + SQL_TEXT(ConvertX.ToString(row["CONTRACT_NB"])) + "'; ");
                }

                // After the await, the code continues on the UI thread, so the refresh below can
                // touch the grid. On success the table is replaced and every mark is cleared.
                RTNSQL returnSQL = await proxyService.DBQueryExcuteAsync(AES_IMCS.GetSECObject(), sb.ToString());
                if (returnSQL.RTN_CODE > 0)
                {
                    DATA_REFLASH_FORM(false);
                }
                else
                {
                    XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", returnSQL.RTN_CODE, returnSQL.RTN_MESSAGE, returnSQL.RTN_DETAIL),
                        "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                sb.Clear();
                sb = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks each row that is not being deleted, in this order: registration date, start date,
        /// end date, contract name, then date order. Only the first problem is reported, and the
        /// method returns false at the first bad row.
        /// </summary>
        private bool DATA_VALIDATE(List<DataRow> rows)
        {
            foreach (DataRow row in rows)
            {
                if (ConvertX.ToString(row["MODE"]) == "Delete") continue;
                string errField = null;
                string errMsg = null;
                if (row["REG_DT"] == DBNull.Value) 
                { 
                    errField = "REG_DT"; 
                    errMsg = "등록일자를 입력해 주세요."; 
                }
                else if (row["FROM_DT"] == DBNull.Value) 
                { 
                    errField = "FROM_DT"; 
                    errMsg = "계약 시작일을 입력해 주세요."; 
                }
                else if (row["TO_DT"] == DBNull.Value) 
                { 
                    errField = "TO_DT"; 
                    errMsg = "계약 종료일을 입력해 주세요."; 
                }
                else if (ConvertX.ToStringTrim(row["CONTRACT_NM"]) == "") 
                { 
                    errField = "CONTRACT_NM"; 
                    errMsg = "계약명을 입력해 주세요."; 
                }
                else if ((DateTime)row["FROM_DT"] > (DateTime)row["TO_DT"]) 
                { 
                    errField = "TO_DT"; 
                    errMsg = "계약 종료일은 시작일보다 빠를 수 없습니다."; 
                }

                if (errMsg != null)
                {
                    // Moves focus to the row and to the column named in errField, so the user
                    // lands on the field to fix.
                    int rh = masterView.GetRowHandle(dtWorkSet.Rows.IndexOf(row));
                    if (rh != int.MinValue)
                    {
                        masterView.FocusedRowHandle = rh;
                        masterView.FocusedColumn = masterView.Columns[errField];
                    }
                    XtraMessageBox.Show(errMsg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        // 초기화
        private void DATA_RESET()
        {
            SET_SEARCH_DEFAULT();
            masterView.ClearSorting();
            masterView.ClearColumnsFilter();
        }

        // Excel
        private void TO_EXCEL()
        {
            // The check counts every table row. The export binds the whole table, so it includes
            // rows marked "Delete" and unsaved rows, and ignores masterView's filters and sorting.
            if (dtWorkSet == null || dtWorkSet.Rows.Count == 0)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            masterView.CloseEditor();
            string title = GET_ACTIVE_TITLE();
            // Characters not allowed in file names become '-'.
            foreach (char ch in Path.GetInvalidFileNameChars()) title = title.Replace(ch, '-');
            // Excel sheet names may not contain [ or ] and are limited to 31 characters. A
            // 40-character title therefore keeps only its first 31 characters.
            string sheetName = title.Replace("[", "-").Replace("]", "-");
            if (sheetName.Length > 31) sheetName = sheetName.Substring(0, 31);
            // The file name is the title, a space and the current time as yyMMdd HHmmss.
            string savePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), 
                string.Format("{0} {1:yyMMdd HHmmss}.xlsx", title, DateTime.Now));
            GridControl tempGrid = new GridControl();
            GridView tempView = new GridView(tempGrid);

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The temporary grid is never placed on a form, so it gets its own BindingContext
                // to resolve the DataTable binding.
                tempGrid.BindingContext = new BindingContext();
                tempGrid.MainView = tempView;
                tempGrid.ViewCollection.Add(tempView);
                // With auto-population off, only the copied columns appear. Without it, every
                // table column, MODE included, would be exported.
                tempView.OptionsBehavior.AutoPopulateColumns = false;
                tempView.OptionsView.ColumnAutoWidth = false;

                foreach (GridColumn srcColumn in masterView.Columns.Cast<GridColumn>().Where(c => c.Visible && c.FieldName != "MODE").OrderBy(c => c.VisibleIndex))
                {
                    GridColumn tempColumn = tempView.Columns.AddField(srcColumn.FieldName);
                    tempColumn.Caption = srcColumn.Caption;
                    tempColumn.Width = srcColumn.Width;
                    tempColumn.DisplayFormat.FormatType = srcColumn.DisplayFormat.FormatType;
                    tempColumn.DisplayFormat.FormatString = srcColumn.DisplayFormat.FormatString;
                    tempColumn.AppearanceCell.Assign(srcColumn.AppearanceCell);
                    tempColumn.AppearanceHeader.Assign(srcColumn.AppearanceHeader);
                    tempColumn.Visible = true;
                    // Using the running count as the index keeps the source's visible order, since
                    // the loop goes through columns sorted by VisibleIndex.
                    tempColumn.VisibleIndex = tempView.VisibleColumns.Count;
                    if (srcColumn.ColumnEdit != null)
                    {
                        // The editor is cloned into the temporary grid's repository, so lookup
                        // columns export display text such as user names instead of codes, and the
                        // clone is released with that grid.
                        var edit = (RepositoryItem)srcColumn.ColumnEdit.Clone();
                        tempGrid.RepositoryItems.Add(edit);
                        tempColumn.ColumnEdit = edit;
                    }
                }

                tempGrid.DataSource = dtWorkSet;
                // The grid is initialized and bound before ExportToXlsx runs.
                tempGrid.ForceInitialize();

                XlsxExportOptionsEx op = new XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG, ShowGridLines = true, SheetName = sheetName };
                tempGrid.ExportToXlsx(savePath, op);

                Process.Start(new ProcessStartInfo(savePath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                // Both temporary objects are released even when the export fails.
                tempView.Dispose();
                tempGrid.Dispose();

                this.Cursor = Cursors.Default;
            }
        }

        // 인쇄
        private void TO_PRINT()
        {
            if (GRID.IsPrintingAvailable)
                GRID.ShowPrintPreview();
            else
                XtraMessageBox.Show("인쇄를 사용할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // 레이아웃 저장
        private void GRID_SAVE() { layoutManager.SaveLayout(); }
        /// <summary>
        /// Both this method and GRID_SAVE go through layoutManager, which was created in Load with
        /// this class's name as its key.
        /// </summary>
        private void GRID_CLEAR() { layoutManager.ResetLayout(); }

        /// <summary>
        /// Walks up the parent chain to the nearest XtraTabPage whose text is not blank and returns
        /// it trimmed. Without one, it returns the class name.
        /// </summary>
        private string GET_ACTIVE_TITLE()
        {
            for (Control c = this.Parent; c != null; c = c.Parent)
            {
                XtraTabPage page = c as XtraTabPage;
                if (page != null && !string.IsNullOrWhiteSpace(page.Text)) return page.Text.Trim();
            }
            return this.GetType().Name;
        }

        // ============ 이벤트 ============
        private void BTN_REFLASH_Click(object sender, EventArgs e) { DATA_REFLASH(); }
        private void BTN_ADD_Click(object sender, EventArgs e) { DATA_ADD(); }
        private void BTN_DELETE_Click(object sender, EventArgs e) { DATA_DELETE(); }
        /// <summary>
        /// async void matches the event signature. DATA_SAVE catches its own exceptions, so none
        /// escape here.
        /// </summary>
        private async void BTN_SAVE_Click(object sender, EventArgs e) { await DATA_SAVE(); }
        private void BTN_RESET_Click(object sender, EventArgs e) { DATA_RESET(); }
        private void BTN_EXCEL_Click(object sender, EventArgs e) { TO_EXCEL(); }

        /// <summary>
        /// Pressing Enter in the name box runs the query, including the unsaved-changes prompt.
        /// </summary>
        private void TX_CONTRACT_NM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Pressing Enter in the free-text box runs the same query.
        /// </summary>
        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// The Delete button clears the manager filter, so the next query covers all managers.
        /// </summary>
        private void LK_MANAGER_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                LK_MANAGER.EditValue = null;
            }
        }

        /// <summary>
        /// Marks the row as edited and keeps its department and manager consistent.
        /// </summary>
        private void masterView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Values assigned while new data is being bound are not user edits.
            if (isBinding) return;
            if (e.Column.FieldName == "MODE") return;

            // Handles without a data row return null, and nothing is changed for them.
            DataRow row = masterView.GetDataRow(e.RowHandle);
            if (row == null) return;

            // 담당지점 LookUp에서 담당지점을 바꾸면, 선택된 담당자가 새 지점에 속하지 않을 경우 담당자를 비운다.
            if (e.Column.FieldName == "DEPT_CD")
            {
                // If a manager is set but belongs to another department, the manager is cleared.
                // For example, a manager in D1 is emptied when the department changes to D2.
                string deptCd = ConvertX.ToStringTrim(row["DEPT_CD"]);
                string resno = ConvertX.ToStringTrim(row["MANAGER_RESNO"]);
                if (deptCd != "" && resno != "" && GET_USER_DEPT(resno) != deptCd)
                    row["MANAGER_RESNO"] = "";
            }
            // 담당자를 고르면 해당 담당자의 지점으로 담당지점을 자동 연동
            else if (e.Column.FieldName == "MANAGER_RESNO")
            {
                // A manager that is not found in dtUser yields "", which also clears the
                // department.
                string resno = ConvertX.ToStringTrim(row["MANAGER_RESNO"]);
                if (resno != "")
                    row["DEPT_CD"] = GET_USER_DEPT(resno);
            }
            string mode = ConvertX.ToString(row["MODE"]);
            // A blank mark becomes "Edit", and so does "Delete", which cancels a pending deletion.
            // "Add" stays "Add" so the row is still inserted.
            if (mode == "" || mode == "Delete") row["MODE"] = "Edit";
        }

        /// <summary>
        /// Narrows the manager editor's list to the row's department, and shows all users when that
        /// department is blank.
        /// </summary>
        private void masterView_ShownEditor(object sender, EventArgs e)
        {
            // 편집창을 열 때 해당 행의 담당지점 기준으로 담당자 목록을 필터링
            if (masterView.FocusedColumn != MANAGER_RESNO) return;
            LookUpEdit lookup = masterView.ActiveEditor as LookUpEdit;
            if (lookup == null || !dtUser.Columns.Contains("DEPT_CD")) return;

            DataRow row = masterView.GetFocusedDataRow();
            string deptCd = row == null ? "" : ConvertX.ToStringTrim(row["DEPT_CD"]);
            DataView dv = new DataView(dtUser);
            if (deptCd != "") dv.RowFilter = "DEPT_CD = '" + SQL_TEXT(deptCd) + "'";
            // Only the editor that is open gets the filtered view. RI_MANAGER_RESNO keeps the full
            // table, so names in other rows still display.
            lookup.Properties.DataSource = dv;
        }

        // 사번으로 소속 지점 코드 조회
        private string GET_USER_DEPT(string resno)
        {
            DataRow dr = dtUser.Rows.Cast<DataRow>().FirstOrDefault(r => ConvertX.ToStringTrim(r["RESNO"]) == resno);
            return dr == null ? "" : ConvertX.ToStringTrim(dr["DEPT_CD"]);
        }

        // 코드도움 — 계약 주소(우편번호·주소) 선택
        private void RI_ADD_DC_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PARAM_POP_COMMON parameters = new PARAM_POP_COMMON();
            POP_APTBOM pop = new POP_APTBOM(userInfo, parameters);

            if (pop.ShowDialog() == DialogResult.OK)
            {
                int rowHandle = masterView.FocusedRowHandle;
                masterView.SetRowCellValue(rowHandle, "ZIP_CD", pop.paramRtn.RTN_CD);
                masterView.SetRowCellValue(rowHandle, "ADD_DC", pop.paramRtn.RTN_NM);
                
            }
        }

        /// <summary>
        /// Releases the designer container. The grid and the other child controls are released
        /// through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UTIL_CHECK_CONTRACT));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONTRACT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REG_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.FROM_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TO_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONTRACT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_DEPT_CD = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.MANAGER_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_MANAGER_RESNO = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_ADD_DC = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ADD_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_RESET = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_REFLASH = new DevExpress.XtraEditors.SimpleButton();
            this.LK_MANAGER = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_CONTRACT_NM = new DevExpress.XtraEditors.TextEdit();
            this.DE_TO = new DevExpress.XtraEditors.DateEdit();
            this.DE_FROM = new DevExpress.XtraEditors.DateEdit();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpSearch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LCI_CONTRACT_NM = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_MANAGER = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySearch = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LCI_BTN_RESET = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_GRID = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_DE_FROM = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_DE_TO = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LCI_BTN_ADD = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LCI_BTN_DELETE = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_SAVE = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_REFLASH = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_EXCEL = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_CONTRACT_NM1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DEPT_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_MANAGER_RESNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ADD_DC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LK_MANAGER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CONTRACT_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CONTRACT_NM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_MANAGER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_RESET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_DE_FROM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_DE_TO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_ADD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_DELETE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_SAVE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_REFLASH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_EXCEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CONTRACT_NM1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.GRID);
            this.layoutControl1.Controls.Add(this.BTN_EXCEL);
            this.layoutControl1.Controls.Add(this.BTN_RESET);
            this.layoutControl1.Controls.Add(this.BTN_SAVE);
            this.layoutControl1.Controls.Add(this.BTN_DELETE);
            this.layoutControl1.Controls.Add(this.BTN_ADD);
            this.layoutControl1.Controls.Add(this.BTN_REFLASH);
            this.layoutControl1.Controls.Add(this.LK_MANAGER);
            this.layoutControl1.Controls.Add(this.TX_CONTRACT_NM);
            this.layoutControl1.Controls.Add(this.DE_TO);
            this.layoutControl1.Controls.Add(this.DE_FROM);
            this.layoutControl1.Controls.Add(this.TX_SEARCH);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 700);
            this.layoutControl1.TabIndex = 0;
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(2, 94);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoDate,
            this.repoText,
            this.RI_MANAGER_RESNO,
            this.RI_DEPT_CD,
            this.RI_ADD_DC});
            this.GRID.Size = new System.Drawing.Size(1196, 604);
            this.GRID.TabIndex = 11;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.CONTRACT_NB,
            this.REG_DT,
            this.FROM_DT,
            this.TO_DT,
            this.CONTRACT_NM,
            this.DEPT_CD,
            this.MANAGER_RESNO,
            this.ZIP_CD,
            this.ADD_DC,
            this.REMARK_DC});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.ShownEditor += new System.EventHandler(this.masterView_ShownEditor);
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            // 
            // MODE
            // 
            this.MODE.Caption = " ";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 0;
            this.MODE.Width = 55;
            // 
            // CONTRACT_NB
            // 
            this.CONTRACT_NB.Caption = "계약번호";
            this.CONTRACT_NB.FieldName = "CONTRACT_NB";
            this.CONTRACT_NB.Name = "CONTRACT_NB";
            this.CONTRACT_NB.OptionsColumn.AllowEdit = false;
            this.CONTRACT_NB.Visible = true;
            this.CONTRACT_NB.VisibleIndex = 1;
            this.CONTRACT_NB.Width = 130;
            // 
            // REG_DT
            // 
            this.REG_DT.Caption = "등록일자";
            this.REG_DT.ColumnEdit = this.repoDate;
            this.REG_DT.FieldName = "REG_DT";
            this.REG_DT.Name = "REG_DT";
            this.REG_DT.Visible = true;
            this.REG_DT.VisibleIndex = 2;
            this.REG_DT.Width = 100;
            // 
            // repoDate
            // 
            this.repoDate.AutoHeight = false;
            this.repoDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repoDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDate.EditFormat.FormatString = "yyyy-MM-dd";
            this.repoDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repoDate.Mask.EditMask = "yyyy-MM-dd";
            this.repoDate.Mask.UseMaskAsDisplayFormat = true;
            this.repoDate.Name = "repoDate";
            // 
            // FROM_DT
            // 
            this.FROM_DT.Caption = "계약 시작일";
            this.FROM_DT.ColumnEdit = this.repoDate;
            this.FROM_DT.FieldName = "FROM_DT";
            this.FROM_DT.Name = "FROM_DT";
            this.FROM_DT.Visible = true;
            this.FROM_DT.VisibleIndex = 3;
            this.FROM_DT.Width = 100;
            // 
            // TO_DT
            // 
            this.TO_DT.Caption = "계약 종료일";
            this.TO_DT.ColumnEdit = this.repoDate;
            this.TO_DT.FieldName = "TO_DT";
            this.TO_DT.Name = "TO_DT";
            this.TO_DT.Visible = true;
            this.TO_DT.VisibleIndex = 4;
            this.TO_DT.Width = 100;
            // 
            // CONTRACT_NM
            // 
            this.CONTRACT_NM.Caption = "계약명";
            this.CONTRACT_NM.ColumnEdit = this.repoText;
            this.CONTRACT_NM.FieldName = "CONTRACT_NM";
            this.CONTRACT_NM.Name = "CONTRACT_NM";
            this.CONTRACT_NM.Visible = true;
            this.CONTRACT_NM.VisibleIndex = 5;
            this.CONTRACT_NM.Width = 250;
            // 
            // repoText
            // 
            this.repoText.AutoHeight = false;
            this.repoText.MaxLength = 100;
            this.repoText.Name = "repoText";
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.Caption = "담당지점";
            this.DEPT_CD.ColumnEdit = this.RI_DEPT_CD;
            this.DEPT_CD.FieldName = "DEPT_CD";
            this.DEPT_CD.Name = "DEPT_CD";
            this.DEPT_CD.Visible = true;
            this.DEPT_CD.VisibleIndex = 6;
            this.DEPT_CD.Width = 125;
            // 
            // RI_DEPT_CD
            // 
            this.RI_DEPT_CD.AutoHeight = false;
            this.RI_DEPT_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_DEPT_CD.DisplayMember = "DEPT_NM";
            this.RI_DEPT_CD.Name = "RI_DEPT_CD";
            this.RI_DEPT_CD.NullText = "";
            this.RI_DEPT_CD.ValueMember = "DEPT_CD";
            // 
            // MANAGER_RESNO
            // 
            this.MANAGER_RESNO.Caption = "담당자";
            this.MANAGER_RESNO.ColumnEdit = this.RI_MANAGER_RESNO;
            this.MANAGER_RESNO.FieldName = "MANAGER_RESNO";
            this.MANAGER_RESNO.Name = "MANAGER_RESNO";
            this.MANAGER_RESNO.Visible = true;
            this.MANAGER_RESNO.VisibleIndex = 7;
            this.MANAGER_RESNO.Width = 100;
            // 
            // RI_MANAGER_RESNO
            // 
            this.RI_MANAGER_RESNO.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RI_MANAGER_RESNO.AutoHeight = false;
            this.RI_MANAGER_RESNO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_MANAGER_RESNO.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESNO", "사번", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NM", "이름", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.RI_MANAGER_RESNO.DisplayMember = "USER_NM";
            this.RI_MANAGER_RESNO.Name = "RI_MANAGER_RESNO";
            this.RI_MANAGER_RESNO.NullText = "";
            this.RI_MANAGER_RESNO.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.RI_MANAGER_RESNO.ValueMember = "RESNO";
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.Caption = "계약 우편번호";
            this.ZIP_CD.ColumnEdit = this.RI_ADD_DC;
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.ZIP_CD.Visible = true;
            this.ZIP_CD.VisibleIndex = 8;
            this.ZIP_CD.Width = 80;
            // 
            // RI_ADD_DC
            // 
            this.RI_ADD_DC.AutoHeight = false;
            this.RI_ADD_DC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.RI_ADD_DC.Name = "RI_ADD_DC";
            this.RI_ADD_DC.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.RI_ADD_DC.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RI_ADD_DC_ButtonClick);
            // 
            // ADD_DC
            // 
            this.ADD_DC.Caption = "계약 주소";
            this.ADD_DC.ColumnEdit = this.RI_ADD_DC;
            this.ADD_DC.FieldName = "ADD_DC";
            this.ADD_DC.Name = "ADD_DC";
            this.ADD_DC.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.ADD_DC.Visible = true;
            this.ADD_DC.VisibleIndex = 9;
            this.ADD_DC.Width = 300;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.Caption = "비고";
            this.REMARK_DC.ColumnEdit = this.repoText;
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 10;
            this.REMARK_DC.Width = 250;
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1114, 65);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(81, 22);
            this.BTN_EXCEL.StyleController = this.layoutControl1;
            this.BTN_EXCEL.TabIndex = 5;
            this.BTN_EXCEL.Text = "엑셀";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_RESET
            // 
            this.BTN_RESET.Location = new System.Drawing.Point(1091, 35);
            this.BTN_RESET.Name = "BTN_RESET";
            this.BTN_RESET.Size = new System.Drawing.Size(80, 22);
            this.BTN_RESET.StyleController = this.layoutControl1;
            this.BTN_RESET.TabIndex = 4;
            this.BTN_RESET.Text = "초기화";
            this.BTN_RESET.Click += new System.EventHandler(this.BTN_RESET_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(275, 65);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(80, 22);
            this.BTN_SAVE.StyleController = this.layoutControl1;
            this.BTN_SAVE.TabIndex = 3;
            this.BTN_SAVE.Text = "저장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(185, 65);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(80, 22);
            this.BTN_DELETE.StyleController = this.layoutControl1;
            this.BTN_DELETE.TabIndex = 2;
            this.BTN_DELETE.Text = "삭제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(95, 65);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(80, 22);
            this.BTN_ADD.StyleController = this.layoutControl1;
            this.BTN_ADD.TabIndex = 1;
            this.BTN_ADD.Text = "추가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_REFLASH
            // 
            this.BTN_REFLASH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_REFLASH.ImageOptions.SvgImage")));
            this.BTN_REFLASH.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_REFLASH.Location = new System.Drawing.Point(5, 65);
            this.BTN_REFLASH.Name = "BTN_REFLASH";
            this.BTN_REFLASH.Size = new System.Drawing.Size(80, 22);
            this.BTN_REFLASH.StyleController = this.layoutControl1;
            this.BTN_REFLASH.TabIndex = 0;
            this.BTN_REFLASH.Text = "조회";
            this.BTN_REFLASH.Click += new System.EventHandler(this.BTN_REFLASH_Click);
            // 
            // LK_MANAGER
            // 
            this.LK_MANAGER.Location = new System.Drawing.Point(269, 35);
            this.LK_MANAGER.Name = "LK_MANAGER";
            this.LK_MANAGER.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LK_MANAGER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.LK_MANAGER.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RESNO", "사번", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NM", "이름", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEPT_NM", "부서", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.LK_MANAGER.Properties.DisplayMember = "USER_NM";
            this.LK_MANAGER.Properties.NullText = "전체";
            this.LK_MANAGER.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.LK_MANAGER.Properties.ValueMember = "RESNO";
            this.LK_MANAGER.Size = new System.Drawing.Size(164, 20);
            this.LK_MANAGER.StyleController = this.layoutControl1;
            this.LK_MANAGER.TabIndex = 10;
            this.LK_MANAGER.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LK_MANAGER_ButtonClick);
            // 
            // TX_CONTRACT_NM
            // 
            this.TX_CONTRACT_NM.Location = new System.Drawing.Point(48, 35);
            this.TX_CONTRACT_NM.Name = "TX_CONTRACT_NM";
            this.TX_CONTRACT_NM.Size = new System.Drawing.Size(168, 20);
            this.TX_CONTRACT_NM.StyleController = this.layoutControl1;
            this.TX_CONTRACT_NM.TabIndex = 9;
            this.TX_CONTRACT_NM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CONTRACT_NM_KeyDown);
            // 
            // DE_TO
            // 
            this.DE_TO.EditValue = null;
            this.DE_TO.Location = new System.Drawing.Point(216, 5);
            this.DE_TO.Name = "DE_TO";
            this.DE_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_TO.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DE_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_TO.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DE_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_TO.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DE_TO.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DE_TO.Size = new System.Drawing.Size(131, 20);
            this.DE_TO.StyleController = this.layoutControl1;
            this.DE_TO.TabIndex = 8;
            // 
            // DE_FROM
            // 
            this.DE_FROM.EditValue = null;
            this.DE_FROM.Location = new System.Drawing.Point(68, 5);
            this.DE_FROM.Name = "DE_FROM";
            this.DE_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DE_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_FROM.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DE_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_FROM.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DE_FROM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DE_FROM.Size = new System.Drawing.Size(119, 20);
            this.DE_FROM.StyleController = this.layoutControl1;
            this.DE_FROM.TabIndex = 7;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(408, 66);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(514, 20);
            this.TX_SEARCH.StyleController = this.layoutControl1;
            this.TX_SEARCH.TabIndex = 9;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpSearch,
            this.LCI_GRID,
            this.LCI_DE_FROM,
            this.LCI_DE_TO,
            this.emptySpaceItem1,
            this.LCI_BTN_ADD,
            this.emptySpaceItem2,
            this.LCI_BTN_DELETE,
            this.LCI_BTN_SAVE,
            this.LCI_BTN_REFLASH,
            this.LCI_BTN_EXCEL,
            this.LCI_CONTRACT_NM1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1200, 700);
            this.Root.TextVisible = false;
            // 
            // grpSearch
            // 
            this.grpSearch.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.grpSearch.ExpandButtonVisible = true;
            this.grpSearch.Expanded = false;
            this.grpSearch.ExpandOnDoubleClick = true;
            this.grpSearch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LCI_CONTRACT_NM,
            this.LCI_MANAGER,
            this.emptySearch,
            this.LCI_BTN_RESET});
            this.grpSearch.Location = new System.Drawing.Point(0, 30);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(1200, 30);
            this.grpSearch.Text = "상세 검색";
            // 
            // LCI_CONTRACT_NM
            // 
            this.LCI_CONTRACT_NM.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_CONTRACT_NM.Control = this.TX_CONTRACT_NM;
            this.LCI_CONTRACT_NM.Location = new System.Drawing.Point(0, 0);
            this.LCI_CONTRACT_NM.MaxSize = new System.Drawing.Size(221, 32);
            this.LCI_CONTRACT_NM.MinSize = new System.Drawing.Size(221, 32);
            this.LCI_CONTRACT_NM.Name = "LCI_CONTRACT_NM";
            this.LCI_CONTRACT_NM.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_CONTRACT_NM.Size = new System.Drawing.Size(221, 32);
            this.LCI_CONTRACT_NM.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_CONTRACT_NM.Text = "계약명";
            this.LCI_CONTRACT_NM.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LCI_CONTRACT_NM.TextSize = new System.Drawing.Size(38, 14);
            this.LCI_CONTRACT_NM.TextToControlDistance = 5;
            // 
            // LCI_MANAGER
            // 
            this.LCI_MANAGER.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_MANAGER.Control = this.LK_MANAGER;
            this.LCI_MANAGER.Location = new System.Drawing.Point(221, 0);
            this.LCI_MANAGER.MaxSize = new System.Drawing.Size(217, 32);
            this.LCI_MANAGER.MinSize = new System.Drawing.Size(217, 32);
            this.LCI_MANAGER.Name = "LCI_MANAGER";
            this.LCI_MANAGER.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_MANAGER.Size = new System.Drawing.Size(217, 32);
            this.LCI_MANAGER.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_MANAGER.Text = "담당자";
            this.LCI_MANAGER.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LCI_MANAGER.TextSize = new System.Drawing.Size(38, 14);
            this.LCI_MANAGER.TextToControlDistance = 5;
            // 
            // emptySearch
            // 
            this.emptySearch.AllowHotTrack = false;
            this.emptySearch.Location = new System.Drawing.Point(438, 0);
            this.emptySearch.Name = "emptySearch";
            this.emptySearch.Size = new System.Drawing.Size(648, 32);
            this.emptySearch.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LCI_BTN_RESET
            // 
            this.LCI_BTN_RESET.Control = this.BTN_RESET;
            this.LCI_BTN_RESET.Location = new System.Drawing.Point(1086, 0);
            this.LCI_BTN_RESET.MaxSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_RESET.MinSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_RESET.Name = "LCI_BTN_RESET";
            this.LCI_BTN_RESET.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_RESET.Size = new System.Drawing.Size(90, 32);
            this.LCI_BTN_RESET.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_RESET.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_RESET.TextVisible = false;
            // 
            // LCI_GRID
            // 
            this.LCI_GRID.Control = this.GRID;
            this.LCI_GRID.Location = new System.Drawing.Point(0, 92);
            this.LCI_GRID.Name = "LCI_GRID";
            this.LCI_GRID.Size = new System.Drawing.Size(1200, 608);
            this.LCI_GRID.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_GRID.TextVisible = false;
            // 
            // LCI_DE_FROM
            // 
            this.LCI_DE_FROM.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_DE_FROM.Control = this.DE_FROM;
            this.LCI_DE_FROM.Location = new System.Drawing.Point(0, 0);
            this.LCI_DE_FROM.MaxSize = new System.Drawing.Size(192, 30);
            this.LCI_DE_FROM.MinSize = new System.Drawing.Size(192, 30);
            this.LCI_DE_FROM.Name = "LCI_DE_FROM";
            this.LCI_DE_FROM.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_DE_FROM.Size = new System.Drawing.Size(192, 30);
            this.LCI_DE_FROM.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_DE_FROM.Text = "등록일자";
            this.LCI_DE_FROM.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LCI_DE_FROM.TextSize = new System.Drawing.Size(58, 14);
            this.LCI_DE_FROM.TextToControlDistance = 5;
            // 
            // LCI_DE_TO
            // 
            this.LCI_DE_TO.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_DE_TO.Control = this.DE_TO;
            this.LCI_DE_TO.Location = new System.Drawing.Point(192, 0);
            this.LCI_DE_TO.MaxSize = new System.Drawing.Size(160, 30);
            this.LCI_DE_TO.MinSize = new System.Drawing.Size(160, 30);
            this.LCI_DE_TO.Name = "LCI_DE_TO";
            this.LCI_DE_TO.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_DE_TO.Size = new System.Drawing.Size(160, 30);
            this.LCI_DE_TO.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_DE_TO.Text = "~";
            this.LCI_DE_TO.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LCI_DE_TO.TextSize = new System.Drawing.Size(14, 14);
            this.LCI_DE_TO.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(352, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(848, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LCI_BTN_ADD
            // 
            this.LCI_BTN_ADD.Control = this.BTN_ADD;
            this.LCI_BTN_ADD.Location = new System.Drawing.Point(90, 60);
            this.LCI_BTN_ADD.MaxSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_ADD.MinSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_ADD.Name = "LCI_BTN_ADD";
            this.LCI_BTN_ADD.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_ADD.Size = new System.Drawing.Size(90, 32);
            this.LCI_BTN_ADD.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_ADD.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_ADD.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(927, 60);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(182, 32);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LCI_BTN_DELETE
            // 
            this.LCI_BTN_DELETE.Control = this.BTN_DELETE;
            this.LCI_BTN_DELETE.Location = new System.Drawing.Point(180, 60);
            this.LCI_BTN_DELETE.MaxSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_DELETE.MinSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_DELETE.Name = "LCI_BTN_DELETE";
            this.LCI_BTN_DELETE.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_DELETE.Size = new System.Drawing.Size(90, 32);
            this.LCI_BTN_DELETE.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_DELETE.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_DELETE.TextVisible = false;
            // 
            // LCI_BTN_SAVE
            // 
            this.LCI_BTN_SAVE.Control = this.BTN_SAVE;
            this.LCI_BTN_SAVE.Location = new System.Drawing.Point(270, 60);
            this.LCI_BTN_SAVE.MaxSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_SAVE.MinSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_SAVE.Name = "LCI_BTN_SAVE";
            this.LCI_BTN_SAVE.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_SAVE.Size = new System.Drawing.Size(90, 32);
            this.LCI_BTN_SAVE.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_SAVE.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_SAVE.TextVisible = false;
            // 
            // LCI_BTN_REFLASH
            // 
            this.LCI_BTN_REFLASH.Control = this.BTN_REFLASH;
            this.LCI_BTN_REFLASH.Location = new System.Drawing.Point(0, 60);
            this.LCI_BTN_REFLASH.MaxSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_REFLASH.MinSize = new System.Drawing.Size(90, 32);
            this.LCI_BTN_REFLASH.Name = "LCI_BTN_REFLASH";
            this.LCI_BTN_REFLASH.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_REFLASH.Size = new System.Drawing.Size(90, 32);
            this.LCI_BTN_REFLASH.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_REFLASH.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_REFLASH.TextVisible = false;
            // 
            // LCI_BTN_EXCEL
            // 
            this.LCI_BTN_EXCEL.Control = this.BTN_EXCEL;
            this.LCI_BTN_EXCEL.Location = new System.Drawing.Point(1109, 60);
            this.LCI_BTN_EXCEL.MaxSize = new System.Drawing.Size(91, 32);
            this.LCI_BTN_EXCEL.MinSize = new System.Drawing.Size(91, 32);
            this.LCI_BTN_EXCEL.Name = "LCI_BTN_EXCEL";
            this.LCI_BTN_EXCEL.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_EXCEL.Size = new System.Drawing.Size(91, 32);
            this.LCI_BTN_EXCEL.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_EXCEL.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_EXCEL.TextVisible = false;
            // 
            // LCI_CONTRACT_NM1
            // 
            this.LCI_CONTRACT_NM1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_CONTRACT_NM1.Control = this.TX_SEARCH;
            this.LCI_CONTRACT_NM1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LCI_CONTRACT_NM1.CustomizationFormText = "검   색";
            this.LCI_CONTRACT_NM1.Location = new System.Drawing.Point(360, 60);
            this.LCI_CONTRACT_NM1.MaxSize = new System.Drawing.Size(567, 32);
            this.LCI_CONTRACT_NM1.MinSize = new System.Drawing.Size(567, 32);
            this.LCI_CONTRACT_NM1.Name = "LCI_CONTRACT_NM1";
            this.LCI_CONTRACT_NM1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_CONTRACT_NM1.Size = new System.Drawing.Size(567, 32);
            this.LCI_CONTRACT_NM1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_CONTRACT_NM1.Text = "검   색";
            this.LCI_CONTRACT_NM1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LCI_CONTRACT_NM1.TextSize = new System.Drawing.Size(38, 14);
            this.LCI_CONTRACT_NM1.TextToControlDistance = 5;
            // 
            // UTIL_CHECK_CONTRACT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UTIL_CHECK_CONTRACT";
            this.Size = new System.Drawing.Size(1200, 700);
            this.Load += new System.EventHandler(this.UTIL_CHECK_CONTRACT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DEPT_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_MANAGER_RESNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ADD_DC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LK_MANAGER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CONTRACT_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CONTRACT_NM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_MANAGER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_RESET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_DE_FROM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_DE_TO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_ADD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_DELETE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_SAVE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_REFLASH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_EXCEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CONTRACT_NM1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlGroup grpSearch;
        private LayoutControlItem LCI_BTN_REFLASH;
        private LayoutControlItem LCI_BTN_ADD;
        private LayoutControlItem LCI_BTN_DELETE;
        private LayoutControlItem LCI_BTN_SAVE;
        private LayoutControlItem LCI_BTN_RESET;
        private LayoutControlItem LCI_BTN_EXCEL;
        private LayoutControlItem LCI_DE_FROM;
        private LayoutControlItem LCI_DE_TO;
        private LayoutControlItem LCI_CONTRACT_NM;
        private LayoutControlItem LCI_MANAGER;
        private LayoutControlItem LCI_GRID;
        private EmptySpaceItem emptySearch;
        private SimpleButton BTN_REFLASH;
        private SimpleButton BTN_ADD;
        private SimpleButton BTN_DELETE;
        private SimpleButton BTN_SAVE;
        private SimpleButton BTN_RESET;
        private SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.DateEdit DE_FROM;
        private DevExpress.XtraEditors.DateEdit DE_TO;
        private DevExpress.XtraEditors.TextEdit TX_CONTRACT_NM;
        private DevExpress.XtraEditors.LookUpEdit LK_MANAGER;
        private DevExpress.XtraGrid.GridControl GRID;
        /// <summary>
        /// The edited view. Selection is by cell with multi-select on, which is why DATA_DELETE
        /// gathers rows from selected cells.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        /// <summary>
        /// Not editable. It shows the pending action for each row and is left out of the Excel
        /// export.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn CONTRACT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn REG_DT;
        private DevExpress.XtraGrid.Columns.GridColumn FROM_DT;
        private DevExpress.XtraGrid.Columns.GridColumn TO_DT;
        private DevExpress.XtraGrid.Columns.GridColumn CONTRACT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn MANAGER_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ADD_DC;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoText;
        /// <summary>
        /// Lookup editor with RESNO as its value and USER_NM as its display text. ShownEditor swaps
        /// in a filtered list while it is open.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_MANAGER_RESNO;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        /// <summary>
        /// Bound to dtDept: it stores DEPT_CD and shows DEPT_NM.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit RI_DEPT_CD;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private LayoutControlItem LCI_CONTRACT_NM1;
        /// <summary>
        /// The text editor is hidden, so ZIP_CD and ADD_DC change only through the ellipsis popup.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_ADD_DC;
    }
}
