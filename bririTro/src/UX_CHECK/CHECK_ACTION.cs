/*
 * A DevExpress user control that shows check rows in a master grid grouped by M_GROUP_NM and lets
 * the user record action rows in a detail grid, with material items and photos linked to those
 * action rows. On load it points the SOAP proxy at the user's URL, fills the lookup tables through
 * SQL queries sent over that proxy, sets the default filter, restores the saved grid layouts and
 * then runs the first query. Pending detail changes live in dtWorkSetSub and are tracked with a
 * MODE column ("Add" or "Delete"). New action rows get a temporary PHOTO_KEY, and their photos and
 * items are matched by that key. The toolbar add and delete actions go to the item grid while
 * TAB_ITEM is selected, and otherwise act on the action rows of the check number in
 * focusedCheckNb.
 */
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Google.Apis.Drive.v3;

using DevExpress.XtraGrid.Views.Grid;

namespace bririTro.UX_CHECK
{
    public partial class CHECK_ACTION : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in CHECK_ACTION_Load before SET_LOOKUP runs, because every lookup query in
        /// SET_LOOKUP is sent through this proxy.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Both tables start empty in CHECK_ACTION_Load; DATA_ADD refuses to add rows until
        /// dtWorkSetSub has been given a MODE column.
        /// </summary>
        public System.Data.DataTable dtWorkSet;
        public System.Data.DataTable dtWorkSetSub;
        public TB_COM_USER userInfo;
        DataRow userInfoMore;
        GridLayoutManager layoutManager;
        GridLayoutManager layoutManagerDetail;
        GridLayoutManager layoutManagerItem;
        public DataTable dtItem;
        /// <summary>
        /// Value/Text pairs bound to RI_ACTION_KEY; the table is created empty in SET_LOOKUP, and
        /// REFRESH_ACTION_KEYS is called after each add or delete of action rows.
        /// </summary>
        private DataTable dtActionKey;
        DataTable dtStatus;
        DataTable dtStatusView;
        DataTable dtUser;
        DataTable dtContract;
        /// <summary>
        /// Starts as masterView in CHECK_ACTION_Load.
        /// </summary>
        private GridView lastFocusedView;
        private bool isBinding = false;
        /// <summary>
        /// Empty means no check row is selected, and DATA_ADD then refuses to add; DATA_REFLASH
        /// passes this value to REFLASH_MASTER.
        /// </summary>
        private string focusedCheckNb = "";

        // ------ 사진 ------
        private const string PHOTO_FILTER = "이미지 파일|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
        /// <summary>
        /// 52428800 bytes is 50 × 1024 × 1024, i.e. 50 MB.
        /// </summary>
        private const long MAX_FILE_SIZE = 52428800;
        /// <summary>
        /// Together with THUMB_HEIGHT this gives a 240 × 180 size, a 4:3 ratio.
        /// </summary>
        private const int THUMB_WIDTH = 240;
        private const int THUMB_HEIGHT = 180;
        private const string REF_BF = "ACTION_BF";
        private const string REF_AF = "ACTION_AF";
        /// <summary>
        /// DATA_ADD builds keys as this prefix plus a Guid in "N" format (32 hex digits, no
        /// hyphens), so each unsaved action row gets its own key for its photos and items.
        /// </summary>
        private const string NEW_KEY_PREFIX = "NEW_";
        /// <summary>
        /// The current user's RESNO, used by DATA_ADD as the default ACTION_RESNO of a new row.
        /// </summary>
        private string MyResno { get { return userInfo.RESNO; } }

        /// <summary>
        /// "api/" is appended as-is, so SERVICE_URL_REST must end with '/'; a value ending in "/"
        /// gives ".../api/", but one without it would join the two parts with no separator.
        /// </summary>
        private string TOKEN_API_URL => userInfo.SERVICE_URL_REST + "api/";
        private const string DRIVE_ROOT_ID = "DRIVE_ROOT_ID_PLACEHOLDER";

