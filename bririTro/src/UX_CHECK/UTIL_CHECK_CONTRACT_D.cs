/*
 * Shows contracts in a master grid and, below it, the inspection plan rows of the focused
 * contract, which the user adds, edits, deletes and extends with further rounds before saving them
 * in one batch through the SOAP service proxy. Each detail row carries a MODE column: "" for
 * loaded, or "Add", "Edit" or "Delete". Edit events set it, and the save, change check and leave
 * prompts read it. Double-clicking a saved detail row opens a docked panel hosting a result
 * control for that row's contract number and sequence, and that control's save event refreshes
 * both grids. Load must run first, because it creates the proxy, layout managers, tables and user
 * list that every other method uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using bririTro.UX_ZALTADOR;
using bririTro.UX_ASCOSTEL;

namespace bririTro.UX_CHECK
{
    public partial class UTIL_CHECK_CONTRACT_D : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load with the endpoint taken from userInfo.SERVICE_URL_SOAP. Every query,
        /// execute and numbering call goes through it, so no data method works before Load has run.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Master contract table. Each successful master query replaces this reference with a new
        /// table and rebinds GRID to it.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Detail rows of the focused master. Each detail query replaces the table, so unsaved rows
        /// are lost when it reloads. The MODE column exists only after a successful detail query,
        /// which is why several methods first check Columns.Contains("MODE").
        /// </summary>
        public DataTable dtWorkSetSub;
        /// <summary>
        /// Active users. This table is the data source of RI_USER and the base of the
        /// department-filtered view that the assignee editor gets when it opens.
        /// </summary>
        public DataTable dtUser;
        public TB_COM_USER userInfo;
        /// <summary>
        /// Its DEPT_CD limits the master and user queries for users whose AUTH_CD is not in the
        /// all-department list.
        /// </summary>
        private DataRow userInfoMore;
        /// <summary>
        /// Restores and saves the column layout of the master view under the control's type name.
        /// </summary>
        private GridLayoutManager layoutManager;
        private GridLayoutManager layoutManagerDetail;
        /// <summary>
        /// Created on the first panel open and reused after that; it stays null until then, so
        /// every use checks it first.
        /// </summary>
        private UTIL_CHECK_RESULT_PANEL checkResultControl;

        /// <summary>
        /// Set while the master data source is replaced and focus is restored, so BeforeLeaveRow
        /// and FocusedRowChanged neither prompt nor load detail for the rows that pass by in
        /// between.
        /// </summary>
        private bool isBinding = false;
        /// <summary>
        /// Key of the detail row shown in the check panel. OPEN_CHECK_PANEL compares a new target
        /// with it to decide between reusing the panel and reloading it.
        /// </summary>
        private string checkContractNb = "";
        private int checkContractSq = 0;
        /// <summary>
        /// True only during the refresh started by a saved result, so that DATA_REFLASH_DETAIL
        /// leaves the check panel open.
        /// </summary>
        private bool keepCheckPanel = false;

        /// <summary>
        /// Only stores the user. The proxy, tables and layouts are built in Load.
        /// </summary>
        public UTIL_CHECK_CONTRACT_D(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// Order matters here: the proxy and userInfoMore must exist before LOAD_USER and the
        /// master query use them, and DATA_RESET must set the date range that the master WHERE
        /// clause reads.
        /// </summary>
        private void UTIL_CHECK_CONTRACT_D_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // The detail layout key gets a "_detail" suffix so the two views do not overwrite each
            // other's stored layout.
            layoutManager = new GridLayoutManager(masterView, GetType().Name);
            layoutManagerDetail = new GridLayoutManager(detailView, GetType().Name + "_detail");

            // The extra user row supplies DEPT_CD for the department restriction in both queries.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // Empty placeholders, so code that clears or checks these tables has an object even if
            // the first queries fail.
            dtWorkSet = new DataTable();
            dtWorkSetSub = new DataTable();
            dtUser = new DataTable();

            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();

            // Users are loaded before the first master query so that the assignee lookups can
            // resolve names as soon as the detail grid binds.
            LOAD_USER();
            DATA_RESET();
            // No prompt is needed, because nothing can be unsaved yet.
            DATA_REFLASH_FORM(false);
        }

        /// <summary>
        /// Asks before discarding unsaved detail changes, unlike the refresh after a save.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e) => DATA_REFLASH_FORM(true);

        private void BTN_ADD_Click(object sender, EventArgs e) => DATA_ADD();

        private void BTN_DELETE_Click(object sender, EventArgs e) => DATA_DELETE();

        /// <summary>
        /// Async void because it is an event handler. DATA_SAVE catches its own exceptions and
        /// shows them.
        /// </summary>
        private async void BTN_SAVE_Click(object sender, EventArgs e)
        {
            await DATA_SAVE();
        }

        private void BTN_RESET_Click(object sender, EventArgs e) => DATA_RESET();

        private void BTN_EXCEL_Click(object sender, EventArgs e) => TO_EXCEL();

        private void BTN_PRINT_Click(object sender, EventArgs e) => TO_PRINT();

        /// <summary>
        /// Enter in the search box runs the same query as the Select button, including the
        /// unsaved-changes prompt.
        /// </summary>
        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH_FORM(true);
            }
        }

        /// <summary>
        /// Keeps the user from leaving a contract with unsaved detail rows, since moving to another
        /// master row reloads and replaces dtWorkSetSub.
        /// </summary>
        private void masterView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // During rebinding the focus moves as a side effect, not by user choice, so no prompt
            // is shown.
            if (isBinding) return;

            // Commits a pending cell edit first, so CellValueChanged has set MODE before
            // HAS_DETAIL_CHANGES reads it.
            detailView.CloseEditor();
            detailView.UpdateCurrentRow();

            // Nothing to lose, so the move goes ahead silently.
            if (!HAS_DETAIL_CHANGES()) return;

            // The prompt offers Yes to save, No to discard the changes and Cancel to stay on the
            // current contract.
            DialogResult result = XtraMessageBox.Show("저장하지 않은 세부 계획이 있습니다.\n저장하시겠습니까?\n\n예: 저장 / 아니요: 변경 폐기 / 취소: 이동 취소", "확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (result)
            {
                // The move is refused and the save is queued with BeginInvoke, so it runs after
                // this event returns while the current contract is still focused; DATA_SAVE
                // validates against that master row. After the save, the refresh restores focus to
                // the same contract, so the user must move again.
                case DialogResult.Yes:
                    e.Allow = false;
                    BeginInvoke(new Action(async () => await DATA_SAVE()));
                    break;
                // With the move allowed, FocusedRowChanged reloads detail for the new row and the
                // pending edits are dropped.
                case DialogResult.No:
                    e.Allow = true;
                    break;
                // Cancel, or closing the dialog, keeps focus on the current contract.
                default:
                    e.Allow = false;
                    break;
            }
        }

        /// <summary>
        /// Loads the newly focused contract's detail. That reload also hides the check panel unless
        /// a result save is being handled.
        /// </summary>
        private void masterView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (isBinding) return;
            DATA_REFLASH_DETAIL();
        }

        /// <summary>
        /// When the assignee cell opens, the lookup offers only users of the focused contract's
        /// manager department. If that department code is empty, every loaded user is offered.
        /// </summary>
        private void detailView_ShownEditor(object sender, EventArgs e)
        {
            // Every other column keeps the editor's own data source.
            if (detailView.FocusedColumn != D_ASSIGNEE_RESNO) return;

            LookUpEditBase editor = detailView.ActiveEditor as LookUpEditBase;
            DataRow master = masterView.GetFocusedDataRow();
            if (editor == null || master == null) return;

            string deptCd = ConvertX.ToString(master["MANAGER_DEPT_CD"]);
            // A new DataView is built on each open, so dtUser itself is never filtered.
            DataView view = new DataView(dtUser);
            // The department code is placed between quotes in a RowFilter expression.
            if (deptCd != "") view.RowFilter = "DEPT_CD = '" + deptCd + "'";
            editor.Properties.DataSource = view;
        }

        /// <summary>
        /// Makes checked rows and rows marked for deletion read-only, while PLAN_NB stays enterable
        /// so its button, which shows the QR code, still works on such rows.
        /// </summary>
        private void detailView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (detailView.FocusedColumn == PLAN_NB) return;

            DataRow row = detailView.GetFocusedDataRow();
            if (row == null) return;

            // CHECK_YN "Y" means the check result is recorded. The save statements also require
            // CHECK_YN 'N', so such rows could not be changed anyway.
            if (ConvertX.ToString(row["CHECK_YN"]) == "Y" || ConvertX.ToString(row["MODE"]) == "Delete") e.Cancel = true;
        }

        /// <summary>
        /// Marks a loaded row as edited on any data change. "Add" rows keep their mode so they are
        /// still inserted, and a "Delete" mark is replaced by "Edit".
        /// </summary>
        private void detailView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Changes to the MODE column itself are skipped, so only data columns count as edits.
            if (e.Column.FieldName == "MODE") return;

            DataRow row = detailView.GetDataRow(e.RowHandle);
            if (row == null) return;

            string mode = ConvertX.ToString(row["MODE"]);
            // Example: a loaded row with MODE "" becomes "Edit", while an "Add" row stays "Add".
            if (mode == "" || mode == "Delete") row["MODE"] = "Edit";
        }

        /// <summary>
        /// Fills the item columns of the focused row from the item popup. Checked rows are left
        /// alone.
        /// </summary>
        private void RI_ITEM_CD_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int rowHandle = detailView.FocusedRowHandle;
            DataRow row = detailView.GetDataRow(rowHandle);
            if (row == null) return;
            // Checked rows cannot change item, which matches the ShowingEditor rule.
            if (ConvertX.ToString(row["CHECK_YN"]) == "Y") return;

            PARAM_POP_COMMON param = new PARAM_POP_COMMON();
            using (POP_ITEM pop = new POP_ITEM(userInfo, param, false))
            {
                if (pop.ShowDialog(this) != DialogResult.OK) return;

                // The open editor's value is posted first, so it is committed before the popup's
                // values are written. Each SetRowCellValue then raises CellValueChanged, which
                // marks a loaded row "Edit".
                detailView.PostEditor();
                detailView.SetRowCellValue(rowHandle, "ITEM_CD", pop.paramRtn.RTN_CD);
                detailView.SetRowCellValue(rowHandle, "ITEM_NM", pop.paramRtn.RTN_NM);
                detailView.SetRowCellValue(rowHandle, "ITEM_DC", pop.paramRtn.RTN_DC);
            }
        }

        /// <summary>
        /// Opens the check panel for the data row under the mouse.
        /// </summary>
        private async void detailView_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            if (ea == null) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = detailView.CalcHitInfo(ea.Location);
            // Hits outside rows and negative handles, such as group rows, are ignored.
            if (!hit.InRow || hit.RowHandle < 0) return;

            await OPEN_CHECK_PANEL(hit.RowHandle);
        }

        /// <summary>
        /// Opens or reuses the check panel for one detail row, keyed by CONTRACT_NB and
        /// CONTRACT_SQ. Rows with any MODE are refused, because their key or content is not yet in
        /// the database; an "Add" row has no CONTRACT_SQ until it is saved.
        /// </summary>
        private async Task OPEN_CHECK_PANEL(int rowHandle)
        {
            DataRow row = detailView.GetDataRow(rowHandle);
            if (row == null) return;

            // Any mark counts here, including "Edit" and "Delete", not only new rows.
            if (ConvertX.ToString(row["MODE"]) != "")
            {
                XtraMessageBox.Show("저장하지 않은 행입니다.\n저장 후 점검 결과를 등록해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string targetNb = row["CONTRACT_NB"] as string ?? "";
            int targetSq = ConvertX.ToInt32(row["CONTRACT_SQ"]);
            string targetItemNm = row["ITEM_NM"].ToString();

            // The same row clicked again while the panel is visible only activates it, so results
            // being entered are not reloaded.
            bool isOpen = DP_CHECK.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            bool isSameTarget = isOpen && targetNb == checkContractNb && targetSq == checkContractSq;
            if (isSameTarget)
            {
                dockManager.ActivePanel = DP_CHECK;
                return;
            }

            // Switching targets first settles unsaved results in the current panel. A cancelled or
            // failed save keeps the old target.
            if (!await CONFIRM_CHECK_PANEL()) return;

            checkContractNb = targetNb;
            checkContractSq = targetSq;
            DP_CHECK.Text = "점검 체크리스트 - " + targetItemNm;

            // The key is stored before loading, because LOAD_CHECK_PANEL reads checkContractNb and
            // checkContractSq.
            LOAD_CHECK_PANEL();

            // Visibility is set only when the panel is not already visible.
            if (DP_CHECK.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible) DP_CHECK.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            dockManager.ActivePanel = DP_CHECK;
        }

        /// <summary>
        /// Double-clicking inside a cell editor opens the panel for the focused row.
        /// </summary>
        private void detailEditor_DoubleClick(object sender, EventArgs e)
        {
            int handle = detailView.FocusedRowHandle;
            if (handle < 0) return;

            // The handle is captured now, and the work is deferred so the editor closes after the
            // current mouse event has finished.
            BeginInvoke(new Action(() =>
            {
                detailView.CloseEditor();
                OPEN_CHECK_PANEL(handle);
            }));
        }

        /// <summary>
        /// Hides the panel directly, so the ClosingPanel unsaved-results prompt is not shown from
        /// here.
        /// </summary>
        private void HIDE_CHECK_PANEL()
        {
            if (DP_CHECK.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden) DP_CHECK.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Builds the result control on first use and then reloads it for the stored key. Callers
        /// must set checkContractNb and checkContractSq first.
        /// </summary>
        private void LOAD_CHECK_PANEL()
        {
            // ResultSaved is subscribed only here, once, because the control is created only once.
            if (checkResultControl == null)
            {
                checkResultControl = new UTIL_CHECK_RESULT_PANEL(userInfo) { Dock = DockStyle.Fill };
                checkResultControl.ResultSaved += new EventHandler(CheckResultControl_ResultSaved);
                DP_CHECK_CONTAINER.Controls.Clear();
                DP_CHECK_CONTAINER.Controls.Add(checkResultControl);
            }

            // Reloads the result control for the stored contract number and sequence on every
            // call, including reuse.
            checkResultControl.DATA_LOAD(checkContractNb, checkContractSq);
        }

        /// <summary>
        /// After a result is saved, reloads the master, whose counts change, and the detail, whose
        /// CHECK_YN changes, without hiding the panel the user is working in.
        /// </summary>
        private void CheckResultControl_ResultSaved(object sender, EventArgs e)
        {
            // DATA_REFLASH_FORM(true) can still ask about unsaved detail changes; if the user
            // declines, nothing is refreshed.
            keepCheckPanel = true;
            try
            {
                DATA_REFLASH_FORM(true);
            }
            finally
            {
                // Reset in finally, so a failed refresh does not leave later detail loads unable
                // to hide the panel.
                keepCheckPanel = false;
            }
        }

        /// <summary>
        /// Guards closing of the check panel only, and only when its result control reports unsaved
        /// changes.
        /// </summary>
        private void dockManager_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            if (e.Panel != DP_CHECK) return;
            // Any other panel, or no changes, closes without a prompt.
            if (checkResultControl == null || !checkResultControl.HAS_CHANGES()) return;

            DialogResult result = XtraMessageBox.Show("점검 결과에 저장하지 않은 변경 내용이 있습니다.\n저장하시겠습니까?", "확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // No lets the close go ahead and drops the unsaved results.
            if (result == DialogResult.No) return;

            // Yes and Cancel both stop this close. Yes then saves and hides the panel itself.
            e.Cancel = true;
            if (result == DialogResult.Yes) SAVE_AND_HIDE_CHECK_PANEL();
        }

        /// <summary>
        /// Async void, so it can be started from the synchronous closing handler. The panel is
        /// hidden only when the save reports success, so after a failed save it stays open with its
        /// changes.
        /// </summary>
        private async void SAVE_AND_HIDE_CHECK_PANEL()
        {
            if (await checkResultControl.DATA_SAVE()) HIDE_CHECK_PANEL();
        }

        /// <summary>
        /// Returns whether the panel may switch to another target. It returns true when there is no
        /// control, the panel is hidden, or nothing is unsaved.
        /// </summary>
        private async Task<bool> CONFIRM_CHECK_PANEL()
        {
            if (checkResultControl == null
                || DP_CHECK.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible
                || !checkResultControl.HAS_CHANGES()) return true;

            DialogResult result = XtraMessageBox.Show("점검 결과에 저장하지 않은 변경 내용이 있습니다.\n저장하시겠습니까?", "확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel keeps the current target.
            if (result == DialogResult.Cancel) return false;
            // No allows the switch; the following reload drops the unsaved results.
            if (result == DialogResult.No) return true;

            // Yes switches only if the save succeeds.
            return await checkResultControl.DATA_SAVE();
        }

        /// <summary>
        /// Re-queries contracts for the date range, department and search text, restores focus to
        /// the previously focused contract and reloads its detail. With askDiscard false, any
        /// unsaved detail marks are dropped without a prompt.
        /// </summary>
        private void DATA_REFLASH_FORM(bool askDiscard = true)
        {
            // Commits any open cell edit, so it counts in the change check below.
            detailView.CloseEditor();
            detailView.UpdateCurrentRow();

            if (askDiscard && HAS_DETAIL_CHANGES())
            {
                if (XtraMessageBox.Show("저장하지 않은 변경 내용이 있습니다.\n무시하고 조회하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            }

            // Read before rebinding, because the new table replaces the rows that the focus refers
            // to.
            string focusedContractNb = masterView.GetFocusedRowCellValue("CONTRACT_NB") as string;

            // The wait cursor is reset in finally, whether the query succeeds, fails or throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT A.CONTRACT_NB ");
                sb.AppendLine(", A.CONTRACT_NM ");
                // The stored text dates become DATE values, or NULL when empty or unparsable.
                // DATA_ADD and DATA_VALIDATE read them as DateTime? on that basis.
                sb.AppendLine(", TRY_CONVERT(DATE, NULLIF(A.FROM_DT, '')) AS FROM_DT ");
                sb.AppendLine(", TRY_CONVERT(DATE, NULLIF(A.TO_DT, '')) AS TO_DT ");
                sb.AppendLine(", A.MANAGER_RESNO ");
                sb.AppendLine(", U.USER_NM AS MANAGER_NM ");
                sb.AppendLine(", U.DEPT_CD AS MANAGER_DEPT_CD ");
                sb.AppendLine(", U.DEPT_NM AS MANAGER_DEPT_NM ");
                // The grouped subquery counts each contract's plan rows and those with CHECK_YN
                // 'Y'. ISNULL gives 0 for contracts with no plan rows.
                sb.AppendLine(", ISNULL(D.PLAN_CNT, 0) AS PLAN_CNT ");
                sb.AppendLine(", ISNULL(D.CHECK_CNT, 0) AS CHECK_CNT ");
                sb.AppendLine(", A.ZIP_CD ");
                sb.AppendLine(", A.ADD_DC ");
                // The database name comes from userInfo and is prefixed to each table with the
                // ".." form.
                sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT A (NOLOCK) ");
                sb.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..TB_DORLALIN_USER U (NOLOCK) ON U.RESNO = A.MANAGER_RESNO ");
                sb.AppendLine("LEFT JOIN ( ");
                sb.AppendLine("    SELECT CONTRACT_NB ");
                sb.AppendLine("    , COUNT(*) AS PLAN_CNT ");
                sb.AppendLine("    , SUM(CASE WHEN CHECK_YN = N'Y' THEN 1 ELSE 0 END) AS CHECK_CNT ");
                sb.AppendLine("    FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D (NOLOCK) ");
                sb.AppendLine("    GROUP BY CONTRACT_NB ");
                sb.AppendLine(") D ON D.CONTRACT_NB = A.CONTRACT_NB ");
                // Keeps contracts whose period overlaps the selected range: they end on or after
                // DE_FROM and start on or before DE_TO. The comparison is between the stored text
                // and ConvertX.ToDatetimeString8 output, so it follows text order.
                sb.AppendLine("WHERE A.TO_DT >= N'" + ConvertX.ToDatetimeString8(DE_FROM.EditValue) + "' ");
                sb.AppendLine("  AND A.FROM_DT <= N'" + ConvertX.ToDatetimeString8(DE_TO.EditValue) + "' ");

                string authCd = userInfo.AUTH_CD;
                // Users with the listed AUTH_CD values see every department. The same list is used
                // in LOAD_USER.
                bool allDept = authCd == "AU00" || authCd == "AU10" || authCd == "AU20" || authCd == "AU30" || authCd == "AU50" || authCd == "AU70";
                if (!allDept)
                {
                    // ISNULL lets contracts whose manager is missing from the user table match
                    // only an empty department code.
                    sb.AppendLine("  AND ISNULL(U.DEPT_CD, '') = '" + SQL_ESCAPE(ConvertX.ToString(userInfoMore["DEPT_CD"])) + "' ");
                }

                // Matches the search text against the contract number or name.
                // ConvertX.ConditionContain builds the LIKE value, and its quotes are then
                // doubled.
                if (ConvertX.ToStringTrim(TX_SEARCH.Text) != "")
                {
                    sb.AppendLine("  AND (A.CONTRACT_NB LIKE N'" + SQL_ESCAPE(ConvertX.ConditionContain(TX_SEARCH.Text)) + "' ");
                    sb.AppendLine("    OR A.CONTRACT_NM LIKE N'" + SQL_ESCAPE(ConvertX.ConditionContain(TX_SEARCH.Text)) + "') ");
                }
                sb.AppendLine("ORDER BY A.FROM_DT DESC, A.CONTRACT_NB DESC ");

                // RTN_CODE above zero is treated as success. Any other value clears both tables
                // and shows the code, message and detail.
                RTNSQL rtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
                if (rtn.RTN_CODE > 0)
                {
                    // The guard stays on while both the data source and the focus change, and
                    // finally clears it even if binding throws.
                    isBinding = true;
                    try
                    {
                        dtWorkSet = rtn.RTN_DATATABLE;
                        GRID.DataSource = dtWorkSet;

                        // A contract that no longer matches the filters leaves the grid's default
                        // focus in place.
                        if (!string.IsNullOrEmpty(focusedContractNb))
                        {
                            // LocateByValue returns a negative handle when the value is not found,
                            // so that case is skipped.
                            int handle = masterView.LocateByValue("CONTRACT_NB", focusedContractNb);
                            if (handle >= 0) masterView.FocusedRowHandle = handle;
                        }
                    }
                    finally
                    {
                        isBinding = false;
                    }

                    // Called explicitly, because FocusedRowChanged was suppressed during rebinding
                    // and may not fire at all when the focused handle is unchanged.
                    DATA_REFLASH_DETAIL();
                }
                else
                {
                    // The detail table is cleared too, so it cannot show plans for a contract that
                    // is no longer listed.
                    dtWorkSet.Clear();
                    dtWorkSetSub.Clear();
                    XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn.RTN_CODE, rtn.RTN_MESSAGE, rtn.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                sb.Clear();
                sb = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message ?? "", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Appends one new "Add" row for the focused contract. Its dates are today's date moved
        /// into the contract period: before the start it becomes the start date, after the end it
        /// becomes the end date. All three dates are equal, so the date checks in DATA_VALIDATE
        /// pass as long as the contract dates are set.
        /// </summary>
        private void DATA_ADD()
        {
            DataRow master = masterView.GetFocusedDataRow();
            if (master == null)
            {
                XtraMessageBox.Show("계약을 먼저 선택해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Without a MODE column no detail query has succeeded yet, and the row could not be
            // tracked.
            if (!dtWorkSetSub.Columns.Contains("MODE")) return;

            detailView.CloseEditor();
            detailView.UpdateCurrentRow();

            // Contract dates come from the TRY_CONVERT columns, so an unparsable date is null and
            // is not used for clamping.
            DateTime planDate = DateTime.Today;
            DateTime? contractFrom = master["FROM_DT"] as DateTime?;
            DateTime? contractTo = master["TO_DT"] as DateTime?;
            if (contractFrom.HasValue && planDate < contractFrom.Value) planDate = contractFrom.Value;
            if (contractTo.HasValue && planDate > contractTo.Value) planDate = contractTo.Value;

            // TARGET_SQ stays DBNull, so DATA_SAVE treats the row as a new series: it gets a new
            // plan number, and its TARGET_SQ equals its own new CONTRACT_SQ.
            DataRow row = dtWorkSetSub.NewRow();
            row["MODE"] = "Add";
            row["CONTRACT_NB"] = master["CONTRACT_NB"];
            row["PLAN_DT"] = planDate;
            row["FROM_DT"] = planDate;
            row["TO_DT"] = planDate;
            row["PLAN_NB"] = "";
            row["ITEM_CD"] = "";
            row["ITEM_NM"] = "";
            row["ITEM_LOC_DC"] = "";
            row["CHECK_YN"] = "N";
            row["CHECK_NB"] = "";
            row["ROUND_NO"] = 1;
            dtWorkSetSub.Rows.Add(row);

            // The handle is computed from the row's index in the table, and the item column gets
            // focus because ITEM_CD is the first value validation requires.
            int handle = detailView.GetRowHandle(dtWorkSetSub.Rows.IndexOf(row));
            detailView.ClearSelection();
            detailView.FocusedRowHandle = handle;
            detailView.SelectRow(handle);
            detailView.FocusedColumn = D_ITEM_CD;
        }

        /// <summary>
        /// Applies deletion to the selected detail rows. Checked rows are only counted and left
        /// alone; unsaved "Add" rows are removed at once; every other row is marked "Delete" and
        /// removed in the database by DATA_SAVE.
        /// </summary>
        private void DATA_DELETE()
        {
            if (!dtWorkSetSub.Columns.Contains("MODE")) return;

            detailView.CloseEditor();
            detailView.UpdateCurrentRow();

            // Negative handles, such as group rows, and handles without a data row are dropped.
            List<DataRow> rows = detailView.GetSelectedRows()
                .Where(h => h >= 0)
                .Select(h => detailView.GetDataRow(h))
                .Where(r => r != null)
                .ToList();

            if (rows.Count == 0)
            {
                XtraMessageBox.Show("삭제할 행을 선택해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int checkedCount = 0;
            foreach (DataRow row in rows)
            {
                // Checked rows take precedence over any mode, and the save statements also refuse
                // them.
                if (ConvertX.ToString(row["CHECK_YN"]) == "Y")
                {
                    checkedCount++;
                }
                else if (ConvertX.ToString(row["MODE"]) == "Add")
                {
                    // Delete on an added, never-saved DataRow removes it from the table, so
                    // nothing is sent for it.
                    row.Delete();
                }
                else
                {
                    // Loaded or edited rows stay visible but locked by ShowingEditor until the
                    // save.
                    row["MODE"] = "Delete";
                }
            }

            if (checkedCount > 0) XtraMessageBox.Show(string.Format("점검이 완료된 {0}건은 삭제할 수 없습니다.", checkedCount), "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Saves every marked detail row in one batch: deletes first, then updates, then inserts,
        /// sent in one call. On success both grids reload without a prompt and the marks are
        /// cleared. On failure the marks stay, so the user can retry.
        /// </summary>
        private async Task DATA_SAVE()
        {
            // Nothing can be marked before the first successful detail load.
            if (!dtWorkSetSub.Columns.Contains("MODE")) return;

            detailView.CloseEditor();
            detailView.UpdateCurrentRow();

            string[] saveModes = new string[] { "Add", "Edit", "Delete" };
            // Rows already detached or deleted in the table are excluded, and so are rows with an
            // empty MODE.
            List<DataRow> targets = dtWorkSetSub.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted)
                .Where(r => saveModes.Contains(ConvertX.ToString(r["MODE"])))
                .ToList();

            if (targets.Count == 0)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Validation checks the plan dates against this master's contract period. When no
            // master is focused, that check is skipped.
            DataRow master = masterView.GetFocusedDataRow();
            // A failed check focuses the first bad row and sends nothing.
            if (!DATA_VALIDATE(targets, master)) return;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                StringBuilder sb = new StringBuilder();

                // Each DELETE and UPDATE also requires CHECK_YN 'N' in the database, so a row
                // checked since it was loaded is left unchanged.
                foreach (DataRow row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Delete"))
                {
                    sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D ");
                    sb.AppendLine("WHERE CONTRACT_NB = N'" + SQL_ESCAPE(ConvertX.ToString(row["CONTRACT_NB"])) + "' ");
                    sb.AppendLine(string.Format("  AND CONTRACT_SQ = {0} ", ConvertX.ToInt32(row["CONTRACT_SQ"])));
                    sb.AppendLine("  AND CHECK_YN = N'N'; ");
                }

                foreach (DataRow row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Edit"))
                {
                    // A plan number is fetched only when the row has none. The CASE keeps a number
                    // already stored in the database.
                    string planNb = "";
                    if (ConvertX.ToStringTrim(row["PLAN_NB"]) == "")
                    {
                        planNb = proxyService.CommonNumberingSimple("PLANNB");
                        // A throw here aborts the whole save, because nothing is sent until the
                        // full batch is built. The catch shows the message.
                        if (string.IsNullOrEmpty(planNb)) throw new Exception("계획번호 채번에 실패했습니다.");
                    }

                    sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D ");
                    sb.AppendLine("SET PLAN_DT = N'" + ConvertX.ToDatetimeString8(row["PLAN_DT"]) + "' ");
                    sb.AppendLine(", FROM_DT = N'" + ConvertX.ToDatetimeString8(row["FROM_DT"]) + "' ");
                    sb.AppendLine(", TO_DT = N'" + ConvertX.ToDatetimeString8(row["TO_DT"]) + "' ");
                    if (planNb != "")
                    {
                        sb.AppendLine(", PLAN_NB = CASE WHEN PLAN_NB = N'' THEN N'" + SQL_ESCAPE(planNb) + "' ELSE PLAN_NB END ");
                    }
                    sb.AppendLine(", ITEM_CD = N'" + SQL_ESCAPE(ConvertX.ToStringTrim(row["ITEM_CD"])) + "' ");
                    sb.AppendLine(", ITEM_NM = N'" + SQL_ESCAPE(ConvertX.ToStringTrim(row["ITEM_NM"])) + "' ");
                    // ORIGINAL_IDID is written as a bare numeric value, and DBNull becomes SQL
                    // NULL.
                    if (row["ORIGINAL_IDID"] != DBNull.Value && row["ORIGINAL_IDID"] != null)
                    {
                        sb.AppendLine(string.Format(", ORIGINAL_IDID = {0} ", row["ORIGINAL_IDID"]));
                    }
                    else
                    {
                        sb.AppendLine(", ORIGINAL_IDID = NULL ");
                    }
                    sb.AppendLine(", ITEM_LOC_DC = N'" + SQL_ESCAPE(ConvertX.ToStringTrim(row["ITEM_LOC_DC"])) + "' ");
                    // NULLIF stores an empty assignee or remark as NULL rather than as an empty
                    // string.
                    sb.AppendLine(", ASSIGNEE_RESNO = NULLIF(N'" + SQL_ESCAPE(ConvertX.ToStringTrim(row["ASSIGNEE_RESNO"])) + "', N'') ");
                    sb.AppendLine(", REMARK_DC = NULLIF(N'" + SQL_ESCAPE(ConvertX.ToString(row["REMARK_DC"])) + "', N'') ");
                    sb.AppendLine(", UPDT_RESNO = N'" + SQL_ESCAPE(ConvertX.ToString(userInfo.RESNO)) + "' ");
                    sb.AppendLine(", UPDT_DT = GETDATE() ");
                    sb.AppendLine("WHERE CONTRACT_NB = N'" + SQL_ESCAPE(ConvertX.ToString(row["CONTRACT_NB"])) + "' ");
                    sb.AppendLine(string.Format("  AND CONTRACT_SQ = {0} ", ConvertX.ToInt32(row["CONTRACT_SQ"])));
                    sb.AppendLine("  AND CHECK_YN = N'N'; ");
                }

                // Inserts new rows. A row whose TARGET_SQ is set, as copied from an earlier round
                // by the BOM and round buttons, continues that series and reuses its plan number.
                // Other rows get a fresh plan number from the numbering service.
                foreach (DataRow row in targets.Where(r => ConvertX.ToString(r["MODE"]) == "Add"))
                {
                    string contractNb = SQL_ESCAPE(ConvertX.ToString(row["CONTRACT_NB"]));
                    bool isRound = row["TARGET_SQ"] != DBNull.Value;
                    string planNb = isRound ? ConvertX.ToStringTrim(row["PLAN_NB"]) : proxyService.CommonNumberingSimple("PLANNB");

                    sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D ");
                    sb.AppendLine("(CONTRACT_NB, CONTRACT_SQ, PLAN_DT, FROM_DT, TO_DT, PLAN_NB ");
                    sb.AppendLine(", ITEM_CD, ITEM_NM, ORIGINAL_IDID, ITEM_LOC_DC, CHECK_YN, CHECK_NB, REMARK_DC ");
                    sb.AppendLine(", ASSIGNEE_RESNO, TARGET_SQ, ROUND_NO, INSRT_RESNO, INSRT_DT) ");
                    sb.AppendLine("SELECT N'" + contractNb + "' ");
                    // INSERT ... SELECT with an aggregate and no GROUP BY returns one row even
                    // when the contract has no plan rows yet, so the first row gets 0 + 1 = 1. If
                    // sequences 1, 2 and 5 exist, the new row gets 6. Later inserts in the same
                    // batch see earlier ones and continue 7, 8 and so on.
                    sb.AppendLine(", ISNULL(MAX(CONTRACT_SQ), 0) + 1 ");
                    sb.AppendLine(", N'" + ConvertX.ToDatetimeString8(row["PLAN_DT"]) + "' ");
                    sb.AppendLine(", N'" + ConvertX.ToDatetimeString8(row["FROM_DT"]) + "' ");
                    sb.AppendLine(", N'" + ConvertX.ToDatetimeString8(row["TO_DT"]) + "' ");
                    sb.AppendLine(", N'" + SQL_ESCAPE(planNb) + "' ");
                    sb.AppendLine(", N'" + SQL_ESCAPE(ConvertX.ToStringTrim(row["ITEM_CD"])) + "' ");
                    sb.AppendLine(", N'" + SQL_ESCAPE(ConvertX.ToStringTrim(row["ITEM_NM"])) + "' ");
                    if (row["ORIGINAL_IDID"] != DBNull.Value && row["ORIGINAL_IDID"] != null)
                    {
                        sb.AppendLine(string.Format(", {0} ", row["ORIGINAL_IDID"]));
                    }
                    else
                    {
                        sb.AppendLine(", NULL ");
                    }
                    sb.AppendLine(", N'" + SQL_ESCAPE(ConvertX.ToStringTrim(row["ITEM_LOC_DC"])) + "' ");
                    sb.AppendLine(", N'N' ");
                    sb.AppendLine(", N'' ");
                    sb.AppendLine(", NULLIF(N'" + SQL_ESCAPE(ConvertX.ToString(row["REMARK_DC"])) + "', N'') ");
                    sb.AppendLine(", NULLIF(N'" + SQL_ESCAPE(ConvertX.ToStringTrim(row["ASSIGNEE_RESNO"])) + "', N'') ");
                    if (isRound)
                    {
                        int targetSq = ConvertX.ToInt32(row["TARGET_SQ"]);
                        sb.AppendLine(string.Format(", {0} ", targetSq));
                        // The round is computed in the database, not taken from the row: the
                        // highest ROUND_NO, with null counted as 1, among rows whose TARGET_SQ, or
                        // own CONTRACT_SQ when TARGET_SQ is null, equals the target, plus one. For
                        // example, rounds 1 and 2 give 3.
                        sb.AppendLine(", (SELECT ISNULL(MAX(ISNULL(R.ROUND_NO, 1)), 0) + 1 ");
                        sb.AppendLine("   FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D R (NOLOCK) ");
                        sb.AppendLine("   WHERE R.CONTRACT_NB = N'" + contractNb + "' ");
                        sb.AppendLine(string.Format("     AND ISNULL(R.TARGET_SQ, R.CONTRACT_SQ) = {0}) ", targetSq));
                    }
                    else
                    {
                        // A new series points TARGET_SQ at its own new CONTRACT_SQ, using the same
                        // expression, and starts at round 1.
                        sb.AppendLine(", ISNULL(MAX(CONTRACT_SQ), 0) + 1 ");
                        sb.AppendLine(", 1 ");
                    }
                    sb.AppendLine(", N'" + SQL_ESCAPE(ConvertX.ToString(userInfo.RESNO)) + "' ");
                    sb.AppendLine(", GETDATE() ");
                    // The FROM and WHERE feed the MAX aggregates above with this contract's
                    // existing rows only.
                    sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D ");
                    sb.AppendLine("WHERE CONTRACT_NB = N'" + contractNb + "'; ");
                }

                // Async execute of the whole batch, so the UI thread is not blocked during the
                // call.
                RTNSQL rtn = await proxyService.DBQueryExcuteAsync(AES_IMCS.GetSECObject(), sb.ToString());
                if (rtn.RTN_CODE > 0)
                {
                    // False because the marks were just saved, so no prompt is needed.
                    DATA_REFLASH_FORM(false);
                }
                else
                {
                    // The marks stay in place, so the same rows can be saved again.
                    XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn.RTN_CODE, rtn.RTN_MESSAGE, rtn.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Resets the filters to the current calendar year, from 1 January to 31 December, and
        /// clears the search text, sorting and column filters. It does not re-query.
        /// </summary>
        private void DATA_RESET()
        {
            DateTime today = DateTime.Today;
            DE_FROM.EditValue = new DateTime(today.Year, 1, 1);
            DE_TO.EditValue = new DateTime(today.Year, 12, 31);
            TX_SEARCH.Text = "";

            // Sorting and filters of both views are cleared, including any restored from a saved
            // layout.
            masterView.ClearSorting();
            masterView.ClearColumnsFilter();
            detailView.ClearSorting();
            detailView.ClearColumnsFilter();
        }

        /// <summary>
        /// Exports the detail rows to an .xlsx file in the Downloads folder through a temporary
        /// grid. The temporary grid copies the detail view's visible columns in order, without
        /// MODE, and the file is opened after it is written.
        /// </summary>
        private void TO_EXCEL()
        {
            // An empty detail table is reported and no file is created.
            if (dtWorkSetSub == null || dtWorkSetSub.Rows.Count == 0)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string title = GET_TAB_TITLE();
            // The name is the tab title plus a yyMMdd HHmmss timestamp, so repeated exports get
            // different files.
            string fileName = string.Format("{0} {1:yyMMdd HHmmss}", title, DateTime.Now);
            // Characters not allowed in file names, which can come from the tab title, are
            // replaced with '-'.
            foreach (char invalid in Path.GetInvalidFileNameChars()) fileName = fileName.Replace(invalid, '-');
            string filePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), fileName + ".xlsx");

            // The temporary grid and view are disposed in finally, whether the export succeeds or
            // fails.
            DevExpress.XtraGrid.GridControl exportGrid = new DevExpress.XtraGrid.GridControl();
            GridView exportView = new GridView(exportGrid);
            try
            {
                // The grid is not placed on a form, so it needs a BindingContext before it can
                // bind the DataTable.
                exportGrid.BindingContext = this.BindingContext ?? new BindingContext();
                exportGrid.MainView = exportView;
                exportGrid.DataSource = dtWorkSetSub;
                exportGrid.ForceInitialize();

                exportView.Columns.Clear();
                exportView.OptionsView.ColumnAutoWidth = false;

                // Caption, width, editor, format and appearance are copied, so the WYSIWYG export
                // looks like the screen, including lookup display text.
                foreach (GridColumn source in detailView.VisibleColumns.Cast<GridColumn>().OrderBy(col => col.VisibleIndex))
                {
                    // MODE is an internal change mark, not data, so it is not exported.
                    if (source.FieldName == "MODE") continue;

                    GridColumn column = exportView.Columns.AddVisible(source.FieldName, source.Caption);
                    column.Width = source.Width;
                    column.ColumnEdit = source.ColumnEdit;
                    column.DisplayFormat.Assign(source.DisplayFormat);
                    column.AppearanceCell.Assign(source.AppearanceCell);
                    column.AppearanceHeader.Assign(source.AppearanceHeader);
                }

                // WYSIWYG export writes cells as the grid displays them.
                DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG };
                options.ShowGridLines = true;
                options.SheetName = title;

                exportGrid.ExportToXlsx(filePath, options);
                // Opens the written file with the shell's default handler for .xlsx.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                exportView.Dispose();
                exportGrid.Dispose();
            }
        }

        /// <summary>
        /// Shows a ribbon print preview of the detail grid as it is currently displayed.
        /// </summary>
        private void TO_PRINT()
        {
            if (dtWorkSetSub == null || dtWorkSetSub.Rows.Count == 0)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            GRIDDETAIL.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Public, so the host can save both grid layouts.
        /// </summary>
        public void GRID_SAVE()
        {
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }

        /// <summary>
        /// Public, so the host can reset both grid layouts to their defaults.
        /// </summary>
        public void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }

        /// <summary>
        /// Reloads the plan rows of the focused contract. Each row starts with an empty MODE, which
        /// also creates the MODE column the edit logic relies on. With no focused master the table
        /// is cleared and no query is sent.
        /// </summary>
        private void DATA_REFLASH_DETAIL()
        {
            // The panel belongs to a single detail row, so it is hidden when the detail reloads,
            // except during a result-save refresh.
            if (!keepCheckPanel) HIDE_CHECK_PANEL();

            DataRow master = masterView.GetFocusedDataRow();
            if (master == null)
            {
                dtWorkSetSub.Clear();
                return;
            }

            StringBuilder sb = new StringBuilder();
            // The constant '' gives every loaded row an empty MODE, meaning unchanged.
            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", A.CONTRACT_NB ");
            sb.AppendLine(", A.CONTRACT_SQ ");
            sb.AppendLine(", TRY_CONVERT(DATE, NULLIF(A.PLAN_DT, '')) AS PLAN_DT ");
            sb.AppendLine(", TRY_CONVERT(DATE, NULLIF(A.FROM_DT, '')) AS FROM_DT ");
            sb.AppendLine(", TRY_CONVERT(DATE, NULLIF(A.TO_DT, '')) AS TO_DT ");
            sb.AppendLine(", A.PLAN_NB ");
            sb.AppendLine(", A.ITEM_CD ");
            sb.AppendLine(", A.ITEM_NM ");
            sb.AppendLine(", A.ITEM_LOC_DC ");
            sb.AppendLine(", A.ASSIGNEE_RESNO ");
            sb.AppendLine(", A.ORIGINAL_IDID ");
            // Rows saved without TARGET_SQ get their own CONTRACT_SQ here, so every loaded row has
            // a series key. The BOM and round buttons can therefore extend any loaded row.
            sb.AppendLine(", ISNULL(A.TARGET_SQ, A.CONTRACT_SQ) AS TARGET_SQ ");
            // A missing round is shown as 1, the same default the insert statement uses when it
            // computes the next round.
            sb.AppendLine(", ISNULL(A.ROUND_NO, 1) AS ROUND_NO ");
            sb.AppendLine(", A.CHECK_YN ");
            sb.AppendLine(", A.CHECK_NB ");
            sb.AppendLine(", A.REMARK_DC ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D A (NOLOCK) ");
            sb.AppendLine("WHERE A.CONTRACT_NB = N'" + SQL_ESCAPE(ConvertX.ToString(master["CONTRACT_NB"])) + "' ");
            sb.AppendLine("ORDER BY A.PLAN_DT, A.CONTRACT_SQ ");

            // On failure the table is cleared and the error is shown. The grid stays bound to the
            // old table object.
            RTNSQL rtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtn.RTN_CODE > 0)
            {
                dtWorkSetSub = rtn.RTN_DATATABLE;
                GRIDDETAIL.DataSource = dtWorkSetSub;
            }
            else
            {
                dtWorkSetSub.Clear();
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn.RTN_CODE, rtn.RTN_MESSAGE, rtn.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            sb.Clear();
            sb = null;
        }

        /// <summary>
        /// Loads the valid users used by the assignee lookup, limited to the user's own department
        /// unless AUTH_CD is in the all-department list. On failure dtUser stays the empty table
        /// created in Load.
        /// </summary>
        private void LOAD_USER()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.RESNO ");
            sb.AppendLine(", A.USER_NM ");
            sb.AppendLine(", A.DEPT_CD ");
            sb.AppendLine(", A.DEPT_NM ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..TB_DORLALIN_USER A (NOLOCK) ");
            sb.AppendLine("WHERE A.VALID_YN = N'Y' ");

            string authCd = userInfo.AUTH_CD;
            bool allDept = authCd == "AU00" || authCd == "AU10" || authCd == "AU20" || authCd == "AU30" || authCd == "AU50" || authCd == "AU70";
            if (!allDept)
            {
                sb.AppendLine("AND A.DEPT_CD = '" + SQL_ESCAPE(ConvertX.ToString(userInfoMore["DEPT_CD"])) + "' ");
            }
            sb.AppendLine("ORDER BY A.USER_NM ");

            RTNSQL rtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtn.RTN_CODE > 0)
            {
                dtUser = rtn.RTN_DATATABLE;
                RI_USER.DataSource = dtUser;
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn.RTN_CODE, rtn.RTN_MESSAGE, rtn.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            sb.Clear();
            sb = null;
        }

        /// <summary>
        /// Checks rows in order and stops at the first failure: item, plan date, start date, end
        /// date, start not after end, plan date within start..end, then start..end within the
        /// contract period. The failing row and column are focused and a message is shown.
        /// </summary>
        private bool DATA_VALIDATE(List<DataRow> rows, DataRow master)
        {
            // The null-conditional reads let a missing master skip the contract-period check
            // instead of throwing.
            DateTime? contractFrom = master?["FROM_DT"] as DateTime?;
            DateTime? contractTo = master?["TO_DT"] as DateTime?;

            foreach (DataRow row in rows)
            {
                // Rows about to be deleted need no valid data.
                if (ConvertX.ToString(row["MODE"]) == "Delete") continue;

                DateTime? planDt = row["PLAN_DT"] as DateTime?;
                DateTime? fromDt = row["FROM_DT"] as DateTime?;
                DateTime? toDt = row["TO_DT"] as DateTime?;

                GridColumn column = null;
                string message = null;

                // ITEM_CD is checked after trimming, so whitespace alone counts as empty.
                if (ConvertX.ToStringTrim(row["ITEM_CD"]) == "")
                {
                    column = D_ITEM_CD;
                    message = "품목을 선택해 주세요.";
                }
                else if (!planDt.HasValue)
                {
                    column = D_PLAN_DT;
                    message = "점검 예정일을 입력해 주세요.";
                }
                else if (!fromDt.HasValue)
                {
                    column = D_FROM_DT;
                    message = "점검 가능 시작일을 입력해 주세요.";
                }
                else if (!toDt.HasValue)
                {
                    column = D_TO_DT;
                    message = "점검 가능 종료일을 입력해 주세요.";
                }
                else if (fromDt.Value > toDt.Value)
                {
                    column = D_FROM_DT;
                    message = "점검 가능 시작일이 종료일보다 늦습니다.";
                }
                else if (planDt.Value < fromDt.Value || planDt.Value > toDt.Value)
                {
                    // Both ends are inclusive: a plan date equal to the start or end date passes.
                    column = D_PLAN_DT;
                    message = "점검 예정일은 점검 가능 기간 안이어야 합니다.";
                }
                else if ((contractFrom.HasValue && fromDt.Value < contractFrom.Value) || (contractTo.HasValue && toDt.Value > contractTo.Value))
                {
                    // Only bounds the contract actually has are checked; a null contract date
                    // leaves that side open.
                    column = D_FROM_DT;
                    message = "점검 가능 기간이 계약기간을 벗어납니다.";
                }

                if (message != null)
                {
                    // The row came from dtWorkSetSub, so its table index converts to a valid grid
                    // handle.
                    int handle = detailView.GetRowHandle(dtWorkSetSub.Rows.IndexOf(row));
                    detailView.ClearSelection();
                    detailView.FocusedRowHandle = handle;
                    detailView.SelectRow(handle);
                    detailView.FocusedColumn = column;
                    XtraMessageBox.Show(message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reports any row still in the table with a non-empty MODE. Added rows removed by
        /// DATA_DELETE are no longer in the table, so they do not count.
        /// </summary>
        private bool HAS_DETAIL_CHANGES()
        {
            if (dtWorkSetSub == null || !dtWorkSetSub.Columns.Contains("MODE")) return false;

            // Rows in the Deleted state are skipped, because reading their fields would throw.
            return dtWorkSetSub.AsEnumerable().Any(r => r.RowState != DataRowState.Deleted && ConvertX.ToString(r["MODE"]) != "");
        }

        /// <summary>
        /// Walks up the parent chain to the nearest tab page that has text. Without one it falls
        /// back to the type name. The result names the export file and sheet.
        /// </summary>
        private string GET_TAB_TITLE()
        {
            for (Control parent = Parent; parent != null; parent = parent.Parent)
            {
                DevExpress.XtraTab.XtraTabPage page = parent as DevExpress.XtraTab.XtraTabPage;
                if (page != null && !string.IsNullOrWhiteSpace(page.Text)) return page.Text;
            }
            return GetType().Name;
        }

        /// <summary>
        /// Adds plan rows from the items picked in the BOM popup, which gets the focused contract's
        /// ADD_DC. An item whose IDID matches no existing row starts a new series at round 1. A
        /// matching item continues the series of the matching row with the highest round, taking
        /// its plan number, item, location, assignee and TARGET_SQ.
        /// </summary>
        private void BTN_ADD_BOM_Click(object sender, EventArgs e)
        {
            if (masterView.GetFocusedDataRow() == null)
            {
                XtraMessageBox.Show("계약을 먼저 선택해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            PARAM_POP_COMMON param = new PARAM_POP_COMMON();
            // ADD_DC of the focused contract is passed to the popup through QUERY_DUMMY1.
            param.QUERY_DUMMY1 = ConvertX.ToString(masterView.GetRowCellValue(masterView.FocusedRowHandle, "ADD_DC"));

            // The popup writes the chosen rows to param.RTN_DATATABLE, which the loop below reads
            // after OK.
            POP_APTBOM pop = new POP_APTBOM(userInfo, param, true);
            if (pop.ShowDialog() != DialogResult.OK) return;

            foreach (DataRow bom in param.RTN_DATATABLE.Rows)
            {
                // An item without IDID cannot match an existing row, so it always starts a new
                // series.
                bool hasIdid = bom["IDID"] != DBNull.Value;
                long idid = hasIdid ? Convert.ToInt64(bom["IDID"]) : 0L;

                // Rows marked for deletion and deleted rows are ignored when looking for the same
                // item.
                List<DataRow> sameItems = hasIdid
                    ? dtWorkSetSub.AsEnumerable()
                        .Where(r => r.RowState != DataRowState.Deleted
                                 && ConvertX.ToString(r["MODE"]) != "Delete"
                                 && r["ORIGINAL_IDID"] != DBNull.Value
                                 && Convert.ToInt64(r["ORIGINAL_IDID"]) == idid)
                        .ToList()
                    : new List<DataRow>();

                // New rows get today's date without clamping to the contract period, so
                // DATA_VALIDATE may reject them until the dates are edited.
                DataRow row = dtWorkSetSub.NewRow();
                row["MODE"] = "Add";
                row["CONTRACT_NB"] = masterView.GetRowCellValue(masterView.FocusedRowHandle, "CONTRACT_NB");
                row["PLAN_DT"] = DateTime.Today;
                row["FROM_DT"] = DateTime.Today;
                row["TO_DT"] = DateTime.Today;
                row["CHECK_YN"] = "N";
                row["CHECK_NB"] = "";

                // A new series: PLAN_NB and TARGET_SQ stay empty, so DATA_SAVE numbers it and
                // makes it its own series.
                if (sameItems.Count == 0)
                {
                    row["PLAN_NB"] = "";
                    row["ITEM_CD"] = string.Format("{0}", bom["ITEM_CD"]);
                    row["ITEM_NM"] = string.Format("{0}", bom["ITEM_NM"]);
                    row["ORIGINAL_IDID"] = bom["IDID"];
                    row["ITEM_LOC_DC"] = "";
                    row["ROUND_NO"] = 1;
                }
                else
                {
                    // Only rows with TARGET_SQ can be extended: loaded rows and rows already
                    // continued. A fresh unsaved row has no TARGET_SQ.
                    DataRow last = sameItems
                        .Where(r => r["TARGET_SQ"] != DBNull.Value)
                        .OrderByDescending(r => ConvertX.ToInt32(r["ROUND_NO"]))
                        .FirstOrDefault();

                    // The same item exists only as unsaved new rows. This also happens when one
                    // popup result holds the same IDID twice, because the first pass adds a row
                    // without TARGET_SQ. Rows added in earlier passes of the loop stay.
                    if (last == null)
                    {
                        XtraMessageBox.Show("저장하지 않은 같은 품목이 있습니다. 저장 후 다시 추가해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    row["PLAN_NB"] = last["PLAN_NB"];
                    row["ITEM_CD"] = last["ITEM_CD"];
                    row["ITEM_NM"] = last["ITEM_NM"];
                    row["ITEM_LOC_DC"] = last["ITEM_LOC_DC"];
                    row["ASSIGNEE_RESNO"] = last["ASSIGNEE_RESNO"];
                    row["ORIGINAL_IDID"] = last["ORIGINAL_IDID"];
                    // Copying TARGET_SQ makes DATA_SAVE insert the row as a round that reuses
                    // PLAN_NB.
                    row["TARGET_SQ"] = last["TARGET_SQ"];
                    // This is only the number shown on screen; DATA_SAVE computes the stored round
                    // in the database.
                    row["ROUND_NO"] = ConvertX.ToInt32(last["ROUND_NO"]) + 1;
                }

                dtWorkSetSub.Rows.Add(row);
            }
        }

        /// <summary>
        /// Adds one next-round row for each distinct series among the selected saved rows. For
        /// example, selecting rounds 1 and 2 of one series adds a single round 3.
        /// </summary>
        private void BTN_ADD_ROUND_Click(object sender, EventArgs e)
        {
            detailView.CloseEditor();
            detailView.UpdateCurrentRow();

            // Group rows and empty handles are dropped, as in DATA_DELETE.
            List<DataRow> rows = detailView.GetSelectedRows()
                .Where(h => h >= 0)
                .Select(h => detailView.GetDataRow(h))
                .Where(r => r != null)
                .ToList();

            if (rows.Count == 0)
            {
                XtraMessageBox.Show("회차를 추가할 행을 선택해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Any selected row with a mark, including "Edit", stops the whole action after the
            // message.
            int unsavedCount = rows.Count(r => ConvertX.ToString(r["MODE"]) != "");
            // Series keys come from saved rows only. Loaded rows always have TARGET_SQ, so the
            // conversion has a value.
            List<int> targetSqs = rows
                .Where(r => ConvertX.ToString(r["MODE"]) == "")
                .Select(r => ConvertX.ToInt32(r["TARGET_SQ"]))
                .Distinct()
                .ToList();

            if (unsavedCount > 0)
            {
                XtraMessageBox.Show(string.Format("저장하지 않은 {0}건은 제외했습니다. 저장 후 회차를 추가해 주세요.", unsavedCount), "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            List<DataRow> added = new List<DataRow>();
            // The latest round is searched in the whole table, so pending round rows of the same
            // series count too and the new row goes one higher.
            foreach (int targetSq in targetSqs)
            {
                DataRow last = dtWorkSetSub.AsEnumerable()
                    .Where(r => r.RowState != DataRowState.Deleted
                             && ConvertX.ToString(r["MODE"]) != "Delete"
                             && r["TARGET_SQ"] != DBNull.Value
                             && ConvertX.ToInt32(r["TARGET_SQ"]) == targetSq)
                    .OrderByDescending(r => ConvertX.ToInt32(r["ROUND_NO"]))
                    .FirstOrDefault();

                // Skips a series that has no usable row left, for example one where every row is
                // marked for deletion.
                if (last == null) continue;

                DataRow row = dtWorkSetSub.NewRow();
                row["MODE"] = "Add";
                row["CONTRACT_NB"] = last["CONTRACT_NB"];
                row["PLAN_DT"] = DateTime.Today;
                row["FROM_DT"] = DateTime.Today;
                row["TO_DT"] = DateTime.Today;
                row["PLAN_NB"] = last["PLAN_NB"];
                row["ITEM_CD"] = last["ITEM_CD"];
                row["ITEM_NM"] = last["ITEM_NM"];
                row["ITEM_LOC_DC"] = last["ITEM_LOC_DC"];
                row["ASSIGNEE_RESNO"] = last["ASSIGNEE_RESNO"];
                row["ORIGINAL_IDID"] = last["ORIGINAL_IDID"];
                row["CHECK_YN"] = "N";
                row["CHECK_NB"] = "";
                // Copying TARGET_SQ and PLAN_NB makes DATA_SAVE treat the row as a round of the
                // same plan.
                row["TARGET_SQ"] = last["TARGET_SQ"];
                row["ROUND_NO"] = ConvertX.ToInt32(last["ROUND_NO"]) + 1;
                dtWorkSetSub.Rows.Add(row);
                added.Add(row);
            }

            // Selects all new rows and focuses the first one on its plan date, the field most
            // likely to need editing.
            if (added.Count > 0)
            {
                detailView.ClearSelection();
                foreach (DataRow row in added) detailView.SelectRow(detailView.GetRowHandle(dtWorkSetSub.Rows.IndexOf(row)));
                detailView.FocusedRowHandle = detailView.GetRowHandle(dtWorkSetSub.Rows.IndexOf(added[0]));
                detailView.FocusedColumn = D_PLAN_DT;
            }
        }

        /// <summary>
        /// Shows the QR code of the focused row's plan number. New rows are refused even when they
        /// copied a plan number, because they are not yet stored.
        /// </summary>
        private void RI_PLAN_NB_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataRow row = detailView.GetFocusedDataRow();
            if (row == null) return;

            string planNb = ConvertX.ToStringTrim(row["PLAN_NB"]);
            if (ConvertX.ToString(row["MODE"]) == "Add" || planNb == "")
            {
                XtraMessageBox.Show("계획번호가 없습니다.\n저장 후 QR코드를 확인해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The editor is closed first, so the modal form opens without an active cell editor.
            detailView.CloseEditor();
            SHOW_QR_POPUP(planNb, ConvertX.ToString(row["ITEM_NM"]), ConvertX.ToString(row["ITEM_LOC_DC"]));
        }

        /// <summary>
        /// Builds a modal form in code that shows a QR code of the plan number and, below it, the
        /// plan number, item name and location. The using blocks dispose the form and both controls
        /// when it closes.
        /// </summary>
        private void SHOW_QR_POPUP(string planNb, string itemNm, string locDc)
        {
            using (XtraForm form = new XtraForm())
            using (BarCodeControl barCode = new BarCodeControl())
            using (LabelControl label = new LabelControl())
            {
                form.Text = "점검 QR코드 - " + itemNm;
                form.StartPosition = FormStartPosition.CenterParent;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ClientSize = new System.Drawing.Size(320, 370);

                // Byte compaction, error-correction level L and automatic version, so the symbol
                // size follows the plan number's length.
                barCode.Symbology = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator()
                {
                    CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte,
                    ErrorCorrectionLevel = DevExpress.XtraPrinting.BarCode.QRCodeErrorCorrectionLevel.L,
                    Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.AutoVersion
                };
                // Only the plan number is encoded. The item and location appear in the label
                // alone.
                barCode.Text = planNb;
                barCode.ShowText = false;
                barCode.AutoModule = true;
                barCode.HorizontalAlignment = DevExpress.Utils.HorzAlignment.Center;
                barCode.VerticalAlignment = DevExpress.Utils.VertAlignment.Center;
                barCode.Dock = DockStyle.Fill;

                // The location part, with its " / " separator, is added only when the location is
                // not empty.
                label.Text = planNb + "\n" + itemNm + (locDc != "" ? " / " + locDc : "");
                label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                label.AutoSizeMode = LabelAutoSizeMode.Vertical;
                label.Dock = DockStyle.Bottom;
                label.Padding = new Padding(0, 6, 0, 10);

                // The QR control fills the space that the bottom-docked label leaves.
                form.Controls.Add(barCode);
                form.Controls.Add(label);
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the round number with a Korean round suffix, for example 3 becomes "3 회차". Empty
        /// values keep the default text.
        /// </summary>
        private void detailView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column != D_ROUND_NO) return;
            if (e.Value == null || e.Value == DBNull.Value) return;

            // Only the display text changes. The cell value stays an integer for sorting and
            // saving.
            e.DisplayText = string.Format("{0} 회차", ConvertX.ToInt32(e.Value));
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside an SQL string literal. Null
        /// becomes an empty string, and "a'b" becomes "a''b".
        /// </summary>
        private static string SQL_ESCAPE(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
    }
}
