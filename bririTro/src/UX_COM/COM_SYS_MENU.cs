/*
 * Loads a system menu table into one shared DataTable, dtWorkSet, through a SOAP proxy that runs
 * SQL text directly. The same data is shown two ways: a flat grid on the first tab, and a tree on
 * the second tab whose parent links come from each row's MENU_ID prefix. Adding, editing, deleting
 * and dragging only set a MODE marker ("Add", "Edit", "Delete") on rows or nodes, and nothing
 * reaches the database until Save. Save turns each marked row into one INSERT, UPDATE or DELETE
 * statement and sends them one at a time. Add, delete and save choose the grid path or the tree
 * path by the selected tab index, and a fully successful save queries the data again. Load has to
 * run first, because it creates the proxy, fills the filter combos and runs the first query.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace bririTro.UX_COM
{
    /// <summary>
    /// 시스템메뉴관리 UX - TreeList 지원
    /// </summary>
    public class COM_SYS_MENU : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, with its endpoint taken from userInfo.SERVICE_URL_SOAP;
        /// every query and every save statement goes through it.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// The table shared by both views. The grid binds to it directly and the tree binds to a
        /// DataView over it. Each query replaces the table with the proxy's result, so any
        /// references held to an older table stop seeing new data.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Supplies the service URL, the AUTH_CD used to filter menus, and INFDB_NAME, which is
        /// placed in front of the table name in every statement.
        /// </summary>
        public TB_COM_USER userInfo;
        /// <summary>
        /// Set in InitializeControls by casting GRID.MainView; it is null until Load has run, and
        /// every grid-side method uses it.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView mainView;

        private List<CBO_TYPE> cboLevel;

        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraEditors.ComboBoxEdit _CON_EXECUTE_CD;
        private DevExpress.XtraEditors.ComboBoxEdit _CON_ACTION_TYPE;
        private DevExpress.XtraEditors.CheckEdit CHK_ALL_MENU;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView MasterGridView;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn LEVEL;
        private DevExpress.XtraGrid.Columns.GridColumn MENU_ID;
        private DevExpress.XtraGrid.Columns.GridColumn SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn MENU_NM_KR;
        private DevExpress.XtraGrid.Columns.GridColumn SRC;
        private DevExpress.XtraGrid.Columns.GridColumn ACTION_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn EXECUTE_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYS_PARAM;
        private DevExpress.XtraGrid.Columns.GridColumn SYS_PARAM_EXCUTE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_MENU_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxExecute;
        private DevExpress.XtraBars.Navigation.TabPane TAB_MAIN;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraTreeList.TreeList TREE_MAIN;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_MENU_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_MENU_NM_KR;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_LEVEL;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_SEQ;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_ACTION_TYPE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_MODE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_EXECUTE_CD;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_SYS_PARAM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_SYS_PARAM_EXCUTE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_LEVEL;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_ACTION_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_EXECUTE_CD;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn T_SRC;
        private DevExpress.XtraLayout.LayoutControl COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _CON_MENU_IDitem;
        private DevExpress.XtraLayout.LayoutControlItem _CON_EXECUTE_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem _CON_ACTION_TYPEitem;
        private DevExpress.XtraLayout.LayoutControlItem TAB_MAINitem;
        private DevExpress.XtraLayout.LayoutControlItem CHK_ALL_MENUitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the user; the proxy, the combos and the data wait for the Load event,
        /// because they need userInfo.
        /// </summary>
        public COM_SYS_MENU(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// The order of steps matters. The proxy must exist before DATA_REFLASH queries through it,
        /// and InitializeControls must set mainView before COMBO_DATA_INIT changes its selection
        /// options.
        /// </summary>
        private void COM_SYS_MENU_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtWorkSet = new DataTable();

            // Runs before COMBO_DATA_INIT, which reads mainView and would fail if it were still
            // null.
            InitializeControls();
            dtWorkSet = new System.Data.DataTable();
            COMBO_DATA_INIT();
            DATA_REFLASH();
        }

        private void InitializeControls()
        {
            mainView = GRID.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Six visible rows fit the six action-type items added in COMBO_DATA_INIT, and the
            // four rows set next fit the four execute codes, so neither drop-down needs to scroll.
            _CON_ACTION_TYPE.Properties.DropDownRows = 6;
            _CON_EXECUTE_CD.Properties.DropDownRows = 4;
        }

        /// <summary>
        /// Fills the two filter combos and sets the grid's selection mode. Each combo gets only the
        /// Value strings, so the editor shows and returns stored codes such as WEB_PAGE, and that
        /// string is what DATA_REFLASH compares with.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            // 이미지 리스트 초기화
            DevExpress.Utils.ImageCollection imageCollection = new DevExpress.Utils.ImageCollection();
            imageCollection.AddImage(DevExpress.Images.ImageResourceCache.Default.GetImage("images/richedit/existlink_16x16.png"));

            // 액션 타입 콤보 아이템
            var actionTypes = new[] {
                new { Text = "", Value = "" },
                new { Text = "MENU", Value = "MENU" },
                new { Text = "Web", Value = "WEB_PAGE" },
                new { Text = "DeskTop", Value = "WIN_PAGE" },
                new { Text = "WPF", Value = "WPF_PAGE" },
                new { Text = "WinExe", Value = "WIN_EXECUTE" }
            };

            _CON_ACTION_TYPE.Properties.Items.Clear();
            foreach (var type in actionTypes)
            {
                _CON_ACTION_TYPE.Properties.Items.Add(type.Value);
            }

            // 실행 코드 콤보 아이템
            var executeCodes = new[] {
                new { Text = "", Value = "" },
                new { Text = "No", Value = "No" },
                new { Text = "Tab Page", Value = "TabPage" },
                new { Text = "Pop Up", Value = "PopUp" }
            };

            _CON_EXECUTE_CD.Properties.Items.Clear();
            foreach (var code in executeCodes)
            {
                _CON_EXECUTE_CD.Properties.Items.Add(code.Value);
            }

            // With the text editor disabled the user can only pick listed items, so the filter
            // values are limited to these codes and the empty string.
            _CON_ACTION_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            _CON_EXECUTE_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // 마스터 그리드 설정
            mainView.OptionsSelection.MultiSelect = true;
            mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        }

        /// <summary>
        /// Builds one SELECT from the filter controls, runs it through the proxy, binds the result
        /// to the grid and rebuilds the tree. Add and Delete marks that have not been saved are
        /// lost, because the table is replaced by the new result.
        /// </summary>
        private void DATA_REFLASH()
        {
            dtWorkSet.Clear();
            StringBuilder sb = new StringBuilder();

            // Every loaded row gets an empty MODE. That empty value is the "unchanged" state that
            // the edit, delete and save methods test with IsNullOrEmpty.
            sb.AppendFormat("SELECT '' AS MODE ");
            sb.AppendFormat(" , SM.ID ");
            sb.AppendFormat(" , SM.[LEVEL] ");
            sb.AppendFormat(" , SM.MENU_ID ");
            sb.AppendFormat(" , SM.SEQ ");
            sb.AppendFormat(" , SM.MENU_NM_KR ");
            sb.AppendFormat(" , SM.MENU_NM_EN ");
            sb.AppendFormat(" , SM.MENU_NM_CN ");
            sb.AppendFormat(" , SM.MENU_NM_VT ");
            sb.AppendFormat(" , SM.SRC ");
            sb.AppendFormat(" , SM.ACTION_TYPE ");
            sb.AppendFormat(" , SM.EXECUTE_CD ");
            sb.AppendFormat(" , SM.SYS_PARAM ");
            sb.AppendFormat(" , SM.SYS_PARAM_EXCUTE ");

            // A user whose AUTH_CD is "AU00" sees every menu. Any other user sees every menu only
            // while CHK_ALL_MENU is checked; otherwise the menu table is joined to the group table
            // and keeps only entries with CRUD = 'Y' for the user's own AUTH_CD.
            if (userInfo.AUTH_CD == "AU00")
            {
                sb.AppendFormat(" FROM  {0}..TB_IMCS_SYS_MENU SM (NOLOCK) ", userInfo.INFDB_NAME);
            }
            else
            {
                if (userInfo.AUTH_CD != "AU00" && CHK_ALL_MENU.Checked == true)
                {
                    sb.AppendFormat(" FROM  {0}..TB_IMCS_SYS_MENU SM (NOLOCK) ", userInfo.INFDB_NAME);
                }
                else
                {
                    // Index {1} picks INFDB_NAME here. AUTH_CD is passed first so that the join on
                    // the next call can use {0} for GRP_ID and {1} for the database with the same
                    // argument order.
                    sb.AppendFormat(" FROM  {1}..TB_IMCS_SYS_MENU SM (NOLOCK) ", userInfo.AUTH_CD, userInfo.INFDB_NAME);
                    sb.AppendFormat("   INNER JOIN {1}..TB_IMCS_SYS_MENU_GRP GM (NOLOCK) ON SM.MENU_ID = GM.MENU_ID AND GM.CRUD = 'Y' AND GM.GRP_ID = '{0}' ", userInfo.AUTH_CD, userInfo.INFDB_NAME);
                }
            }

            // This condition is added on every query, so menu ids that begin with TOP are not
            // loaded, shown or saved from this control.
            sb.AppendLine(" WHERE  SM.MENU_ID NOT LIKE 'TOP%' ");

            // 조건 추가
            if (_CON_ACTION_TYPE.EditValue != null && !string.IsNullOrEmpty(_CON_ACTION_TYPE.EditValue.ToString()))
            {
                // ACTION_TYPE must match exactly, while the EXECUTE_CD condition below adds a
                // trailing % and so matches any code that starts with the chosen value.
                sb.AppendLine(" AND SM.ACTION_TYPE = N'" + ConvertX.ToString(_CON_ACTION_TYPE.EditValue) + "' ");
            }

            if (_CON_EXECUTE_CD.EditValue != null && !string.IsNullOrEmpty(_CON_EXECUTE_CD.EditValue.ToString()))
            {
                sb.AppendLine(" AND SM.EXECUTE_CD  LIKE N'" + ConvertX.ToString(_CON_EXECUTE_CD.EditValue) + "%' ");
            }

            // Any non-empty search text adds one OR group that tests the same converted pattern
            // against seven columns; a row matching any one of them is kept.
            if (TX_SEARCH.Text.Length > 0)
            {
                sb.AppendLine(" AND  (  SM.MENU_ID LIKE N'" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine("      OR SM.MENU_NM_KR LIKE N'" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine("      OR SM.SRC LIKE N'" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine("      OR SM.ACTION_TYPE LIKE N'" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine("      OR SM.EXECUTE_CD LIKE N'" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine("      OR SM.SYS_PARAM LIKE N'" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine("      OR SM.SYS_PARAM_EXCUTE LIKE N'" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine("      ) ");
            }

            // Sorting by MENU_ID puts a parent before its children, because a child id extends its
            // parent's id; for example M01 sorts before M0101.
            sb.AppendFormat(" ORDER BY SM.MENU_ID , SM.SEQ ");

            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sb.ToString());
            // The tree is rebuilt from the same new table right after this, so both tabs show the
            // same query result.
            GRID.DataSource = dtWorkSet;

            sb.Clear();
            sb = null;

            // TreeList 데이터 설정
            SetupTreeListData();
        }

        /// <summary>
        /// Gives each row a PARENT_MENU_ID and binds the tree to a filtered view. TREE_MAIN uses
        /// MENU_ID as its key field and PARENT_MENU_ID as its parent field, so this column defines
        /// the hierarchy. An empty or missing table clears the tree.
        /// </summary>
        private void SetupTreeListData()
        {
            if (dtWorkSet == null || dtWorkSet.Rows.Count == 0)
            {
                TREE_MAIN.DataSource = null;
                return;
            }

            // BeginUpdate and EndUpdate wrap the rebinding so the tree repaints once; the finally
            // block makes sure EndUpdate runs even when the binding throws.
            TREE_MAIN.BeginUpdate();

            try
            {
                // PARENT_MENU_ID 추가
                if (!dtWorkSet.Columns.Contains("PARENT_MENU_ID"))
                {
                    // The column is added only when it is missing, so calling this method again on
                    // the same table, as DATA_TREE_ADD does, reuses the column and only recomputes
                    // the values.
                    dtWorkSet.Columns.Add("PARENT_MENU_ID", typeof(string));
                }

                // 데이터 행 개수 확인
                int rowCount = dtWorkSet.Rows.Count;

                // PARENT_MENU_ID 값 설정
                for (int i = 0; i < rowCount; i++)
                {
                    DataRow row = dtWorkSet.Rows[i];
                    string level = row["LEVEL"]?.ToString() ?? "";
                    string menuId = row["MENU_ID"]?.ToString() ?? "";
                    string parentMenuId = "";

                    // The parent is a prefix of MENU_ID that depends on the level. An L2 row with
                    // id M0102 has length 5 and gets parent M01; an L3 row with id M010203 has
                    // length 7 and gets M0102. L0, L1, any other level, and ids that are too short
                    // all get an empty parent and sit at the top of the tree.
                    switch (level)
                    {
                        case "L0":
                            parentMenuId = "";
                            break;

                        case "L1":
                            parentMenuId = "";
                            break;

                        case "L2":
                            if ( menuId.Length >= 5)
                            {
                                parentMenuId = menuId.Substring(0, 3);
                            }
                            break;

                        case "L3":
                            if (menuId.Length >= 7)
                            {
                                parentMenuId = menuId.Substring(0, 5);
                            }
                            break;

                        default:
                            parentMenuId = "";
                            break;
                    }

                    // Written for every row, so a row whose level was changed since the last call
                    // gets a parent that matches its current level.
                    row["PARENT_MENU_ID"] = parentMenuId;
                }

                // DataView 생성 (LEVEL이 L0인 행 제외)
                DataView dataView = new DataView(dtWorkSet);
                // L0 rows drop out of the tree view only. They stay in dtWorkSet and in the grid,
                // so tree-side saving does not see them, while grid-side saving does.
                dataView.RowFilter = "[LEVEL] <> 'L0'";  // L0(Root) 제외
                TREE_MAIN.DataSource = dataView;
                // Every node is expanded after each rebuild, so a newly added or moved node can be
                // seen without expanding it by hand.
                TREE_MAIN.ExpandAll();
            }
            finally
            {
                TREE_MAIN.EndUpdate();
            }
        }

        /// <summary>
        /// Index 0 is the grid page and index 1 is the tree page; any other index does nothing.
        /// </summary>
        private void DATA_ADD()
        {
            if (TAB_MAIN.SelectedPageIndex == 0)
            {
                DATA_GRID_ADD();
            }
            else if (TAB_MAIN.SelectedPageIndex == 1)
            {
                DATA_TREE_ADD();
            }
        }

        /// <summary>
        /// Copies the focused row's classification columns into a new Add row, so the user only has
        /// to type the names. Nothing is added when no row has focus. ID 0 is a placeholder, since
        /// the INSERT built by DATA_GRID_SAVE does not send an ID. MENU_NM_VT is not set and stays
        /// DBNull, which ToSqlText writes as an empty string.
        /// </summary>
        private void DATA_GRID_ADD()
        {
            int focusedRowHandle = mainView.FocusedRowHandle;
            if (focusedRowHandle < 0) return;

            // 새 데이터 행 추가
            DataRow newRow = dtWorkSet.NewRow();
            newRow["MODE"] = "Add";
            newRow["ACTION_TYPE"] = mainView.GetRowCellValue(focusedRowHandle, "ACTION_TYPE");
            newRow["EXECUTE_CD"] = mainView.GetRowCellValue(focusedRowHandle, "EXECUTE_CD");
            newRow["SRC"] = mainView.GetRowCellValue(focusedRowHandle, "SRC");
            newRow["SEQ"] = mainView.GetRowCellValue(focusedRowHandle, "SEQ");
            newRow["ID"] = 0;
            newRow["SYS_PARAM"] = mainView.GetRowCellValue(focusedRowHandle, "SYS_PARAM");
            newRow["LEVEL"] = mainView.GetRowCellValue(focusedRowHandle, "LEVEL");
            newRow["MENU_ID"] = mainView.GetRowCellValue(focusedRowHandle, "MENU_ID");
            newRow["SYS_PARAM_EXCUTE"] = mainView.GetRowCellValue(focusedRowHandle, "SYS_PARAM_EXCUTE");
            newRow["MENU_NM_KR"] = "";
            newRow["MENU_NM_EN"] = "";
            newRow["MENU_NM_CN"] = "";

            // The new row goes to the end of the table, and the grid, bound directly to the table,
            // shows it at once.
            dtWorkSet.Rows.Add(newRow);
        }

        /// <summary>
        /// Adds a new top-level L1 menu. It copies the action type, execute code, source and
        /// parameters from the focused node, or uses MENU, No and empty strings when no node has
        /// focus. It then rebuilds the tree and opens an editor on the new node.
        /// </summary>
        private void DATA_TREE_ADD()
        {
            TreeListNode focusedNode = TREE_MAIN.FocusedNode;
            string actionType = "MENU";
            string executeCode = "No";
            string src = "";
            string sysParam = "";
            string sysParamExecute = "";

            if (focusedNode != null)
            {
                actionType = focusedNode.GetValue("ACTION_TYPE")?.ToString() ?? "MENU";
                executeCode = focusedNode.GetValue("EXECUTE_CD")?.ToString() ?? "No";
                src = focusedNode.GetValue("SRC")?.ToString() ?? "";
                sysParam = focusedNode.GetValue("SYS_PARAM")?.ToString() ?? "";
                sysParamExecute = focusedNode.GetValue("SYS_PARAM_EXCUTE")?.ToString() ?? "";
            }

            // 새 ID 생성
            int newId = 0;
            // The temporary ID is one more than the largest numeric ID in the table. For example,
            // IDs 3, 7 and 12 give 13. Values that cannot be parsed are skipped. This ID is only
            // used to find the unsaved row again in memory, because the INSERT does not send it.
            foreach (DataRow row in dtWorkSet.Rows)
            {
                if (int.TryParse(row["ID"]?.ToString(), out int id))
                {
                    newId = Math.Max(newId, id);
                }
            }
            newId++;

            // 새 메뉴 ID와 순서는 LEVEL L1으로 기본 생성
            int newSeq = GetNextSequence("", "L1");
            string newMenuId = $"M{newSeq:D2}";

            try
            {
                DataRow newRow = dtWorkSet.NewRow();
                newRow["MODE"] = "Add";
                newRow["ID"] = newId;
                newRow["LEVEL"] = "L1";
                newRow["MENU_ID"] = newMenuId;
                newRow["SEQ"] = newSeq;
                newRow["MENU_NM_KR"] = "새 메뉴";
                newRow["MENU_NM_EN"] = "";
                newRow["MENU_NM_CN"] = "";
                newRow["MENU_NM_VT"] = "";
                newRow["SRC"] = src;
                newRow["ACTION_TYPE"] = actionType;
                newRow["EXECUTE_CD"] = executeCode;
                newRow["SYS_PARAM"] = sysParam;
                newRow["SYS_PARAM_EXCUTE"] = sysParamExecute;
                dtWorkSet.Rows.Add(newRow);

                // 데이터 설정 및 TreeList 새로고침
                SetupTreeListData();

                // 추가된 노드 찾아서 포커스 설정
                List<TreeListNode> allNodes = GetAllNodes(TREE_MAIN.Nodes);
                TreeListNode newNode = allNodes.FirstOrDefault(n =>
                    n.GetValue("MENU_ID")?.ToString() == newMenuId);

                if (newNode != null)
                {
                    TREE_MAIN.FocusedNode = newNode;
                    TREE_MAIN.MakeNodeVisible(newNode);

                    // 편집 모드로 전환
                    TreeListColumn nameColumn = TREE_MAIN.Columns.ColumnByFieldName("MENU_NM_KR");
                    if (nameColumn != null)
                    {
                        // ShowEditor opens an editor on the tree's focused cell; the column lookup
                        // above only checks that a MENU_NM_KR column exists.
                        TREE_MAIN.ShowEditor();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"메뉴 추가 중 오류가 발생했습니다.\n{ex.Message}", "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the nodes depth first, with each parent placed before its own children. For
        /// example, a root A with children B and C, where B has child D, gives A, B, D, C.
        /// </summary>
        private List<TreeListNode> GetAllNodes(TreeListNodes nodes)
        {
            List<TreeListNode> result = new List<TreeListNode>();

            foreach (TreeListNode node in nodes)
            {
                result.Add(node);

                if (node.Nodes.Count > 0)
                {
                    result.AddRange(GetAllNodes(node.Nodes));
                }
            }

            return result;
        }

        /// <summary>
        /// Routes to the grid or the tree path by tab index, in the same way as DATA_ADD and
        /// DATA_SAVE.
        /// </summary>
        private void DATA_DELETE()
        {
            if (TAB_MAIN.SelectedPageIndex == 0)
            {
                DATA_GRID_DELETE();
            }
            else if (TAB_MAIN.SelectedPageIndex == 1)
            {
                DATA_TREE_DELETE();
            }
        }

        /// <summary>
        /// Changes the MODE of each selected row instead of removing it, so the user can still see
        /// the rows before saving. Unchanged and Edit rows become Delete. An Add row goes back to
        /// empty, so the save skips it and it stays visible until the next query. A row already
        /// marked Delete matches no branch and keeps its mark.
        /// </summary>
        private void DATA_GRID_DELETE()
        {
            // 다중 선택된 행 삭제 처리
            int[] selectedRows = mainView.GetSelectedRows();
            if (selectedRows == null || selectedRows.Length == 0) return;

            // 선택된 모든 행에 대해 처리
            foreach (int rowHandle in selectedRows)
            {
                string mode = mainView.GetRowCellValue(rowHandle, "MODE")?.ToString();

                // 삭제 처리
                if (string.IsNullOrEmpty(mode))
                {
                    mainView.SetRowCellValue(rowHandle, "MODE", "Delete");
                }
                else if (mode == "Edit")
                {
                    mainView.SetRowCellValue(rowHandle, "MODE", "Delete");
                }
                else if (mode == "Add")
                {
                    // 추가된 행은 DB에 저장되지 않았으므로 모드만 제거
                    mainView.SetRowCellValue(rowHandle, "MODE", "");
                }
            }
        }

        /// <summary>
        /// Marks the focused node and its subtree for deletion. When the node has children the user
        /// must answer Yes first, because the marks spread to every descendant.
        /// </summary>
        private void DATA_TREE_DELETE()
        {
            TreeListNode focusedNode = TREE_MAIN.FocusedNode;
            if (focusedNode == null) return;

            // 하위 노드가 있는지 확인
            if (focusedNode.Nodes.Count > 0)
            {
                if (XtraMessageBox.Show("하위 메뉴가 있습니다. 모두 삭제하시겠습니까?", "확인",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            try
            {
                // 현재 노드와 모든 하위 노드에 Delete 모드 설정
                SetNodeDeleteMode(focusedNode);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"메뉴 삭제 중 오류가 발생했습니다.\n{ex.Message}", "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 노드 및 하위 노드에 Delete 모드 설정하는 메소드
        private void SetNodeDeleteMode(TreeListNode node)
        {
            if (node == null) return;

            string mode = node.GetValue("MODE")?.ToString();

            if (string.IsNullOrEmpty(mode))
            {
                node.SetValue("MODE", "Delete");
            }
            else if (mode == "Edit")
            {
                node.SetValue("MODE", "Delete");
            }
            else if (mode == "Add")
            {
                // 추가된 노드는 데이터 테이블에서 바로 제거
                string id = node.GetValue("ID")?.ToString();
                // ID is compared as a quoted string, for example "ID = '13'". DataTable.Select
                // converts the types for the comparison, and only the first match is used.
                DataRow[] rows = dtWorkSet.Select($"ID = '{id}'");
                if (rows.Length > 0)
                {
                    dtWorkSet.Rows.Remove(rows[0]);
                }

                return;
            }

            // 하위 노드도 처리
            foreach (TreeListNode childNode in node.Nodes)
            {
                SetNodeDeleteMode(childNode);
            }

            // 원본 데이터 테이블에도 삭제 상태 업데이트
            string nodeId = node.GetValue("ID")?.ToString();
            // Copies the node's MODE into the matching table row, so that the grid and
            // DATA_GRID_SAVE see the same Delete mark as the tree.
            DataRow[] dataRows = dtWorkSet.Select($"ID = '{nodeId}'");
            if (dataRows.Length > 0)
            {
                dataRows[0]["MODE"] = node.GetValue("MODE");
            }
        }

        /// <summary>
        /// Saving follows the active tab. Changes marked on the other tab are still saved if that
        /// tab's path also walks them, because both paths read the same table values.
        /// </summary>
        private void DATA_SAVE()
        {
            if (TAB_MAIN.SelectedPageIndex == 0)
            {
                DATA_GRID_SAVE();
            }
            else if (TAB_MAIN.SelectedPageIndex == 1)
            {
                DATA_TREE_SAVE();
            }
        }

        // SQL 문자열 리터럴용 작은따옴표 이스케이프
        private static string ToSqlText(object value)
        {
            return value?.ToString().Replace("'", "''") ?? "";
        }

        // SQL 숫자 리터럴용 변환 (숫자가 아니면 빈 문자열)
        private static string ToSqlNumber(object value)
        {
            decimal number;
            return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture),
                NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out number)
                ? number.ToString(CultureInfo.InvariantCulture) : "";
        }

        /// <summary>
        /// Walks dtWorkSet in table order, not in grid display order, and sends one statement for
        /// each row whose MODE is Add, Edit or Delete. A row counts as saved only when the proxy
        /// call returns 1; that row's MODE is then cleared.
        /// </summary>
        private void DATA_GRID_SAVE()
        {
            StringBuilder sb = new StringBuilder();
            int iCURD = 0;
            int iSUCCESS = 0;

            // 활성 행 처리
            for (int rowHandle = 0; rowHandle < dtWorkSet.Rows.Count; rowHandle++)
            {
                DataRow row = dtWorkSet.Rows[rowHandle];
                if (row == null) continue;

                string mode = row["MODE"]?.ToString() ?? "";
                if (mode == "Delete" || mode == "Edit" || mode == "Add")
                {
                    sb.Clear();

                    if (mode == "Delete")
                    {
                        // Deletes by ID only, so the marked row's other columns do not affect
                        // which database row is removed.
                        sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU ");
                        sb.AppendLine(string.Format(" WHERE ID = {0} ", ToSqlNumber(row["ID"])));
                    }
                    else if (mode == "Edit")
                    {
                        // Every editable column is written back, whether or not it changed, and
                        // the row is found by its ID.
                        sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU ");
                        sb.AppendLine(string.Format(" SET [LEVEL] = N'{0}'", ToSqlText(row["LEVEL"])));
                        sb.AppendLine(string.Format(" , MENU_ID  = N'{0}'", ToSqlText(row["MENU_ID"])));
                        sb.AppendLine(string.Format(" , SEQ = {0}", ToSqlNumber(row["SEQ"])));
                        sb.AppendLine(string.Format(" , MENU_NM_KR  = N'{0}'", ToSqlText(row["MENU_NM_KR"])));
                        sb.AppendLine(string.Format(" , MENU_NM_EN  = N'{0}'", ToSqlText(row["MENU_NM_EN"])));
                        sb.AppendLine(string.Format(" , MENU_NM_CN  = N'{0}'", ToSqlText(row["MENU_NM_CN"])));
                        sb.AppendLine(string.Format(" , MENU_NM_VT  = N'{0}'", ToSqlText(row["MENU_NM_VT"])));
                        sb.AppendLine(string.Format(" , SRC  = N'{0}'", ToSqlText(row["SRC"])));
                        sb.AppendLine(string.Format(" , ACTION_TYPE  = N'{0}'", ToSqlText(row["ACTION_TYPE"])));
                        sb.AppendLine(string.Format(" , EXECUTE_CD  = N'{0}'", ToSqlText(row["EXECUTE_CD"])));
                        sb.AppendLine(string.Format(" , SYS_PARAM  = N'{0}'", ToSqlText(row["SYS_PARAM"])));
                        sb.AppendLine(string.Format(" , SYS_PARAM_EXCUTE  = N'{0}'", ToSqlText(row["SYS_PARAM_EXCUTE"])));
                        sb.AppendLine(string.Format(" WHERE ID = {0} ", ToSqlNumber(row["ID"])));
                    }
                    else if (mode == "Add")
                    {
                        // ID is left out of the column list, so the placeholder ID from the add
                        // methods is not sent.
                        sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU ");
                        sb.AppendLine(" ( ");
                        sb.AppendLine(" [LEVEL], MENU_ID , SEQ , MENU_NM_KR  , MENU_NM_EN , MENU_NM_CN  , MENU_NM_VT , SRC ");
                        sb.AppendLine(" , ACTION_TYPE , EXECUTE_CD , SYS_PARAM , SYS_PARAM_EXCUTE ");
                        sb.AppendLine(" ) VALUES  (");
                        sb.AppendLine(string.Format(" N'{0}' ", ToSqlText(row["LEVEL"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["MENU_ID"])));
                        sb.AppendLine(string.Format(" , {0} ", ToSqlNumber(row["SEQ"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["MENU_NM_KR"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["MENU_NM_EN"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["MENU_NM_CN"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["MENU_NM_VT"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["SRC"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["ACTION_TYPE"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["EXECUTE_CD"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["SYS_PARAM"])));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(row["SYS_PARAM_EXCUTE"])));
                        sb.AppendLine(" ) ");
                    }

                    // The attempt is counted before the call, so a statement that throws or
                    // returns a value other than 1 leaves iCURD larger than iSUCCESS.
                    iCURD++;

                    try
                    {
                        // The same security object is obtained for each statement; each statement
                        // is its own call, so earlier successful rows stay saved when a later one
                        // fails.
                        if (proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), sb.ToString()) == 1)
                        {
                            iSUCCESS++;
                            row["MODE"] = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(
                            $"저장 중 오류가 발생했습니다.\nRow Index: {rowHandle}\nError: {ex.Message}",
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        // An exception stops the loop. Rows after this one keep their marks, and
                        // rows saved before it have already had their MODE cleared.
                        break;
                    }
                }
            }

            // Only a run where every attempt succeeded queries the data again. For example, with
            // three marked rows where the second throws, iCURD is 2 and iSUCCESS is 1, so the
            // warning is shown and the marks that remain stay on screen. When nothing was marked,
            // this path shows no message.
            if (iCURD > 0 && iCURD == iSUCCESS)
            {
                XtraMessageBox.Show("저장이 완료되었습니다.", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // 저장된 데이터 다시 조회
                DATA_REFLASH();
            }
            else if (iCURD > 0 && iCURD != iSUCCESS)
            {
                XtraMessageBox.Show("일부 데이터 저장 중 오류가 발생했습니다.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves through the tree's own nodes rather than through the table, so rows hidden from
        /// the tree, such as L0 rows, are not saved from this tab. Unlike the grid path, it tells
        /// the user when there was nothing to save.
        /// </summary>
        private void DATA_TREE_SAVE()
        {
            StringBuilder sb = new StringBuilder();
            int iCURD = 0;
            int iSUCCESS = 0;

            // TreeList의 모든 노드 처리
            ProcessTreeNodes(TREE_MAIN.Nodes, ref sb, ref iCURD, ref iSUCCESS);

            if (iCURD > 0 && iCURD == iSUCCESS)
            {
                XtraMessageBox.Show("저장이 완료되었습니다.", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // 변경사항을 커밋하고 TreeList 새로고침
                DATA_REFLASH();
            }
            else if (iCURD > 0 && iCURD != iSUCCESS)
            {
                XtraMessageBox.Show("일부 데이터 저장 중 오류가 발생했습니다.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (iCURD == 0)
            {
                XtraMessageBox.Show("저장할 변경사항이 없습니다.", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // 트리 노드 처리 함수 (재귀)
        private void ProcessTreeNodes(TreeListNodes nodes, ref StringBuilder sb, ref int iCURD, ref int iSUCCESS)
        {
            foreach (TreeListNode node in nodes)
            {
                string mode = node.GetValue("MODE")?.ToString();

                // 변경 처리 (Delete, Edit, Add)
                if (mode == "Delete" || mode == "Edit" || mode == "Add")
                {
                    // The shared builder is emptied before each statement, so a statement never
                    // carries text left over from the node before it.
                    sb.Clear();

                    if (mode == "Delete")
                    {
                        sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU ");
                        sb.AppendLine(string.Format(" WHERE ID = {0} ", ToSqlNumber(node.GetValue("ID"))));
                    }
                    else if (mode == "Edit")
                    {
                        sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU ");
                        sb.AppendLine(string.Format(" SET [LEVEL] = N'{0}'", ToSqlText(node.GetValue("LEVEL"))));
                        sb.AppendLine(string.Format(" , MENU_ID  = N'{0}'", ToSqlText(node.GetValue("MENU_ID"))));
                        sb.AppendLine(string.Format(" , SEQ = {0}", ToSqlNumber(node.GetValue("SEQ"))));
                        sb.AppendLine(string.Format(" , MENU_NM_KR  = N'{0}'", ToSqlText(node.GetValue("MENU_NM_KR"))));
                        sb.AppendLine(string.Format(" , MENU_NM_EN  = N'{0}'", ToSqlText(node.GetValue("MENU_NM_EN"))));
                        sb.AppendLine(string.Format(" , MENU_NM_CN  = N'{0}'", ToSqlText(node.GetValue("MENU_NM_CN"))));
                        sb.AppendLine(string.Format(" , MENU_NM_VT  = N'{0}'", ToSqlText(node.GetValue("MENU_NM_VT"))));
                        sb.AppendLine(string.Format(" , SRC  = N'{0}'", ToSqlText(node.GetValue("SRC"))));
                        sb.AppendLine(string.Format(" , ACTION_TYPE  = N'{0}'", ToSqlText(node.GetValue("ACTION_TYPE"))));
                        sb.AppendLine(string.Format(" , EXECUTE_CD  = N'{0}'", ToSqlText(node.GetValue("EXECUTE_CD"))));
                        sb.AppendLine(string.Format(" , SYS_PARAM  = N'{0}'", ToSqlText(node.GetValue("SYS_PARAM"))));
                        sb.AppendLine(string.Format(" , SYS_PARAM_EXCUTE  = N'{0}'", ToSqlText(node.GetValue("SYS_PARAM_EXCUTE"))));
                        sb.AppendLine(string.Format(" WHERE ID = {0} ", ToSqlNumber(node.GetValue("ID"))));
                    }
                    else if (mode == "Add")
                    {
                        sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + "..TB_IMCS_SYS_MENU ");
                        sb.AppendLine(" ( ");
                        sb.AppendLine(" [LEVEL], MENU_ID , SEQ , MENU_NM_KR  , MENU_NM_EN , MENU_NM_CN  , MENU_NM_VT , SRC ");
                        sb.AppendLine(" , ACTION_TYPE , EXECUTE_CD , SYS_PARAM , SYS_PARAM_EXCUTE ");
                        sb.AppendLine(" ) VALUES  (");
                        sb.AppendLine(string.Format(" N'{0}' ", ToSqlText(node.GetValue("LEVEL"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("MENU_ID"))));
                        sb.AppendLine(string.Format(" , {0} ", ToSqlNumber(node.GetValue("SEQ"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("MENU_NM_KR"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("MENU_NM_EN"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("MENU_NM_CN"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("MENU_NM_VT"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("SRC"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("ACTION_TYPE"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("EXECUTE_CD"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("SYS_PARAM"))));
                        sb.AppendLine(string.Format(" , N'{0}' ", ToSqlText(node.GetValue("SYS_PARAM_EXCUTE"))));
                        sb.AppendLine(" ) ");
                    }

                    iCURD++;

                    try
                    {
                        if (proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), sb.ToString()) == 1)
                        {
                            iSUCCESS++;
                            // Clearing the node's MODE after a successful statement keeps that
                            // node from being sent again if the user saves a second time after a
                            // partial failure.
                            node.SetValue("MODE", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(
                            $"저장 중 오류가 발생했습니다.\nNode: {node.GetValue("MENU_ID")}\nError: {ex.Message}",
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        // The break leaves only the current list of siblings, and the failed
                        // node's children are not visited. The caller's loop at the parent level
                        // continues with its next nodes.
                        break;
                    }
                }

                // 하위 노드 처리 (재귀)
                if (node.Nodes.Count > 0)
                {
                    ProcessTreeNodes(node.Nodes, ref sb, ref iCURD, ref iSUCCESS);
                }
            }
        }

        /// <summary>
        /// Any edit to a column other than MODE turns an unchanged or Delete row into Edit. An Add
        /// row keeps Add, so it is still inserted and not updated.
        /// </summary>
        private void MainView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // SetRowCellValue on MODE raises this event again; returning here for the MODE column
            // ends that second call instead of re-marking the row.
            if (e.Column.FieldName == "MODE") return;

            string mode = mainView.GetRowCellValue(e.RowHandle, "MODE")?.ToString();

            if (string.IsNullOrEmpty(mode))
            {
                mainView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
            else if (mode == "Delete")
            {
                mainView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// Colours the MODE cell by its state and shows every other cell of a Delete row as grey
        /// struck-out text. Negative row handles, such as the auto filter row, are skipped because
        /// they have no data row to read.
        /// </summary>
        private void MainView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0) return;

            try
            {
                // 현재 행의 값들 가져오기
                string mode = view.GetRowCellValue(e.RowHandle, "MODE")?.ToString();

                // MODE에 따른 색상 설정
                if (e.Column.FieldName == "MODE")
                {
                    switch (mode)
                    {
                        case "Add":
                            e.Appearance.ForeColor = Color.Blue;
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                            break;
                        case "Edit":
                            e.Appearance.ForeColor = Color.Green;
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                            break;
                        case "Delete":
                            e.Appearance.ForeColor = Color.Red;
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                            e.Appearance.BackColor = Color.MistyRose;
                            break;
                    }
                    return;
                }

                // 삭제된 행은 전체를 흐리게
                if (mode == "Delete")
                {
                    e.Appearance.FontStyleDelta = FontStyle.Strikeout;
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors go only to debug output, so a failure while painting one cell
                // does not interrupt the grid.
                Debug.WriteLine("CustomDrawCell Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Exports the grid, not the tree, whichever tab is active, to an .xlsx file in the
        /// Downloads folder, then opens the file. The name is the fixed title followed by a yyMMdd
        /// HHmmss timestamp, so two exports in different seconds do not overwrite each other.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                // 파일 이름 생성
                string fileName = "시스템메뉴";
                string reportPath = "";

                // 불법 문자 제거
                char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
                // Each character that is invalid in a file name is replaced with a dash, so the
                // title can be used safely as part of the file path.
                foreach (char c in invalidChars)
                {
                    fileName = fileName.Replace(c, '-');
                }

                // 다운로드 폴더에 저장 경로 구성
                reportPath = System.IO.Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{fileName}{DateTime.Now:yyMMdd HHmmss}.xlsx"
                );

                GRID.ExportToXlsx(reportPath);
                Process.Start(reportPath);
            }
            catch (Exception ex)
            {
                // Any failure in building the path, writing the file or starting the viewer is
                // shown as a plain message, and nothing else happens.
                MessageBox.Show(ex.Message);
            }
        }

        private void TO_PRINT()
        {
            GRID.ShowPrintPreview();
        }

        /// <summary>
        /// The tree's counterpart of MainView_CellValueChanged, with the same rules: unchanged or
        /// Delete becomes Edit, and Add stays Add.
        /// </summary>
        private void TREE_MAIN_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "MODE") return;

            string mode = e.Node.GetValue("MODE")?.ToString();

            if (string.IsNullOrEmpty(mode))
            {
                e.Node.SetValue("MODE", "Edit");
            }
            else if (mode == "Delete")
            {
                e.Node.SetValue("MODE", "Edit");
            }
        }

        /// <summary>
        /// Styles cells by MODE, by LEVEL and by ACTION_TYPE. The MODE column returns early, so
        /// only the other columns reach the level and action styling. Because the level and action
        /// styling run after the delete styling, they replace its font or colour on the MENU_NM_KR
        /// and ACTION_TYPE columns.
        /// </summary>
        private void TREE_MAIN_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Node == null) return;

            try
            {
                // 현재 행의 값들 가져오기
                string level = e.Node.GetValue("LEVEL")?.ToString();
                string mode = e.Node.GetValue("MODE")?.ToString();
                string actionType = e.Node.GetValue("ACTION_TYPE")?.ToString();

                // MODE에 따른 색상 설정
                if (e.Column.FieldName == "MODE")
                {
                    switch (mode)
                    {
                        case "Add":
                            e.Appearance.ForeColor = Color.Blue;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            break;
                        case "Edit":
                            e.Appearance.ForeColor = Color.Green;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            break;
                        case "Delete":
                            e.Appearance.ForeColor = Color.Red;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            e.Appearance.BackColor = Color.MistyRose;
                            break;
                    }
                    return;
                }

                // 삭제된 행은 전체를 흐리게
                if (mode == "Delete")
                {
                    // Each call builds a new Font from the current appearance font with only the
                    // given style, so the styles are not combined; for example, Strikeout alone
                    // replaces any bold.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
                    e.Appearance.ForeColor = Color.Gray;
                }

                // 레벨에 따른 색상/스타일 적용
                if (e.Column.FieldName == "MENU_NM_KR")
                {
                    switch (level)
                    {
                        case "L1":
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            break;
                        case "L2":
                            e.Appearance.ForeColor = Color.DarkBlue;
                            break;
                        case "L3":
                            e.Appearance.ForeColor = Color.DarkGreen;
                            break;
                    }
                }

                // 액션 유형에 따른 색상/스타일
                if (e.Column.FieldName == "ACTION_TYPE")
                {
                    switch (actionType)
                    {
                        case "MENU":
                            e.Appearance.ForeColor = Color.Purple;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            break;
                        case "WEB_PAGE":
                            e.Appearance.ForeColor = Color.Orange;
                            break;
                        case "WIN_PAGE":
                            e.Appearance.ForeColor = Color.DarkCyan;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("CustomDrawNodeCell Error: " + ex.Message);
            }
        }

        /// <summary>
        /// L0 nodes cannot be dragged. Every other node may start a drag, and the drop target is
        /// checked afterwards in AfterDragNode.
        /// </summary>
        private void TREE_MAIN_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            // Level이 L0인 루트 노드는 드래그 불가능하게 함
            string level = e.Node.GetValue("LEVEL")?.ToString();
            if (level == "L0")
            {
                e.CanDrag = false;
            }
        }

        /// <summary>
        /// Runs after a node has been dropped and renumbers it to fit its new parent. The new id is
        /// the parent's MENU_ID plus a two-digit sequence, or M plus the sequence at the top level.
        /// The node's subtree is then renumbered, and the table rows are updated to match.
        /// </summary>
        private void TREE_MAIN_AfterDragNode(object sender, AfterDragNodeEventArgs e)
        {
            if (e.Node == null) return;

            try
            {
                // 현재 드래그된 노드 정보
                string draggedMenuId = e.Node.GetValue("MENU_ID")?.ToString();
                string draggedLevel = e.Node.GetValue("LEVEL")?.ToString();

                // 새 부모 노드 정보
                string newParentMenuId = "";
                string newLevel = "";
                int newSequence = 1;
                string newMenuId = draggedMenuId;

                TreeListNode parentNode = e.Node.ParentNode;
                if (parentNode != null)
                {
                    newParentMenuId = parentNode.GetValue("MENU_ID")?.ToString();
                    string parentLevel = parentNode.GetValue("LEVEL")?.ToString();

                    // 원래 레벨에 따른 검사
                    bool validDrop = false;
                    // Allowed drops: an L1 node cannot be placed under any parent, an L2 node only
                    // under an L1 node, and an L3 node only under an L2 node; any other level may
                    // be placed anywhere. A refused drop shows a warning and returns without
                    // changing the node's MENU_ID, LEVEL or SEQ.
                    switch (draggedLevel)
                    {
                        case "L1":
                            // L1은 루트
                            validDrop = false;
                            break;
                        case "L2":
                            // L2는 L1에만 드롭 가능
                            validDrop = parentLevel == "L1";
                            break;
                        case "L3":
                            // L3는 L2에만 드롭 가능
                            validDrop = parentLevel == "L2";
                            break;
                        default:
                            validDrop = true;
                            break;
                    }

                    if (!validDrop)
                    {
                        XtraMessageBox.Show("해당 위치로 이동할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // 새 레벨 설정 및 순차적인 순서 번호 계산
                    switch (parentLevel)
                    {
                        case "L1":
                            newLevel = "L2";
                            break;
                        case "L2":
                            newLevel = "L3";
                            break;
                        default:
                            newLevel = "L1";
                            break;
                    }

                    // 이전 형제 노드들의 순서를 확인하여 새 순서 번호 설정
                    newSequence = GetNextSequence(newParentMenuId, newLevel);

                    // 새 menuId 생성 - L2와 L3는 부모의 MenuId + 2자리 순서 (예: M01 + 01 = M0101)
                    if (newLevel == "L2")
                    {
                        newMenuId = $"{newParentMenuId}{newSequence:D2}";
                    }
                    else if (newLevel == "L3")
                    {
                        newMenuId = $"{newParentMenuId}{newSequence:D2}";
                    }
                }
                else
                {
                    // 루트 노드 아래로 이동하는 경우
                    newLevel = "L1";
                    newSequence = GetNextSequence("", newLevel);
                    newMenuId = $"M{newSequence:D2}";
                }

                // 값 업데이트
                e.Node.SetValue("MENU_ID", newMenuId);
                e.Node.SetValue("LEVEL", newLevel);
                e.Node.SetValue("SEQ", newSequence);

                // 수정 모드로 변경
                string mode = e.Node.GetValue("MODE")?.ToString();
                if (string.IsNullOrEmpty(mode))
                {
                    e.Node.SetValue("MODE", "Edit");
                }

                // 하위 노드 처리 (재귀적으로 MENU_ID, LEVEL, SEQ 업데이트)
                UpdateChildNodes(e.Node, newMenuId, newLevel);

                // 원본 데이터 테이블 업데이트
                UpdateDataTableAfterDrag(e.Node);

                XtraMessageBox.Show($"메뉴가 이동되었습니다.\n새 MENU_ID: {newMenuId}\n새 LEVEL: {newLevel}",
                    "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"드래그 앤 드롭 처리 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 드래그앤드롭 후 데이터 테이블 업데이트 함수
        private void UpdateDataTableAfterDrag(TreeListNode node)
        {
            if (node == null || dtWorkSet == null) return;

            string nodeId = node.GetValue("ID")?.ToString();
            DataRow[] rows = dtWorkSet.Select($"ID = '{nodeId}'");

            if (rows.Length > 0)
            {
                DataRow row = rows[0];
                row["MENU_ID"] = node.GetValue("MENU_ID");
                row["LEVEL"] = node.GetValue("LEVEL");
                row["SEQ"] = node.GetValue("SEQ");
                row["MODE"] = node.GetValue("MODE");
            }

            // 하위 노드도 재귀적으로 업데이트
            foreach (TreeListNode childNode in node.Nodes)
            {
                UpdateDataTableAfterDrag(childNode);
            }
        }

        /// <summary>
        /// Returns one more than the largest two-digit sequence already used by rows at the given
        /// level under the given parent, or 1 when none is found. The scan reads the whole table,
        /// including rows marked Delete.
        /// </summary>
        private int GetNextSequence(string parentMenuId, string level)
        {
            // 이전 형제 노드들의 최대 순번 찾기
            int maxSeq = 0;

            foreach (DataRow row in dtWorkSet.Rows)
            {
                string rowLevel = row["LEVEL"]?.ToString();
                string rowMenuId = row["MENU_ID"]?.ToString();

                // 같은 레벨이고, 같은 부모에 속하는 노드만 확인
                if (rowLevel == level)
                {
                    // L1 ids count only when they are exactly three characters and start with M.
                    // For example, M07 counts as 7, M100 is skipped, and MAB is skipped because
                    // its suffix does not parse.
                    if (level == "L1")
                    {
                        // L1은 "M" 접두사와 번호만 확인
                        if (rowMenuId?.StartsWith("M") == true && rowMenuId.Length == 3)
                        {
                            if (int.TryParse(rowMenuId.Substring(1), out int seq))
                            {
                                maxSeq = Math.Max(maxSeq, seq);
                            }
                        }
                    }
                    else if (level == "L2" && !string.IsNullOrEmpty(parentMenuId))
                    {
                        // L2는 부모 + 2자리 숫자
                        if (rowMenuId?.StartsWith(parentMenuId) == true && rowMenuId.Length == parentMenuId.Length + 2)
                        {
                            string seqPart = rowMenuId.Substring(parentMenuId.Length);
                            if (int.TryParse(seqPart, out int seq))
                            {
                                maxSeq = Math.Max(maxSeq, seq);
                            }
                        }
                    }
                    else if (level == "L3" && !string.IsNullOrEmpty(parentMenuId))
                    {
                        // L3는 부모 + 2자리 숫자
                        if (rowMenuId?.StartsWith(parentMenuId) == true && rowMenuId.Length == parentMenuId.Length + 2)
                        {
                            string seqPart = rowMenuId.Substring(parentMenuId.Length);
                            if (int.TryParse(seqPart, out int seq))
                            {
                                maxSeq = Math.Max(maxSeq, seq);
                            }
                        }
                    }
                }
            }

            // 다음 순번 반환
            return maxSeq + 1;
        }

        /// <summary>
        /// Gives each child the level below its parent and a new id made of the parent's new id
        /// plus a two-digit sequence from GetNextSequence. An unchanged child is marked Edit, and
        /// the method then descends into that child's own children with its new id.
        /// </summary>
        private void UpdateChildNodes(TreeListNode parentNode, string newParentMenuId, string parentLevel)
        {
            if (parentNode == null) return;

            foreach (TreeListNode childNode in parentNode.Nodes)
            {
                // 하위 노드 레벨 계산
                string childLevel = GetChildLevel(parentLevel);

                // 해당 레벨에서의 순번 계산
                int childSeq = GetNextSequence(newParentMenuId, childLevel);

                // 새 MENU_ID 생성
                string newMenuId = $"{newParentMenuId}{childSeq:D2}";

                // 하위 노드 업데이트
                childNode.SetValue("MENU_ID", newMenuId);
                childNode.SetValue("LEVEL", childLevel);
                childNode.SetValue("SEQ", childSeq);

                // 수정 모드로 변경
                string mode = childNode.GetValue("MODE")?.ToString();
                if (string.IsNullOrEmpty(mode))
                {
                    childNode.SetValue("MODE", "Edit");
                }

                // 재귀적으로 하위 노드 처리
                UpdateChildNodes(childNode, newMenuId, childLevel);
            }
        }

        // 하위 노드 레벨 계산 함수
        private string GetChildLevel(string parentLevel)
        {
            switch (parentLevel)
            {
                case "L1":
                    return "L2";
                case "L2":
                    return "L3";
                case "L3":
                    return "L4";
                default:
                    return "L1";
            }
        }

        /// <summary>
        /// Picks a node icon by ACTION_TYPE by looking up the image's key in the state image list.
        /// That index also fits the select image list, because the designer sets both lists to the
        /// same collection. Any other action type gets -1, which shows no image.
        /// </summary>
        private void TREE_MAIN_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            string actionType = e.Node.GetValue("ACTION_TYPE")?.ToString();
            SvgImageCollection imageCollection = TREE_MAIN.StateImageList as SvgImageCollection;
            if (imageCollection != null)
            {
                switch (actionType)
                {
                    case "MENU":
                        e.SelectImageIndex = imageCollection.Keys.ToList().IndexOf("folder");
                        break;
                    case "WEB_PAGE":
                        e.SelectImageIndex = imageCollection.Keys.ToList().IndexOf("web");
                        break;
                    case "WIN_PAGE":
                        e.SelectImageIndex = imageCollection.Keys.ToList().IndexOf("page");
                        break;
                    default:
                        e.SelectImageIndex = -1;
                        break;
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same query as the search button, with the
        /// current filters.
        /// </summary>
        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Re-queries with the current filters; any marks that have not been saved are lost,
        /// because the table is replaced.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        /// <summary>
        /// Disposes the designer components container, which holds the SVG image collection, and
        /// then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a filter row with action type, execute code, an all-menus check and a
        /// search box; a button row with query, add, delete, save and Excel; and a tab pane holding
        /// the grid and the tree. It also wires every event handler above. The tree's KeyFieldName
        /// MENU_ID and ParentFieldName PARENT_MENU_ID connect it to the column that
        /// SetupTreeListData fills, and the grid's clipboard paste mode Update lets pasted values
        /// change cells, which raises CellValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COM_SYS_MENU));
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            _CON_EXECUTE_CD = new DevExpress.XtraEditors.ComboBoxEdit();
            _CON_ACTION_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            TAB_MAIN = new DevExpress.XtraBars.Navigation.TabPane();
            tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            GRID = new DevExpress.XtraGrid.GridControl();
            MasterGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            ID = new DevExpress.XtraGrid.Columns.GridColumn();
            LEVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBoxLevel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            MENU_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            MENU_NM_KR = new DevExpress.XtraGrid.Columns.GridColumn();
            SRC = new DevExpress.XtraGrid.Columns.GridColumn();
            ACTION_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_MENU_ID = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            EXECUTE_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBoxExecute = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            SYS_PARAM = new DevExpress.XtraGrid.Columns.GridColumn();
            SYS_PARAM_EXCUTE = new DevExpress.XtraGrid.Columns.GridColumn();
            tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            TREE_MAIN = new DevExpress.XtraTreeList.TreeList();
            T_MODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            T_MENU_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            T_LEVEL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            RI_LEVEL = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            T_MENU_NM_KR = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            T_SRC = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            T_SEQ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            T_ACTION_TYPE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            RI_ACTION_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            T_EXECUTE_CD = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            RI_EXECUTE_CD = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            T_SYS_PARAM = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            T_SYS_PARAM_EXCUTE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(components);
            CHK_ALL_MENU = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            _CON_MENU_IDitem = new DevExpress.XtraLayout.LayoutControlItem();
            _CON_EXECUTE_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            _CON_ACTION_TYPEitem = new DevExpress.XtraLayout.LayoutControlItem();
            TAB_MAINitem = new DevExpress.XtraLayout.LayoutControlItem();
            CHK_ALL_MENUitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(COM_SYS_MENU_DEVlayoutControl1ConvertedLayout)).BeginInit();
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_EXECUTE_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_ACTION_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TAB_MAIN)).BeginInit();
            TAB_MAIN.SuspendLayout();
            tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MasterGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBoxLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RI_MENU_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBoxExecute)).BeginInit();
            tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TREE_MAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RI_LEVEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RI_ACTION_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RI_EXECUTE_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CHK_ALL_MENU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_MENU_IDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_EXECUTE_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_ACTION_TYPEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TAB_MAINitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CHK_ALL_MENUitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            SuspendLayout();
            // 
            // COM_SYS_MENU_DEVlayoutControl1ConvertedLayout
            // 
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(TX_SEARCH);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(_CON_EXECUTE_CD);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(_CON_ACTION_TYPE);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(TAB_MAIN);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(CHK_ALL_MENU);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(BTN_SELECT);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(BTN_ADD);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(BTN_DELETE);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(BTN_SAVE);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Name = "COM_SYS_MENU_DEVlayoutControl1ConvertedLayout";
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1030, 498);
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.TabIndex = 25;
            // 
            // TX_SEARCH
            // 
            TX_SEARCH.Location = new System.Drawing.Point(609, 12);
            TX_SEARCH.Name = "TX_SEARCH";
            TX_SEARCH.Size = new System.Drawing.Size(258, 20);
            TX_SEARCH.StyleController = COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
            TX_SEARCH.TabIndex = 3;
            TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(TX_SEARCH_KeyDown);
            // 
            // _CON_EXECUTE_CD
            // 
            _CON_EXECUTE_CD.Location = new System.Drawing.Point(297, 15);
            _CON_EXECUTE_CD.Name = "_CON_EXECUTE_CD";
            _CON_EXECUTE_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            _CON_EXECUTE_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            _CON_EXECUTE_CD.Size = new System.Drawing.Size(140, 20);
            _CON_EXECUTE_CD.StyleController = COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
            _CON_EXECUTE_CD.TabIndex = 2;
            // 
            // _CON_ACTION_TYPE
            // 
            _CON_ACTION_TYPE.Location = new System.Drawing.Point(80, 15);
            _CON_ACTION_TYPE.Name = "_CON_ACTION_TYPE";
            _CON_ACTION_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            _CON_ACTION_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            _CON_ACTION_TYPE.Size = new System.Drawing.Size(142, 20);
            _CON_ACTION_TYPE.StyleController = COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
            _CON_ACTION_TYPE.TabIndex = 1;
            // 
            // TAB_MAIN
            // 
            TAB_MAIN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            TAB_MAIN.Controls.Add(tabNavigationPage1);
            TAB_MAIN.Controls.Add(tabNavigationPage2);
            TAB_MAIN.Location = new System.Drawing.Point(12, 76);
            TAB_MAIN.Name = "TAB_MAIN";
            TAB_MAIN.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
                tabNavigationPage1,
                tabNavigationPage2});
            TAB_MAIN.RegularSize = new System.Drawing.Size(1006, 410);
            TAB_MAIN.SelectedPage = tabNavigationPage1;
            TAB_MAIN.Size = new System.Drawing.Size(1006, 410);
            TAB_MAIN.TabIndex = 24;
            TAB_MAIN.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            tabNavigationPage1.Caption = "그리드컨트롤";
            tabNavigationPage1.Controls.Add(GRID);
            tabNavigationPage1.Name = "tabNavigationPage1";
            tabNavigationPage1.Size = new System.Drawing.Size(1006, 377);
            // 
            // GRID
            // 
            GRID.Dock = System.Windows.Forms.DockStyle.Fill;
            GRID.Location = new System.Drawing.Point(0, 0);
            GRID.MainView = MasterGridView;
            GRID.Name = "GRID";
            GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemComboBoxLevel,
                RI_MENU_ID,
                repositoryItemComboBoxExecute});
            GRID.Size = new System.Drawing.Size(1006, 377);
            GRID.TabIndex = 0;
            GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                MasterGridView});
            // 
            // MasterGridView
            // 
            MasterGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            MasterGridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            MasterGridView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            MasterGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                MODE,
                ID,
                LEVEL,
                MENU_ID,
                SEQ,
                MENU_NM_KR,
                SRC,
                ACTION_TYPE,
                EXECUTE_CD,
                SYS_PARAM,
                SYS_PARAM_EXCUTE});
            MasterGridView.GridControl = GRID;
            MasterGridView.Name = "MasterGridView";
            MasterGridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            MasterGridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            MasterGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            MasterGridView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            MasterGridView.OptionsNavigation.AutoFocusNewRow = true;
            MasterGridView.OptionsSelection.MultiSelect = true;
            MasterGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            MasterGridView.OptionsView.ColumnAutoWidth = false;
            MasterGridView.OptionsView.EnableAppearanceOddRow = true;
            MasterGridView.OptionsView.ShowAutoFilterRow = true;
            MasterGridView.OptionsView.ShowGroupPanel = false;
            MasterGridView.RowHeight = 24;
            MasterGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(MainView_CustomDrawCell);
            MasterGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(MainView_CellValueChanged);
            // 
            // MODE
            // 
            MODE.Caption = "상태";
            MODE.FieldName = "MODE";
            MODE.MinWidth = 25;
            MODE.Name = "MODE";
            MODE.Visible = true;
            MODE.VisibleIndex = 0;
            MODE.Width = 54;
            // 
            // ID
            // 
            ID.Caption = "ID";
            ID.FieldName = "ID";
            ID.MinWidth = 25;
            ID.Name = "ID";
            ID.OptionsColumn.AllowEdit = false;
            ID.Visible = true;
            ID.VisibleIndex = 1;
            ID.Width = 57;
            // 
            // LEVEL
            // 
            LEVEL.Caption = "레벨";
            LEVEL.ColumnEdit = repositoryItemComboBoxLevel;
            LEVEL.FieldName = "LEVEL";
            LEVEL.MinWidth = 25;
            LEVEL.Name = "LEVEL";
            LEVEL.Visible = true;
            LEVEL.VisibleIndex = 2;
            LEVEL.Width = 60;
            // 
            // repositoryItemComboBoxLevel
            // 
            repositoryItemComboBoxLevel.AutoHeight = false;
            repositoryItemComboBoxLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBoxLevel.Items.AddRange(new object[] {
                "L0",
                "L1",
                "L2",
                "L3",
                "L4",
                "L5"});
            repositoryItemComboBoxLevel.Name = "repositoryItemComboBoxLevel";
            repositoryItemComboBoxLevel.PopupFormSize = new System.Drawing.Size(150, 0);
            repositoryItemComboBoxLevel.PopupSizeable = true;
            // 
            // MENU_ID
            // 
            MENU_ID.Caption = "메뉴ID";
            MENU_ID.FieldName = "MENU_ID";
            MENU_ID.MinWidth = 25;
            MENU_ID.Name = "MENU_ID";
            MENU_ID.Visible = true;
            MENU_ID.VisibleIndex = 3;
            MENU_ID.Width = 104;
            // 
            // SEQ
            // 
            SEQ.Caption = "순서";
            SEQ.DisplayFormat.FormatString = "N0";
            SEQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SEQ.FieldName = "SEQ";
            SEQ.MinWidth = 25;
            SEQ.Name = "SEQ";
            SEQ.Visible = true;
            SEQ.VisibleIndex = 4;
            SEQ.Width = 57;
            // 
            // MENU_NM_KR
            // 
            MENU_NM_KR.Caption = "메 뉴 명";
            MENU_NM_KR.FieldName = "MENU_NM_KR";
            MENU_NM_KR.MinWidth = 25;
            MENU_NM_KR.Name = "MENU_NM_KR";
            MENU_NM_KR.Visible = true;
            MENU_NM_KR.VisibleIndex = 5;
            MENU_NM_KR.Width = 203;
            // 
            // SRC
            // 
            SRC.Caption = "소스";
            SRC.FieldName = "SRC";
            SRC.MinWidth = 25;
            SRC.Name = "SRC";
            SRC.Visible = true;
            SRC.VisibleIndex = 6;
            SRC.Width = 308;
            // 
            // ACTION_TYPE
            // 
            ACTION_TYPE.Caption = "액션타입";
            ACTION_TYPE.ColumnEdit = RI_MENU_ID;
            ACTION_TYPE.FieldName = "ACTION_TYPE";
            ACTION_TYPE.MinWidth = 25;
            ACTION_TYPE.Name = "ACTION_TYPE";
            ACTION_TYPE.Visible = true;
            ACTION_TYPE.VisibleIndex = 7;
            ACTION_TYPE.Width = 100;
            // 
            // RI_MENU_ID
            // 
            RI_MENU_ID.AutoHeight = false;
            RI_MENU_ID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            RI_MENU_ID.Items.AddRange(new object[] {
                "",
                "MENU",
                "WEB_PAGE",
                "WIN_PAGE",
                "WPF_PAGE",
                "WIN_EXECUTE"});
            RI_MENU_ID.Name = "RI_MENU_ID";
            RI_MENU_ID.PopupFormMinSize = new System.Drawing.Size(150, 150);
            RI_MENU_ID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // EXECUTE_CD
            // 
            EXECUTE_CD.Caption = "실행코드";
            EXECUTE_CD.ColumnEdit = repositoryItemComboBoxExecute;
            EXECUTE_CD.FieldName = "EXECUTE_CD";
            EXECUTE_CD.MinWidth = 25;
            EXECUTE_CD.Name = "EXECUTE_CD";
            EXECUTE_CD.Visible = true;
            EXECUTE_CD.VisibleIndex = 8;
            EXECUTE_CD.Width = 100;
            // 
            // repositoryItemComboBoxExecute
            // 
            repositoryItemComboBoxExecute.AutoHeight = false;
            repositoryItemComboBoxExecute.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBoxExecute.DropDownRows = 4;
            repositoryItemComboBoxExecute.Items.AddRange(new object[] {
                "",
                "No",
                "TabPage",
                "PopUp"});
            repositoryItemComboBoxExecute.Name = "repositoryItemComboBoxExecute";
            repositoryItemComboBoxExecute.PopupFormMinSize = new System.Drawing.Size(150, 150);
            // 
            // SYS_PARAM
            // 
            SYS_PARAM.Caption = "시스템파라미터";
            SYS_PARAM.FieldName = "SYS_PARAM";
            SYS_PARAM.MinWidth = 25;
            SYS_PARAM.Name = "SYS_PARAM";
            SYS_PARAM.Visible = true;
            SYS_PARAM.VisibleIndex = 9;
            SYS_PARAM.Width = 150;
            // 
            // SYS_PARAM_EXCUTE
            // 
            SYS_PARAM_EXCUTE.Caption = "실행파라미터";
            SYS_PARAM_EXCUTE.FieldName = "SYS_PARAM_EXCUTE";
            SYS_PARAM_EXCUTE.MinWidth = 25;
            SYS_PARAM_EXCUTE.Name = "SYS_PARAM_EXCUTE";
            SYS_PARAM_EXCUTE.Visible = true;
            SYS_PARAM_EXCUTE.VisibleIndex = 10;
            SYS_PARAM_EXCUTE.Width = 150;
            // 
            // tabNavigationPage2
            // 
            tabNavigationPage2.Caption = "트리리스트 컨트롤";
            tabNavigationPage2.Controls.Add(TREE_MAIN);
            tabNavigationPage2.Name = "tabNavigationPage2";
            tabNavigationPage2.Size = new System.Drawing.Size(1006, 393);
            // 
            // TREE_MAIN
            // 
            TREE_MAIN.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                T_MODE,
                T_MENU_ID,
                T_LEVEL,
                T_MENU_NM_KR,
                T_SRC,
                T_SEQ,
                T_ACTION_TYPE,
                T_EXECUTE_CD,
                T_SYS_PARAM,
                T_SYS_PARAM_EXCUTE});
            TREE_MAIN.Cursor = System.Windows.Forms.Cursors.Default;
            TREE_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            TREE_MAIN.EmptyTreeHtmlTemplate.Styles = resources.GetString("TREE_MAIN.EmptyTreeHtmlTemplate.Styles");
            TREE_MAIN.EmptyTreeHtmlTemplate.Template = resources.GetString("TREE_MAIN.EmptyTreeHtmlTemplate.Template");
            TREE_MAIN.KeyFieldName = "MENU_ID";
            TREE_MAIN.Location = new System.Drawing.Point(0, 0);
            TREE_MAIN.MinimumSize = new System.Drawing.Size(0, 30);
            TREE_MAIN.Name = "TREE_MAIN";
            TREE_MAIN.OptionsBehavior.AutoNodeHeight = false;
            TREE_MAIN.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            TREE_MAIN.OptionsSelection.EnableAppearanceFocusedCell = false;
            TREE_MAIN.OptionsSelection.MultiSelect = true;
            TREE_MAIN.OptionsSelection.MultiSelectMode = DevExpress.XtraTreeList.TreeListMultiSelectMode.CellSelect;
            TREE_MAIN.OptionsView.EnableAppearanceOddRow = true;
            TREE_MAIN.OptionsView.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
            TREE_MAIN.ParentFieldName = "PARENT_MENU_ID";
            TREE_MAIN.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                RI_LEVEL,
                RI_ACTION_TYPE,
                RI_EXECUTE_CD});
            TREE_MAIN.RootValue = "\"\"";
            TREE_MAIN.RowHeight = 35;
            TREE_MAIN.SelectImageList = svgImageCollection1;
            TREE_MAIN.Size = new System.Drawing.Size(1006, 393);
            TREE_MAIN.StateImageList = svgImageCollection1;
            TREE_MAIN.TabIndex = 0;
            TREE_MAIN.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(TREE_MAIN_BeforeDragNode);
            TREE_MAIN.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(TREE_MAIN_AfterDragNode);
            TREE_MAIN.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(TREE_MAIN_CustomDrawNodeCell);
            TREE_MAIN.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(TREE_MAIN_CustomDrawNodeImages);
            TREE_MAIN.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(TREE_MAIN_CellValueChanged);
            // 
            // T_MODE
            // 
            T_MODE.Caption = "상태";
            T_MODE.FieldName = "MODE";
            T_MODE.Name = "T_MODE";
            T_MODE.OptionsColumn.AllowEdit = false;
            T_MODE.OptionsColumn.FixedWidth = true;
            T_MODE.Visible = true;
            T_MODE.VisibleIndex = 0;
            T_MODE.Width = 100;
            // 
            // T_MENU_ID
            // 
            T_MENU_ID.Caption = "메뉴ID";
            T_MENU_ID.FieldName = "MENU_ID";
            T_MENU_ID.Name = "T_MENU_ID";
            T_MENU_ID.OptionsColumn.FixedWidth = true;
            T_MENU_ID.Visible = true;
            T_MENU_ID.VisibleIndex = 2;
            T_MENU_ID.Width = 100;
            // 
            // T_LEVEL
            // 
            T_LEVEL.Caption = "레벨";
            T_LEVEL.ColumnEdit = RI_LEVEL;
            T_LEVEL.FieldName = "LEVEL";
            T_LEVEL.Name = "T_LEVEL";
            T_LEVEL.OptionsColumn.FixedWidth = true;
            T_LEVEL.Visible = true;
            T_LEVEL.VisibleIndex = 1;
            T_LEVEL.Width = 50;
            // 
            // RI_LEVEL
            // 
            RI_LEVEL.AutoHeight = false;
            RI_LEVEL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            RI_LEVEL.Items.AddRange(new object[] {
                "L0",
                "L1",
                "L2",
                "L3",
                "L4"});
            RI_LEVEL.Name = "RI_LEVEL";
            // 
            // T_MENU_NM_KR
            // 
            T_MENU_NM_KR.Caption = "메뉴명";
            T_MENU_NM_KR.FieldName = "MENU_NM_KR";
            T_MENU_NM_KR.Name = "T_MENU_NM_KR";
            T_MENU_NM_KR.OptionsColumn.FixedWidth = true;
            T_MENU_NM_KR.Visible = true;
            T_MENU_NM_KR.VisibleIndex = 3;
            T_MENU_NM_KR.Width = 150;
            // 
            // T_SRC
            // 
            T_SRC.Caption = "소스";
            T_SRC.FieldName = "SRC";
            T_SRC.Name = "T_SRC";
            T_SRC.Visible = true;
            T_SRC.VisibleIndex = 4;
            T_SRC.Width = 220;
            // 
            // T_SEQ
            // 
            T_SEQ.Caption = "순서";
            T_SEQ.FieldName = "SEQ";
            T_SEQ.Name = "T_SEQ";
            T_SEQ.Width = 81;
            // 
            // T_ACTION_TYPE
            // 
            T_ACTION_TYPE.Caption = "액션타입";
            T_ACTION_TYPE.ColumnEdit = RI_ACTION_TYPE;
            T_ACTION_TYPE.FieldName = "ACTION_TYPE";
            T_ACTION_TYPE.Name = "T_ACTION_TYPE";
            T_ACTION_TYPE.OptionsColumn.FixedWidth = true;
            T_ACTION_TYPE.Visible = true;
            T_ACTION_TYPE.VisibleIndex = 5;
            // 
            // RI_ACTION_TYPE
            // 
            RI_ACTION_TYPE.AutoHeight = false;
            RI_ACTION_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            RI_ACTION_TYPE.Items.AddRange(new object[] {
                "",
                "MENU",
                "WEB_PAGE",
                "WIN_PAGE",
                "WPF_PAGE",
                "WIN_EXECUTE"});
            RI_ACTION_TYPE.Name = "RI_ACTION_TYPE";
            // 
            // T_EXECUTE_CD
            // 
            T_EXECUTE_CD.Caption = "실행코드";
            T_EXECUTE_CD.ColumnEdit = RI_EXECUTE_CD;
            T_EXECUTE_CD.FieldName = "EXECUTE_CD";
            T_EXECUTE_CD.Name = "T_EXECUTE_CD";
            T_EXECUTE_CD.OptionsColumn.FixedWidth = true;
            T_EXECUTE_CD.Visible = true;
            T_EXECUTE_CD.VisibleIndex = 6;
            T_EXECUTE_CD.Width = 100;
            // 
            // RI_EXECUTE_CD
            // 
            RI_EXECUTE_CD.AutoHeight = false;
            RI_EXECUTE_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            RI_EXECUTE_CD.Items.AddRange(new object[] {
                "",
                "No",
                "TabPage",
                "PopUp"});
            RI_EXECUTE_CD.Name = "RI_EXECUTE_CD";
            // 
            // T_SYS_PARAM
            // 
            T_SYS_PARAM.Caption = "시스템 파라메터";
            T_SYS_PARAM.FieldName = "SYS_PARAM";
            T_SYS_PARAM.Name = "T_SYS_PARAM";
            T_SYS_PARAM.OptionsColumn.FixedWidth = true;
            T_SYS_PARAM.Visible = true;
            T_SYS_PARAM.VisibleIndex = 7;
            T_SYS_PARAM.Width = 100;
            // 
            // T_SYS_PARAM_EXCUTE
            // 
            T_SYS_PARAM_EXCUTE.Caption = "실행 파라메터";
            T_SYS_PARAM_EXCUTE.FieldName = "SYS_PARAM_EXCUTE";
            T_SYS_PARAM_EXCUTE.Name = "T_SYS_PARAM_EXCUTE";
            T_SYS_PARAM_EXCUTE.OptionsColumn.FixedWidth = true;
            T_SYS_PARAM_EXCUTE.Visible = true;
            T_SYS_PARAM_EXCUTE.VisibleIndex = 8;
            T_SYS_PARAM_EXCUTE.Width = 100;
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("folder", "image://svgimages/outlook inspired/open.svg");
            svgImageCollection1.Add("page", "image://svgimages/diagramicons/copy.svg");
            svgImageCollection1.Add("web", "image://svgimages/scheduling/timezones.svg");
            // 
            // CHK_ALL_MENU
            // 
            CHK_ALL_MENU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            CHK_ALL_MENU.Location = new System.Drawing.Point(447, 15);
            CHK_ALL_MENU.Name = "CHK_ALL_MENU";
            CHK_ALL_MENU.Properties.Caption = "전체메뉴";
            CHK_ALL_MENU.Size = new System.Drawing.Size(90, 20);
            CHK_ALL_MENU.StyleController = COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
            CHK_ALL_MENU.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                _CON_EXECUTE_CDitem,
                _CON_ACTION_TYPEitem,
                TAB_MAINitem,
                CHK_ALL_MENUitem,
                _CON_MENU_IDitem,
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4,
                emptySpaceItem3,
                layoutControlItem6,
                emptySpaceItem1});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1030, 498);
            layoutControlGroup1.TextVisible = false;
            // 
            // _CON_MENU_IDitem
            // 
            _CON_MENU_IDitem.Control = TX_SEARCH;
            _CON_MENU_IDitem.Location = new System.Drawing.Point(532, 0);
            _CON_MENU_IDitem.MaxSize = new System.Drawing.Size(327, 32);
            _CON_MENU_IDitem.MinSize = new System.Drawing.Size(327, 32);
            _CON_MENU_IDitem.Name = "_CON_MENU_IDitem";
            _CON_MENU_IDitem.Size = new System.Drawing.Size(327, 32);
            _CON_MENU_IDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _CON_MENU_IDitem.Text = "검  색";
            _CON_MENU_IDitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            _CON_MENU_IDitem.TextLocation = DevExpress.Utils.Locations.Left;
            _CON_MENU_IDitem.TextSize = new System.Drawing.Size(60, 14);
            _CON_MENU_IDitem.TextToControlDistance = 5;
            // 
            // _CON_EXECUTE_CDitem
            // 
            _CON_EXECUTE_CDitem.Control = _CON_EXECUTE_CD;
            _CON_EXECUTE_CDitem.Location = new System.Drawing.Point(217, 0);
            _CON_EXECUTE_CDitem.MaxSize = new System.Drawing.Size(215, 32);
            _CON_EXECUTE_CDitem.MinSize = new System.Drawing.Size(215, 32);
            _CON_EXECUTE_CDitem.Name = "_CON_EXECUTE_CDitem";
            _CON_EXECUTE_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            _CON_EXECUTE_CDitem.Size = new System.Drawing.Size(215, 32);
            _CON_EXECUTE_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _CON_EXECUTE_CDitem.Text = "실행유형";
            _CON_EXECUTE_CDitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            _CON_EXECUTE_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            _CON_EXECUTE_CDitem.TextSize = new System.Drawing.Size(60, 14);
            _CON_EXECUTE_CDitem.TextToControlDistance = 5;
            // 
            // _CON_ACTION_TYPEitem
            // 
            _CON_ACTION_TYPEitem.Control = _CON_ACTION_TYPE;
            _CON_ACTION_TYPEitem.Location = new System.Drawing.Point(0, 0);
            _CON_ACTION_TYPEitem.MaxSize = new System.Drawing.Size(217, 32);
            _CON_ACTION_TYPEitem.MinSize = new System.Drawing.Size(217, 32);
            _CON_ACTION_TYPEitem.Name = "_CON_ACTION_TYPEitem";
            _CON_ACTION_TYPEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            _CON_ACTION_TYPEitem.Size = new System.Drawing.Size(217, 32);
            _CON_ACTION_TYPEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _CON_ACTION_TYPEitem.Text = "소스유형";
            _CON_ACTION_TYPEitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            _CON_ACTION_TYPEitem.TextLocation = DevExpress.Utils.Locations.Left;
            _CON_ACTION_TYPEitem.TextSize = new System.Drawing.Size(60, 14);
            _CON_ACTION_TYPEitem.TextToControlDistance = 5;
            // 
            // TAB_MAINitem
            // 
            TAB_MAINitem.Control = TAB_MAIN;
            TAB_MAINitem.Location = new System.Drawing.Point(0, 64);
            TAB_MAINitem.Name = "TAB_MAINitem";
            TAB_MAINitem.Size = new System.Drawing.Size(1010, 414);
            TAB_MAINitem.TextSize = new System.Drawing.Size(0, 0);
            TAB_MAINitem.TextVisible = false;
            // 
            // CHK_ALL_MENUitem
            // 
            CHK_ALL_MENUitem.Control = CHK_ALL_MENU;
            CHK_ALL_MENUitem.Location = new System.Drawing.Point(432, 0);
            CHK_ALL_MENUitem.MaxSize = new System.Drawing.Size(100, 32);
            CHK_ALL_MENUitem.MinSize = new System.Drawing.Size(100, 32);
            CHK_ALL_MENUitem.Name = "CHK_ALL_MENUitem";
            CHK_ALL_MENUitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CHK_ALL_MENUitem.Size = new System.Drawing.Size(100, 32);
            CHK_ALL_MENUitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CHK_ALL_MENUitem.TextSize = new System.Drawing.Size(0, 0);
            CHK_ALL_MENUitem.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(357, 32);
            emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 32);
            emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(564, 32);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // gridView1
            // 
            gridView1.Name = "gridView1";
            // 
            // BTN_SELECT
            // 
            BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SELECT.Location = new System.Drawing.Point(14, 46);
            BTN_SELECT.Name = "BTN_SELECT";
            BTN_SELECT.Size = new System.Drawing.Size(82, 24);
            BTN_SELECT.StyleController = COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
            BTN_SELECT.TabIndex = 25;
            BTN_SELECT.Text = "조  회";
            BTN_SELECT.Click += new System.EventHandler(BTN_SELECT_Click);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = BTN_SELECT;
            layoutControlItem1.Location = new System.Drawing.Point(0, 32);
            layoutControlItem1.MaxSize = new System.Drawing.Size(90, 32);
            layoutControlItem1.MinSize = new System.Drawing.Size(90, 32);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem1.Size = new System.Drawing.Size(90, 32);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // BTN_ADD
            // 
            BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_ADD.Location = new System.Drawing.Point(104, 46);
            BTN_ADD.Name = "BTN_ADD";
            BTN_ADD.Size = new System.Drawing.Size(81, 24);
            BTN_ADD.StyleController = COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
            BTN_ADD.TabIndex = 26;
            BTN_ADD.Text = "추  가";
            BTN_ADD.Click += new System.EventHandler(BTN_ADD_Click);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = BTN_ADD;
            layoutControlItem2.Location = new System.Drawing.Point(90, 32);
            layoutControlItem2.MaxSize = new System.Drawing.Size(89, 32);
            layoutControlItem2.MinSize = new System.Drawing.Size(89, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem2.Size = new System.Drawing.Size(89, 32);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // BTN_DELETE
            // 
            BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_DELETE.Location = new System.Drawing.Point(193, 46);
            BTN_DELETE.Name = "BTN_DELETE";
            BTN_DELETE.Size = new System.Drawing.Size(81, 24);
            BTN_DELETE.StyleController = COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
            BTN_DELETE.TabIndex = 27;
            BTN_DELETE.Text = "삭  제";
            BTN_DELETE.Click += new System.EventHandler(BTN_DELETE_Click);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = BTN_DELETE;
            layoutControlItem3.Location = new System.Drawing.Point(179, 32);
            layoutControlItem3.MaxSize = new System.Drawing.Size(89, 32);
            layoutControlItem3.MinSize = new System.Drawing.Size(89, 32);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem3.Size = new System.Drawing.Size(89, 32);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // BTN_SAVE
            // 
            BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SAVE.Location = new System.Drawing.Point(282, 46);
            BTN_SAVE.Name = "BTN_SAVE";
            BTN_SAVE.Size = new System.Drawing.Size(81, 24);
            BTN_SAVE.StyleController = COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
            BTN_SAVE.TabIndex = 28;
            BTN_SAVE.Text = "저  장";
            BTN_SAVE.Click += new System.EventHandler(BTN_SAVE_Click);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = BTN_SAVE;
            layoutControlItem4.Location = new System.Drawing.Point(268, 32);
            layoutControlItem4.MaxSize = new System.Drawing.Size(89, 32);
            layoutControlItem4.MinSize = new System.Drawing.Size(89, 32);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem4.Size = new System.Drawing.Size(89, 32);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // BTN_EXCEL
            // 
            BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_EXCEL.Location = new System.Drawing.Point(935, 46);
            BTN_EXCEL.Name = "BTN_EXCEL";
            BTN_EXCEL.Size = new System.Drawing.Size(81, 24);
            BTN_EXCEL.StyleController = COM_SYS_MENU_DEVlayoutControl1ConvertedLayout;
            BTN_EXCEL.TabIndex = 29;
            BTN_EXCEL.Text = "Excel";
            BTN_EXCEL.Click += new System.EventHandler(BTN_EXCEL_Click);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = BTN_EXCEL;
            layoutControlItem6.Location = new System.Drawing.Point(921, 32);
            layoutControlItem6.MaxSize = new System.Drawing.Size(89, 32);
            layoutControlItem6.MinSize = new System.Drawing.Size(89, 32);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem6.Size = new System.Drawing.Size(89, 32);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(859, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(151, 32);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // COM_SYS_MENU
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(COM_SYS_MENU_DEVlayoutControl1ConvertedLayout);
            Name = "COM_SYS_MENU";
            Size = new System.Drawing.Size(1030, 498);
            Load += new System.EventHandler(COM_SYS_MENU_Load);
            ((System.ComponentModel.ISupportInitialize)(COM_SYS_MENU_DEVlayoutControl1ConvertedLayout)).EndInit();
            COM_SYS_MENU_DEVlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_EXECUTE_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_ACTION_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TAB_MAIN)).EndInit();
            TAB_MAIN.ResumeLayout(false);
            tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MasterGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBoxLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RI_MENU_ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBoxExecute)).EndInit();
            tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TREE_MAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RI_LEVEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RI_ACTION_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RI_EXECUTE_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CHK_ALL_MENU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_MENU_IDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_EXECUTE_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CON_ACTION_TYPEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TAB_MAINitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CHK_ALL_MENUitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ResumeLayout(false);
        }
    }
}