        private readonly HashSet<long> thumbFailed = new HashSet<long>();
        private readonly HashSet<DataRow> thumbLoading = new HashSet<DataRow>();

        private DataTable dtFile;
        private DataView dvPhoto;
        /// <summary>
        /// Released in the Disposed handler with a null-conditional call, since it may never have
        /// been created; driveServiceAt starts at DateTime.MinValue.
        /// </summary>
        private DriveService driveService;
        private DateTime driveServiceAt = DateTime.MinValue;
        private const int DRIVE_CACHE_MINUTES = 10;
        private string driveFolderDate = "";
        private string driveFolderId = "";

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl CHECK_ACTIONlayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_RESET;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_CONTRACT;
        private DevExpress.XtraEditors.DateEdit DT_FROM;
        private DevExpress.XtraEditors.DateEdit DT_TO;
        private DevExpress.XtraEditors.LookUpEdit CBO_STATUS;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn M_GROUP_NM;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_NB;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_DT;
        private DevExpress.XtraGrid.Columns.GridColumn M_CONTRACT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn M_CONTRACT_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn M_ITEMGRP_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_NM;
        private DevExpress.XtraGrid.Columns.GridColumn M_SPEC_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn M_SPEC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn M_VAL_LOWER;
        private DevExpress.XtraGrid.Columns.GridColumn M_VAL_UPPER;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_VAL;
        private DevExpress.XtraGrid.Columns.GridColumn M_UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_GOODBAD_YN;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn M_ACTION_YN;
        private DevExpress.XtraGrid.Columns.GridColumn M_ACTION_STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn M_ACT_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn M_DONE_CNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_STATUS_VIEW;
        private DevExpress.XtraTab.XtraTabControl TAB;
        private DevExpress.XtraTab.XtraTabPage TAB_ACTION;
        private DevExpress.XtraTab.XtraTabPage TAB_ITEM;
        private DevExpress.XtraGrid.GridControl GRIDMATERIAL;
        private DevExpress.XtraGrid.Views.Grid.GridView itemView;
        private DevExpress.XtraGrid.Columns.GridColumn I_MODE;
        private DevExpress.XtraGrid.Columns.GridColumn I_IDID;
        private DevExpress.XtraGrid.Columns.GridColumn I_ACTION_KEY;
        private DevExpress.XtraGrid.Columns.GridColumn I_ACTION_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn I_UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_QT;
        private DevExpress.XtraGrid.Columns.GridColumn I_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn I_AM;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_AM;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_VAT;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_HAP;
        private DevExpress.XtraGrid.Columns.GridColumn I_REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn I_INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn I_UPDT_DT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_ACTION_KEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_ITEM_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_QTY;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_AMT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_TEXT100_ITEM;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraGrid.Columns.GridColumn D_MODE;
        private DevExpress.XtraGrid.Columns.GridColumn D_IDID;
        private DevExpress.XtraGrid.Columns.GridColumn D_CHECK_NB;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_DC;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn D_CONFIRM_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn D_CONFIRM_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn D_INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_UPDT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_PHOTO_CNT;
        private DevExpress.XtraLayout.LayoutControl LC_ACTION;
        private DevExpress.XtraLayout.LayoutControlGroup LCG_ACTION;
        private DevExpress.XtraEditors.RadioGroup RG_PHOTO_TYPE;
        private DevExpress.XtraEditors.SimpleButton BTN_PHOTO_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_PHOTO_REPLACE;
        private DevExpress.XtraEditors.SimpleButton BTN_PHOTO_DEL;
        private DevExpress.XtraGrid.GridControl GRIDPHOTO;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView photoView;
        private DevExpress.XtraGrid.Columns.GridColumn P_DISP_NM;
        private DevExpress.XtraGrid.Columns.GridColumn P_THUMB;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlGroup grpPhoto;
        private DevExpress.XtraLayout.LayoutControlItem RG_PHOTO_TYPEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PHOTO_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PHOTO_REPLACEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PHOTO_DELitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDPHOTOitem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RI_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_TEXT100;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_USER;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_STATUS;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_RESETitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PRINTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_CONTRACTitem;
        private DevExpress.XtraLayout.LayoutControlItem DT_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem DT_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_STATUSitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem TABitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraLayout.LayoutControlItem LCI_CONTRACT_NM1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// InitializeComponent must run first so the designer-created controls exist before any
        /// handler touches them.
        /// </summary>
        public CHECK_ACTION(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;

            // The handler releases the file table through DISPOSE_FILE_TABLE and disposes the
            // drive service when the control itself is disposed.
            this.Disposed += (s, e) =>
            {
                DISPOSE_FILE_TABLE(dtFile);
                driveService?.Dispose();
            };
        }

        /// <summary>
        /// The order matters: the proxy must exist before SET_LOOKUP queries, the filter values
        /// must be set before DATA_REFLASH, and SET_GROUPING runs after LoadLayout so grouping by
        /// M_GROUP_NM is applied after any saved layout has been restored.
        /// </summary>
        private void CHECK_ACTION_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // Layout keys come from the runtime type name, e.g. "CHECK_ACTION",
            // "CHECK_ACTION_detail" and "CHECK_ACTION_item", so each of the three grids keeps its
            // own saved layout.
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");
            layoutManagerDetail = new GridLayoutManager(detailView, this.GetType().Name + "_detail");
            layoutManagerItem = new GridLayoutManager(itemView, this.GetType().Name + "_item");
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");
            dtWorkSet = new DataTable();
            dtWorkSetSub = new DataTable();

            lastFocusedView = masterView;

            // The empty file and item tables are installed before any data is loaded.
            REPLACE_FILE_TABLE(CREATE_FILE_TABLE());
            SET_ITEM_TABLE(CREATE_ITEM_TABLE());

            SET_LOOKUP();
            SET_DEFAULT_CONDITION();

            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();
            layoutManagerItem.LoadLayout();

            SET_GROUPING();

            DATA_REFLASH();
        }

        /// <summary>
        /// Builds one status list and three uses of it: RI_STATUS for editing detail rows,
        /// RI_STATUS_VIEW for the master display and the CBO_STATUS filter; user and contract
        /// lookups are then read from the database.
        /// </summary>
        private void SET_LOOKUP()
        {
            dtStatus = new DataTable();
            dtStatus.Columns.Add("Value", typeof(string));
            dtStatus.Columns.Add("Text", typeof(string));
            dtStatus.Columns.Add("SELECTABLE", typeof(bool));
            // SELECTABLE is true only for REQ, ING and DONE; CFM and RJT are false.
            dtStatus.Rows.Add("REQ", "조치요청", true);
            dtStatus.Rows.Add("ING", "조치중", true);
            dtStatus.Rows.Add("DONE", "조치완료", true);
            dtStatus.Rows.Add("CFM", "승인", false);
            dtStatus.Rows.Add("RJT", "반려", false);
            RI_STATUS.DataSource = dtStatus;

            // 마스터 상태열 표시용 — '미등록(빈값)' 행 추가, '승인/반려'는 표시만
            dtStatusView = dtStatus.Copy();
            DataRow rView = dtStatusView.NewRow();
            rView["Value"] = "";
            rView["Text"] = "미등록";
            dtStatusView.Rows.InsertAt(rView, 0);
            RI_STATUS_VIEW.DataSource = dtStatusView;

            dtActionKey = new DataTable();
            dtActionKey.Columns.Add("Value", typeof(string));
            dtActionKey.Columns.Add("Text", typeof(string));
            RI_ACTION_KEY.DataSource = dtActionKey;

            // After both inserts the filter list order is "" (전체), "NONE" (미등록), REQ, ING, DONE,
            // CFM, RJT: seven rows. "" means no filter, so "not registered" needs its own value,
            // "NONE".
            DataTable dtStatusFilter = dtStatus.Copy();
            DataRow r = dtStatusFilter.NewRow();
            r["Value"] = "";
            r["Text"] = "전체";
            dtStatusFilter.Rows.InsertAt(r, 0);

            DataRow r2 = dtStatusFilter.NewRow();
            r2["Value"] = "NONE";
            r2["Text"] = "미등록";
            dtStatusFilter.Rows.InsertAt(r2, 1);

            CBO_STATUS.Properties.DataSource = dtStatusFilter;

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT A.RESNO AS Value ");
            sql.AppendLine(", A.USER_NM AS Text ");
            // The database name from userInfo is placed in front of the table name in the SQL
            // text; the Value/Text aliases match the columns the lookup editors bind to.
            sql.AppendLine("FROM " + userInfo.INFDB_NAME + "..TB_IMCS_USER A (NOLOCK) ");
            sql.AppendLine("WHERE A.VALID_YN = N'Y' ");
            sql.AppendLine("ORDER BY A.USER_NM ");

            RTNSQL q = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sql.ToString());
            // RTN_CODE > 0 is treated as success; otherwise the error dialog shows the code,
            // message and detail, and RI_USER gets no data source.
            if (q.RTN_CODE > 0)
            {
                dtUser = q.RTN_DATATABLE;
                RI_USER.DataSource = dtUser;
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", q.RTN_CODE, q.RTN_MESSAGE, q.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            sql.Clear();
            sql.AppendLine("SELECT A.CONTRACT_NB AS Value ");
            sql.AppendLine(", A.CONTRACT_NM AS Text ");
            sql.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT A (NOLOCK) ");
            sql.AppendLine("ORDER BY A.FROM_DT DESC, A.CONTRACT_NB DESC ");

            q = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sql.ToString());
            // Unlike the user query, a failed query shows no error. It falls back to an empty
            // Value/Text table so the "전체" row can still be inserted and the combo still binds.
            if (q.RTN_CODE > 0)
            {
                dtContract = q.RTN_DATATABLE;
            }
            else
            {
                dtContract = new DataTable();
                dtContract.Columns.Add("Value", typeof(string));
                dtContract.Columns.Add("Text", typeof(string));
            }
            // Inserted at index 0, so the "" (전체) entry comes first; SET_DEFAULT_CONDITION selects
            // it by setting EditValue to "".
            DataRow rContract = dtContract.NewRow();
            rContract["Value"] = "";
            rContract["Text"] = "전체";
            dtContract.Rows.InsertAt(rContract, 0);
            CBO_CONTRACT.Properties.DataSource = dtContract;

            sql.Clear();
            sql = null;
        }

        private void SET_DEFAULT_CONDITION()
        {
            DateTime dtToday = DateTime.Today;

            CBO_CONTRACT.EditValue = "";
            CBO_STATUS.EditValue = "";
            // The range starts on day 1 of the month two months back: any day in the 5th month
            // gives the 1st of the 3rd month. AddMonths crosses year bounds, so a day in the 1st
            // month gives the 1st of the 11th month of the previous year.
            DT_FROM.EditValue = new DateTime(dtToday.Year, dtToday.Month, 1).AddMonths(-2);
            DT_TO.EditValue = dtToday;
            TXT_SEARCH.Text = "";
        }

        /// <summary>
        /// Grouping by M_GROUP_NM and then expanding all groups keeps every master row visible.
        /// </summary>
        private void SET_GROUPING()
        {
            M_GROUP_NM.GroupIndex = 0;
            masterView.ExpandAllGroups();
        }

        // =======================================================================
        #region ==== 툴바 버튼 ====

        private void DATA_REFLASH()
        {
            // The detail editor is closed before HAS_CHANGES is checked, so no cell edit is still
            // open during the check.
            CLOSE_DETAIL_EDITOR();

            if (HAS_CHANGES())
            {
                if (XtraMessageBox.Show("저장하지 않은 조치내역이 있습니다.\n무시하고 다시 조회하시겠습니까?",
                                            "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        != DialogResult.Yes)
                    return;
            }
            // Reloads the master with the current focusedCheckNb; answering anything other than
            // Yes above keeps the unsaved rows.
            REFLASH_MASTER(focusedCheckNb);
        }

        private void DATA_ADD()
        {
            // While the item tab is selected the button adds a material item instead of an action
            // row.
            if (TAB.SelectedTabPage == TAB_ITEM) { ITEM_ADD(); return; }

            if (string.IsNullOrEmpty(focusedCheckNb) || !dtWorkSetSub.Columns.Contains("MODE"))
            {
                XtraMessageBox.Show("부적합 항목을 먼저 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            CLOSE_DETAIL_EDITOR();

            // Next ACTION_SEQ is the highest seq + 1 over rows whose RowState is not Deleted,
            // since reading fields of a Deleted row throws. Rows only flagged MODE "Delete" still
            // count. Seqs 1, 2, 5 give 6; an empty table gives 0 + 1 = 1.
            int next = dtWorkSetSub.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted)
                                                .Select(r => ConvertX.ToInt32(r["ACTION_SEQ"])).DefaultIfEmpty(0).Max() + 1;

            DataRow row = dtWorkSetSub.NewRow();
            row["MODE"] = "Add";
            row["CHECK_NB"] = focusedCheckNb;
            row["ACTION_SEQ"] = next;
            row["ACTION_DT"] = DateTime.Today;
            row["ACTION_DC"] = "";
            row["ACTION_RESNO"] = MyResno;
            row["ACTION_STATUS_CD"] = "REQ";
            row["CONFIRM_RESNO"] = "";
            row["REMARK_DC"] = "";
            // The temporary key links photos and items added before save to this row; DATA_DELETE
            // uses it to drop them if the row is removed unsaved.
            row["PHOTO_KEY"] = NEW_KEY_PREFIX + Guid.NewGuid().ToString("N");
            dtWorkSetSub.Rows.Add(row);
            // Called after Rows.Add so the new row's key is included in the action-key lookup.
            REFRESH_ACTION_KEYS();

            // The row's index in the table is turned into a grid handle. Then the description cell
            // is focused, the photo area is switched to the new row and the editor is opened for
            // immediate typing.
            int hDetail = detailView.GetRowHandle(dtWorkSetSub.Rows.IndexOf(row));
            detailView.ClearSelection();
            detailView.FocusedRowHandle = hDetail;
            detailView.FocusedColumn = D_ACTION_DC;
            detailView.SelectCell(hDetail, D_ACTION_DC);
            SET_PHOTO_CONTEXT();
            GRIDDETAIL.Focus();
            detailView.ShowEditor();
        }

        private void DATA_DELETE()
        {
            if (TAB.SelectedTabPage == TAB_ITEM) { ITEM_DELETE(); return; }

            CLOSE_DETAIL_EDITOR();

            // Group rows are dropped by IsDataRow, and Distinct keeps a row selected in more than
            // one cell from being handled twice; if nothing is selected, the focused row is used.
            var targets = detailView.GetSelectedRows().Where(h => detailView.IsDataRow(h))
                                                    .Select(h => detailView.GetDataRow(h))
                                                    .Where(r => r != null)
                                                    .Distinct()
                                                    .ToList();
            if (targets.Count == 0)
            {
                DataRow f = detailView.GetFocusedDataRow();
                if (f != null) targets.Add(f);
            }
            if (targets.Count == 0)
            {
                XtraMessageBox.Show("삭제할 조치 행을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (DataRow row in targets)
            {
                // Unsaved ("Add") rows are removed from the table together with their photos and
                // items by PHOTO_KEY. Saved rows stay in the table, flagged MODE "Delete".
                if (ConvertX.ToString(row["MODE"]) == "Add")
                {
                    REMOVE_PHOTOS(ConvertX.ToString(row["PHOTO_KEY"]));
                    REMOVE_ITEMS(row["PHOTO_KEY"].ToString());
                    dtWorkSetSub.Rows.Remove(row);
                }
                else
                {
                    row["MODE"] = "Delete";
                }
            }
            // Keys and photos are refreshed once after the loop, not per row.
            REFRESH_ACTION_KEYS();
            PHOTO_CHANGED();
        }
        #endregion
    }
}
