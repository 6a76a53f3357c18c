/*
 * Shows a read-only grid of part move rows, filtered by move-date range, department, receiving
 * warehouse, item, request type and free text. Every lookup list and result set comes from SQL
 * text sent through a SOAP service proxy. On Load, the proxy is pointed at the user's SOAP URL,
 * the dates default to the first of this month through today, and the saved grid layout is
 * restored. COMBO_DATA_INIT then fills the lookups, locks department and warehouse for users
 * outside the listed authority codes, and runs the first query. DATA_REFLASH rebuilds the query
 * from the filter controls on each search, and TO_EXCEL writes the grid to an xlsx file.
 */
namespace bririTro.UX_ASCOSTEL
{
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using bririTro.iMCSINFToolkitWEBAPI_SOAP;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.ServiceModel;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// The proxy, layout manager and work table are created in the Load handler, so every query,
    /// reset and layout method depends on Load having run first.
    /// </summary>
    public class M_PART_REQTREATSTATUS_S : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds designer components; Dispose releases them only when the container is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // 웹서비스 프록시
        //
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        // 조회 데이터
        //
        public DataTable dtWorkSet;

        // 사용자 정보
        //
        public TB_COM_USER userInfo;

        // 사용자 추가 정보
        //
        private DataRow userInfoMore;

        // 레이어 구성
        //
        private GridLayoutManager layoutManager;

        /// <summary>
        /// Only builds the designer controls and keeps the user record; no service call happens
        /// until Load.
        /// </summary>
        public M_PART_REQTREATSTATUS_S(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            this.userInfo = paramUserInfo;
        }

        // 화면이 처음 열릴 때
        //
        private async void M_PART_REQTREATSTATUS_Load(object sender, EventArgs e)
        {
            // A fresh proxy is created for each control instance, so every query in this control
            // goes through this one client.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces the configured endpoint with the user's SOAP URL; all later DBQuerySelect
            // and DBDirectDataTableQuery calls go to that address.
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // Receives the main grid view and this type's name; LoadLayout, SaveLayout and
            // ResetLayout below act on that view.
            layoutManager = new GridLayoutManager(MasterGridView, this.GetType().Name);

            // Formats the current month as yyyyMM, appends "01" and parses it back as yyyyMMdd,
            // giving day 1 of the month at midnight.
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            // The round trip through a yyyyMMdd string drops the time of day, so the upper bound
            // is today at midnight.
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            // Gives DATA_REFLASH a table to Clear on its first call.
            dtWorkSet = new DataTable();

            // The layout is restored before the combos are filled and the first query fills the
            // grid.
            layoutManager.LoadLayout();
            COMBO_DATA_INIT();
        }

        // 콤보 초기화
        //
        private void COMBO_DATA_INIT()
        {
            // 사용자 정보
            //
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // 권한별 부서/창고 설정
            //
            if (userInfo.AUTH_CD == "AU00" ||
                userInfo.AUTH_CD == "AU10" ||
                userInfo.AUTH_CD == "AU20" ||
                userInfo.AUTH_CD == "AU30" ||
                userInfo.AUTH_CD == "AU40" ||
                userInfo.AUTH_CD == "AU70")
            {
                // 관리 권한
                // 모든 부서와 창고를 선택할 수 있다.
                //
            }
            else
            {
                // Users outside the listed authority codes get their own department and warehouse,
                // taken from userInfoMore, and cannot change them. The Enabled == false state is
                // read again below to narrow the lookup queries, and by DATA_RESET to keep these
                // values.
                CBO_DEPT_CD.EditValue = string.Format("{0}", userInfoMore["DEPT_CD"]);
                CBO_DEPT_CD.Enabled = false;

                CBO_WH_CD_TO.EditValue = string.Format("{0}", userInfoMore["WH_CD"]);
                CBO_WH_CD_TO.Enabled = false;
            }

            // 요청 구분 콤보
            //
            List<CBO_TYPE> cboRow = new List<CBO_TYPE>();
            // These Value letters are compared with RH.REQ_FG in DATA_REFLASH.
            cboRow.Add(new CBO_TYPE { Value = "N", Text = "출고요청" });
            cboRow.Add(new CBO_TYPE { Value = "R", Text = "반납요청" });

            // The lookup starts with no selection, so ItemIndex stays below 0 and no request-type
            // filter is applied.
            CBO_REQ_TYPE.Properties.DataSource = cboRow;

            // 자재품번
            //
            StringBuilder sbQuery = new StringBuilder();
            // This instance is replaced by the object each service call returns.
            RTNSQL rtnSQL = new RTNSQL();
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT ITEM_CD ");
            sbQuery.AppendLine(" , ITEM_NM ");
            sbQuery.AppendLine(" , ITEM_DC ");
            sbQuery.AppendLine(" , UNIT_DC ");
            // The database name comes from the user record and is placed before .dbo, so the same
            // query runs against whichever database that user is configured for.
            sbQuery.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM");
            sbQuery.AppendLine("ORDER BY ITEM_CD");

            // The result is used only when RTN_CODE is greater than 0. Otherwise the item lookup
            // keeps no data source and no message is shown.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                CBO_ITEM_CD.Properties.DataSource = rtnSQL.RTN_DATATABLE;
            }

            //
            // 입고 창고 조회
            //
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT A.WH_CD ");
            sbQuery.AppendLine(", A.WH_NM ");
            sbQuery.AppendLine("FROM  " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");

            // Relies on the authority block above having already disabled the warehouse lookup. In
            // that case the list holds only the user's warehouse, with single quotes doubled
            // inside the literal.
            if (CBO_WH_CD_TO.Enabled == false)
            {
                // 사업소 PART 담당
                // 자신의 창고만 설정할 수 있게 고정한다.
                //
                sbQuery.AppendLine(string.Format("WHERE A.WH_CD = '{0}' ", string.Format("{0}", userInfoMore["WH_CD"]).Replace("'", "''")));
            }

            sbQuery.AppendLine("ORDER BY A.WH_CD");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                CBO_WH_CD_TO.Properties.DataSource = rtnSQL.RTN_DATATABLE;
            }

            // 부서
            //
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT DEPT_CD ");
            sbQuery.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            sbQuery.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            sbQuery.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            sbQuery.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            sbQuery.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            sbQuery.AppendLine("FROM " + this.userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department code '0000' is always left out of the list.
            sbQuery.AppendLine("WHERE DEPT_CD != '0000' ");

            if (CBO_DEPT_CD.Enabled == false)
            {
                // 사업소 PART 담당
                // 자신의 부서만 설정할 수 있게 고정한다.
                //
                sbQuery.AppendLine(string.Format("AND DEPT_CD = '{0}' ", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }

            sbQuery.AppendLine("ORDER BY DEPT_CD ");
            // This result is bound directly, with no RTN_CODE check as in the two queries above.
            CBO_DEPT_CD.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());

            // 그리드 리플래쉬
            //
            DATA_REFLASH();
        }

        // 데이터 호출
        //
        private void DATA_REFLASH()
        {
            // Empties the currently bound rows before the new query is built.
            dtWorkSet.Clear();

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT A.ITEM_CD ");
            sbQuery.AppendLine(",I.ITEM_NM ");
            sbQuery.AppendLine(",I.ITEM_DC ");
            sbQuery.AppendLine(",I.UNIT_DC ");
            sbQuery.AppendLine(",ISNULL(RL.REQ_QT,0) AS REQ_QT ");
            sbQuery.AppendLine(",A.MV_QT ");
            // CONVERT style 112 reads the yyyymmdd text in M.MV_DT as a datetime for the MV_DTD
            // grid column. It is null when no header row matches.
            sbQuery.AppendLine(",CONVERT(DATETIME,M.MV_DT,112) AS MV_DTD ");
            sbQuery.AppendLine(",A.REMARK_DC ");
            sbQuery.AppendLine(",A.REQ_NB ");
            sbQuery.AppendLine(",A.REQ_SQ ");
            sbQuery.AppendLine(",A.MV_NB ");
            sbQuery.AppendLine(",A.WH_FROM ");
            sbQuery.AppendLine(",A.WH_TO ");
            sbQuery.AppendLine(",WT.WH_NM AS WH_TO_NM");
            sbQuery.AppendLine(", ISNULL(RH.DEPT_CD,'') AS DEPT_CD ");
            sbQuery.AppendLine(", ISNULL(D.DEPT_NM,'') AS DEPT_NM ");
            sbQuery.AppendLine(", ISNULL(RH.RESNO,'') AS RESNO ");
            sbQuery.AppendLine(", ISNULL(U.USER_NM,'') AS USER_NM ");
            sbQuery.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE  A (NOLOCK) ");
            // Every join is a LEFT OUTER JOIN, so a move row is kept even without a header,
            // request, item, user, department or warehouse match; REQ_QT then shows 0 and the name
            // columns show empty text.
            sbQuery.AppendLine("LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER M (NOLOCK) ON A.MV_NB = M.MV_NB");
            sbQuery.AppendLine("LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L RL (NOLOCK) ON A.REQ_NB = RL.REQ_NB AND A.REQ_SQ = RL.REQ_SQ ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H RH (NOLOCK) ON RL.REQ_NB = RH.REQ_NB ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON  RH.RESNO = U.RESNO  ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON  RH.DEPT_CD = D.DEPT_CD  ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON A.WH_TO = WT.WH_CD ");
            // Both DateEdit values are formatted as yyyyMMdd and compared with A.MV_DT as text,
            // with both ends inclusive.
            sbQuery.AppendLine(string.Format("WHERE A.MV_DT >= '{0:yyyyMMdd}' AND A.MV_DT <= '{1:yyyyMMdd}'  ", DTP_MON_FROM.EditValue, DTP_MON_TO.EditValue));

            // Applies only after the user picks a request type. Filtering on RH, a left-joined
            // table, then drops move rows that have no request header.
            if (CBO_REQ_TYPE.ItemIndex >= 0)
            {
                sbQuery.AppendLine(string.Format(" AND RH.REQ_FG = '{0}' ", CBO_REQ_TYPE.EditValue));
            }
            // string.Format("{0}", null) gives an empty string, so a cleared lookup adds no
            // department filter.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_DEPT_CD.EditValue)))
            {
                sbQuery.AppendLine(string.Format("  AND ISNULL(RH.DEPT_CD,'') = '{0}' ", string.Format("{0}", CBO_DEPT_CD.EditValue).Replace("'", "''")));
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_ITEM_CD.EditValue)))
            {
                // Matches the chosen code anywhere inside A.ITEM_CD because of the % on both
                // sides. For example, "AB" also matches "XABY".
                sbQuery.AppendLine(string.Format(" AND A.ITEM_CD LIKE '%{0}%' ", string.Format("{0}", CBO_ITEM_CD.EditValue).Replace("'", "''")));
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD_TO.EditValue)))
            {
                sbQuery.AppendLine(string.Format("AND A.WH_TO = '{0}' ", string.Format("{0}", CBO_WH_CD_TO.EditValue).Replace("'", "''")));
            }

            // Free text is matched as a substring, ORed across item code, item name, item spec,
            // request number and move number. Quotes are doubled in each copy.
            if (TXT_SEARCH.Text.Length > 0)
            {
                sbQuery.AppendLine("AND ( A.ITEM_CD LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine("   OR I.ITEM_NM LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine("   OR I.ITEM_DC LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine("   OR A.REQ_NB LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine("   OR A.MV_NB LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                sbQuery.AppendLine(" ) ");
            }

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());

            // On success the service's table replaces dtWorkSet and is rebound. ExpandAllGroups
            // opens the groups created by the view's GroupCount of 1.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();

                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
                MasterGridView.ExpandAllGroups();
            }
            else
            {
                // Code, message and detail are joined with no separator. The grid keeps its
                // cleared previous table.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            sbQuery.Clear();
            sbQuery = null;
        }

        // 초기화
        //
        private void DATA_RESET()
        {
            // Uses the same month-start-to-today defaults as Load.
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            // Locked lookups are not cleared, so restricted users keep their fixed department and
            // warehouse.
            if (CBO_WH_CD_TO.Enabled) CBO_WH_CD_TO.EditValue = null;
            if (CBO_DEPT_CD.Enabled) CBO_DEPT_CD.EditValue = null;
            CBO_ITEM_CD.EditValue = null;
            TXT_SEARCH.Clear();

            // Removes user column filters and sorting before the grid is requeried with the reset
            // criteria.
            MasterGridView.ClearColumnsFilter();
            MasterGridView.ClearSorting();

            DATA_REFLASH();
        }

        // 컨트롤 이벤트
        //
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and F2 both run the same query as the search button.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        // 입력한 검색어로 검색버튼을 눌러보세요.
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        //------------------------------------------------------

        /// <summary>
        /// 엑셀로 내보내기
        /// </summary>
        /// <remarks></remarks>
        private void TO_EXCEL()
        {
            try
            {
                // 문서 제목 가져오기 (DocumentManager 사용)
                string documentTitle = "";
                // Uses the hosting DocumentManager's active document caption when there is one.
                // Otherwise the type name is used as the base name.
                var documentManager = DocumentManager.FromControl(this);
                if (documentManager != null && documentManager.View.ActiveDocument != null)
                {
                    documentTitle = documentManager.View.ActiveDocument.Caption;
                }

                // DocumentManager에서 찾지 못하면 폼 타입명을 대신 사용
                string fileBaseName = string.IsNullOrEmpty(documentTitle) ? GetType().Name : documentTitle;

                // Windows 금지 문자 치환
                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    // Each character Windows forbids in file names becomes '-', so a caption such
                    // as "A/B" gives "A-B".
                    fileBaseName = fileBaseName.Replace(c, '-');
                }

                // 다운로드 폴더 경로 + 파일명
                string desktop = KnownFolders.GetPath(KnownFolder.Downloads);
                // The yyMMdd HHmmss stamp is appended with no separator, so exports made in
                // different seconds get different file names.
                string timestamp = string.Format("{0:yyMMdd HHmmss}", DateTime.Now);
                // The file goes to the Downloads known folder, despite the variable name.
                string path = Path.Combine(desktop, fileBaseName + timestamp + ".xlsx");

                // 내보내기 옵션
                var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = fileBaseName
                };

                // 내보내기 실행
                GRID.ExportToXlsx(path, options);

                // 엑셀 바로 열기
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                // Any exception from the title lookup, the export or opening the file ends up
                // here, and the user sees the message text.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Standard designer dispose pattern; the base class then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Persists the current grid layout through the layout manager created in Load.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }

        /// <summary>
        /// Asks the layout manager to restore the grid's default layout.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        #region 사용자 정의
        /// <summary>
        /// Runs the same export path as TO_EXCEL, including its error message.
        /// </summary>
        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }


        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_REQTREATSTATUS_S));
            DTP_MON_TO = new DevExpress.XtraEditors.DateEdit();
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            CBO_REQ_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            DTP_MON_FROM = new DevExpress.XtraEditors.DateEdit();
            TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            GRID = new DevExpress.XtraGrid.GridControl();
            MasterGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            WH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            REQ_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            MV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            REQ_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            MV_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            MV_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            CBO_DEPT_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            CBO_DEPT_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            DEPT_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            CBO_WH_CD_TO = new DevExpress.XtraEditors.SearchLookUpEdit();
            CBO_WH_CD_TO_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            WH_CD_TO_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            WH_NM_TO_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            CBO_ITEM_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            CBO_ITEM_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            ITEM_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_DC_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            TXT_ITEM_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_WH_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_DEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            DTP_MON_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            DTP_MON_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            CBO_DEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_WH_CD_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_ITEM_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_REQ_TYPEitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TO.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout).BeginInit();
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CBO_REQ_TYPE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROM.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MasterGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CD_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TO_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEM_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEM_CD_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXT_ITEM_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_WH_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_DEPT_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCHitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TOitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TOitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEM_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_REQ_TYPEitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).BeginInit();
            SuspendLayout();
            // 
            // DTP_MON_TO
            // 
            DTP_MON_TO.EditValue = new DateTime(2025, 12, 21, 0, 0, 0, 0);
            DTP_MON_TO.Location = new System.Drawing.Point(206, 15);
            DTP_MON_TO.Name = "DTP_MON_TO";
            DTP_MON_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_MON_TO.Size = new System.Drawing.Size(135, 22);
            DTP_MON_TO.StyleController = M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
            DTP_MON_TO.TabIndex = 2;
            DTP_MON_TO.TabStop = false;
            // 
            // M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout
            // 
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(CBO_REQ_TYPE);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(DTP_MON_FROM);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(TXT_SEARCH);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(DTP_MON_TO);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(GRID);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(BTN_SELECT);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(CBO_DEPT_CD);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(CBO_WH_CD_TO);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(CBO_ITEM_CD);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TXT_ITEM_CDitem, TX_WH_CDitem, TX_DEPT_CDitem });
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Name = "M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout";
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1032, 552);
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.TabIndex = 266;
            // 
            // CBO_REQ_TYPE
            // 
            CBO_REQ_TYPE.Location = new System.Drawing.Point(815, 45);
            CBO_REQ_TYPE.Name = "CBO_REQ_TYPE";
            CBO_REQ_TYPE.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            CBO_REQ_TYPE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_REQ_TYPE.Properties.DisplayMember = "Text";
            CBO_REQ_TYPE.Properties.NullText = "";
            CBO_REQ_TYPE.Properties.ValueMember = "Value";
            CBO_REQ_TYPE.Size = new System.Drawing.Size(178, 22);
            CBO_REQ_TYPE.StyleController = M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
            CBO_REQ_TYPE.TabIndex = 264;
            // 
            // DTP_MON_FROM
            // 
            DTP_MON_FROM.EditValue = new DateTime(2025, 12, 21, 0, 0, 0, 0);
            DTP_MON_FROM.Location = new System.Drawing.Point(78, 15);
            DTP_MON_FROM.Name = "DTP_MON_FROM";
            DTP_MON_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_MON_FROM.Size = new System.Drawing.Size(106, 22);
            DTP_MON_FROM.StyleController = M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
            DTP_MON_FROM.TabIndex = 1;
            // 
            // TXT_SEARCH
            // 
            TXT_SEARCH.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TXT_SEARCH.Location = new System.Drawing.Point(173, 78);
            TXT_SEARCH.Name = "TXT_SEARCH";
            TXT_SEARCH.Size = new System.Drawing.Size(741, 22);
            TXT_SEARCH.StyleController = M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
            TXT_SEARCH.TabIndex = 10;
            TXT_SEARCH.KeyDown += TXT_SEARCH_KeyDown;
            // 
            // GRID
            // 
            GRID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GRID.Location = new System.Drawing.Point(12, 110);
            GRID.MainView = MasterGridView;
            GRID.Name = "GRID";
            GRID.Size = new System.Drawing.Size(1008, 430);
            GRID.TabIndex = 206;
            GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { MasterGridView });
            // 
            // MasterGridView
            // 
            MasterGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ITEM_CD, ITEM_NM, ITEM_DC, WH_TO_NM, REQ_QT, MV_QT, REQ_NB, MV_DTD, MV_NB });
            MasterGridView.GridControl = GRID;
            MasterGridView.GroupCount = 1;
            MasterGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REQ_QT", REQ_QT, "{0:#,##0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MV_QT", MV_QT, "{0:#,##0}")});
            MasterGridView.Name = "MasterGridView";
            MasterGridView.OptionsBehavior.Editable = false;
            MasterGridView.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            MasterGridView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            MasterGridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            MasterGridView.OptionsPrint.AutoWidth = false;
            MasterGridView.OptionsView.ShowFooter = true;
            MasterGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(ITEM_CD, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // ITEM_CD
            // 
            ITEM_CD.Caption = "자재품번";
            ITEM_CD.FieldName = "ITEM_CD";
            ITEM_CD.Name = "ITEM_CD";
            ITEM_CD.Visible = true;
            ITEM_CD.VisibleIndex = 0;
            ITEM_CD.Width = 161;
            // 
            // ITEM_NM
            // 
            ITEM_NM.Caption = "자재품명";
            ITEM_NM.FieldName = "ITEM_NM";
            ITEM_NM.Name = "ITEM_NM";
            ITEM_NM.Visible = true;
            ITEM_NM.VisibleIndex = 0;
            ITEM_NM.Width = 157;
            // 
            // ITEM_DC
            // 
            ITEM_DC.Caption = "자재규격";
            ITEM_DC.FieldName = "ITEM_DC";
            ITEM_DC.Name = "ITEM_DC";
            ITEM_DC.Visible = true;
            ITEM_DC.VisibleIndex = 1;
            ITEM_DC.Width = 276;
            // 
            // WH_TO_NM
            // 
            WH_TO_NM.Caption = "입고창고";
            WH_TO_NM.FieldName = "WH_TO_NM";
            WH_TO_NM.Name = "WH_TO_NM";
            WH_TO_NM.Visible = true;
            WH_TO_NM.VisibleIndex = 2;
            WH_TO_NM.Width = 125;
            // 
            // REQ_QT
            // 
            REQ_QT.Caption = "요청수량";
            REQ_QT.DisplayFormat.FormatString = "#,##0";
            REQ_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            REQ_QT.FieldName = "REQ_QT";
            REQ_QT.Name = "REQ_QT";
            REQ_QT.Visible = true;
            REQ_QT.VisibleIndex = 3;
            REQ_QT.Width = 121;
            // 
            // MV_QT
            // 
            MV_QT.Caption = "출고수량";
            MV_QT.DisplayFormat.FormatString = "#,##0";
            MV_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            MV_QT.FieldName = "MV_QT";
            MV_QT.Name = "MV_QT";
            MV_QT.Visible = true;
            MV_QT.VisibleIndex = 4;
            MV_QT.Width = 108;
            // 
            // REQ_NB
            // 
            REQ_NB.Caption = "요청번호";
            REQ_NB.FieldName = "REQ_NB";
            REQ_NB.Name = "REQ_NB";
            REQ_NB.Visible = true;
            REQ_NB.VisibleIndex = 5;
            REQ_NB.Width = 114;
            // 
            // MV_DTD
            // 
            MV_DTD.Caption = "출고일";
            MV_DTD.FieldName = "MV_DTD";
            MV_DTD.Name = "MV_DTD";
            MV_DTD.Visible = true;
            MV_DTD.VisibleIndex = 6;
            MV_DTD.Width = 138;
            // 
            // MV_NB
            // 
            MV_NB.Caption = "출고번호";
            MV_NB.FieldName = "MV_NB";
            MV_NB.Name = "MV_NB";
            MV_NB.Visible = true;
            MV_NB.VisibleIndex = 7;
            MV_NB.Width = 125;
            // 
            // BTN_SELECT
            // 
            BTN_SELECT.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SELECT.ImageOptions.SvgImage");
            BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SELECT.Location = new System.Drawing.Point(15, 78);
            BTN_SELECT.Name = "BTN_SELECT";
            BTN_SELECT.Size = new System.Drawing.Size(85, 22);
            BTN_SELECT.StyleController = M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
            BTN_SELECT.TabIndex = 12;
            BTN_SELECT.Text = "조 회";
            BTN_SELECT.Click += BTN_SELECT_Click;
            // 
            // CBO_DEPT_CD
            // 
            CBO_DEPT_CD.Location = new System.Drawing.Point(78, 45);
            CBO_DEPT_CD.Name = "CBO_DEPT_CD";
            CBO_DEPT_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            CBO_DEPT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_DEPT_CD.Properties.DisplayMember = "DEPT_NM";
            CBO_DEPT_CD.Properties.NullText = "요청부서 선택";
            CBO_DEPT_CD.Properties.PopupView = CBO_DEPT_CD_VIEW;
            CBO_DEPT_CD.Properties.ValueMember = "DEPT_CD";
            CBO_DEPT_CD.Size = new System.Drawing.Size(134, 22);
            CBO_DEPT_CD.StyleController = M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
            CBO_DEPT_CD.TabIndex = 243;
            // 
            // CBO_DEPT_CD_VIEW
            // 
            CBO_DEPT_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { DEPT_NM_COMBO });
            CBO_DEPT_CD_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            CBO_DEPT_CD_VIEW.Name = "CBO_DEPT_CD_VIEW";
            CBO_DEPT_CD_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            CBO_DEPT_CD_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // DEPT_NM_COMBO
            // 
            DEPT_NM_COMBO.Caption = "부서명";
            DEPT_NM_COMBO.FieldName = "DEPT_NM";
            DEPT_NM_COMBO.Name = "DEPT_NM_COMBO";
            DEPT_NM_COMBO.Visible = true;
            DEPT_NM_COMBO.VisibleIndex = 0;
            DEPT_NM_COMBO.Width = 150;
            // 
            // CBO_WH_CD_TO
            // 
            CBO_WH_CD_TO.Location = new System.Drawing.Point(285, 45);
            CBO_WH_CD_TO.Name = "CBO_WH_CD_TO";
            CBO_WH_CD_TO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            CBO_WH_CD_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_WH_CD_TO.Properties.DisplayMember = "WH_NM";
            CBO_WH_CD_TO.Properties.NullText = "입고창고 선택";
            CBO_WH_CD_TO.Properties.PopupView = CBO_WH_CD_TO_VIEW;
            CBO_WH_CD_TO.Properties.ValueMember = "WH_CD";
            CBO_WH_CD_TO.Size = new System.Drawing.Size(174, 22);
            CBO_WH_CD_TO.StyleController = M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
            CBO_WH_CD_TO.TabIndex = 219;
            // 
            // CBO_WH_CD_TO_VIEW
            // 
            CBO_WH_CD_TO_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { WH_CD_TO_COMBO, WH_NM_TO_COMBO });
            CBO_WH_CD_TO_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            CBO_WH_CD_TO_VIEW.Name = "CBO_WH_CD_TO_VIEW";
            CBO_WH_CD_TO_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            CBO_WH_CD_TO_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // WH_CD_TO_COMBO
            // 
            WH_CD_TO_COMBO.Caption = "창고 코드";
            WH_CD_TO_COMBO.FieldName = "WH_CD";
            WH_CD_TO_COMBO.Name = "WH_CD_TO_COMBO";
            WH_CD_TO_COMBO.OptionsColumn.FixedWidth = true;
            WH_CD_TO_COMBO.Visible = true;
            WH_CD_TO_COMBO.VisibleIndex = 0;
            WH_CD_TO_COMBO.Width = 80;
            // 
            // WH_NM_TO_COMBO
            // 
            WH_NM_TO_COMBO.Caption = "창고 이름";
            WH_NM_TO_COMBO.FieldName = "WH_NM";
            WH_NM_TO_COMBO.Name = "WH_NM_TO_COMBO";
            WH_NM_TO_COMBO.Visible = true;
            WH_NM_TO_COMBO.VisibleIndex = 1;
            // 
            // CBO_ITEM_CD
            // 
            CBO_ITEM_CD.Location = new System.Drawing.Point(532, 45);
            CBO_ITEM_CD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            CBO_ITEM_CD.Name = "CBO_ITEM_CD";
            CBO_ITEM_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            CBO_ITEM_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_ITEM_CD.Properties.DisplayMember = "ITEM_NM";
            CBO_ITEM_CD.Properties.NullText = "품목 선택";
            CBO_ITEM_CD.Properties.PopupView = CBO_ITEM_CD_VIEW;
            CBO_ITEM_CD.Properties.ValueMember = "ITEM_CD";
            CBO_ITEM_CD.Size = new System.Drawing.Size(210, 22);
            CBO_ITEM_CD.StyleController = M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
            CBO_ITEM_CD.TabIndex = 272;
            // 
            // CBO_ITEM_CD_VIEW
            // 
            CBO_ITEM_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ITEM_CD_COMBO, ITEM_NM_COMBO, ITEM_DC_COMBO, UNIT_DC });
            CBO_ITEM_CD_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            CBO_ITEM_CD_VIEW.Name = "CBO_ITEM_CD_VIEW";
            CBO_ITEM_CD_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            CBO_ITEM_CD_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // ITEM_CD_COMBO
            // 
            ITEM_CD_COMBO.Caption = "품목코드";
            ITEM_CD_COMBO.FieldName = "ITEM_CD";
            ITEM_CD_COMBO.Name = "ITEM_CD_COMBO";
            ITEM_CD_COMBO.OptionsColumn.FixedWidth = true;
            ITEM_CD_COMBO.Visible = true;
            ITEM_CD_COMBO.VisibleIndex = 0;
            ITEM_CD_COMBO.Width = 80;
            // 
            // ITEM_NM_COMBO
            // 
            ITEM_NM_COMBO.Caption = "품목명";
            ITEM_NM_COMBO.FieldName = "ITEM_NM";
            ITEM_NM_COMBO.Name = "ITEM_NM_COMBO";
            ITEM_NM_COMBO.Visible = true;
            ITEM_NM_COMBO.VisibleIndex = 1;
            ITEM_NM_COMBO.Width = 160;
            // 
            // ITEM_DC_COMBO
            // 
            ITEM_DC_COMBO.Caption = "품목규격";
            ITEM_DC_COMBO.FieldName = "ITEM_DC";
            ITEM_DC_COMBO.Name = "ITEM_DC_COMBO";
            ITEM_DC_COMBO.OptionsColumn.FixedWidth = true;
            ITEM_DC_COMBO.Visible = true;
            ITEM_DC_COMBO.VisibleIndex = 2;
            ITEM_DC_COMBO.Width = 117;
            // 
            // UNIT_DC
            // 
            UNIT_DC.Caption = "단위";
            UNIT_DC.FieldName = "UNIT_DC";
            UNIT_DC.Name = "UNIT_DC";
            UNIT_DC.OptionsColumn.FixedWidth = true;
            UNIT_DC.Visible = true;
            UNIT_DC.VisibleIndex = 3;
            UNIT_DC.Width = 50;
            // 
            // BTN_EXCEL
            // 
            BTN_EXCEL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BTN_EXCEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage");
            BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_EXCEL.Location = new System.Drawing.Point(924, 78);
            BTN_EXCEL.Name = "BTN_EXCEL";
            BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            BTN_EXCEL.StyleController = M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
            BTN_EXCEL.TabIndex = 9;
            BTN_EXCEL.Text = "Excel";
            BTN_EXCEL.Click += BTN_EXCEL_Click;
            // 
            // TXT_ITEM_CDitem
            // 
            TXT_ITEM_CDitem.Location = new System.Drawing.Point(0, 0);
            TXT_ITEM_CDitem.Name = "TXT_ITEM_CDitem";
            TXT_ITEM_CDitem.Size = new System.Drawing.Size(0, 0);
            TXT_ITEM_CDitem.TextSize = new System.Drawing.Size(50, 20);
            // 
            // TX_WH_CDitem
            // 
            TX_WH_CDitem.Location = new System.Drawing.Point(0, 0);
            TX_WH_CDitem.Name = "TX_WH_CDitem";
            TX_WH_CDitem.Size = new System.Drawing.Size(0, 0);
            TX_WH_CDitem.TextSize = new System.Drawing.Size(50, 20);
            // 
            // TX_DEPT_CDitem
            // 
            TX_DEPT_CDitem.Location = new System.Drawing.Point(0, 0);
            TX_DEPT_CDitem.Name = "TX_DEPT_CDitem";
            TX_DEPT_CDitem.Size = new System.Drawing.Size(0, 0);
            TX_DEPT_CDitem.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { GRIDitem, DTP_MON_FROMitem, TXT_SEARCHitem, BTN_SELECTitem, DTP_MON_TOitem, layoutControlGroup2, emptySpaceItem3, BTN_EXCELitem });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1032, 552);
            layoutControlGroup1.TextVisible = false;
            // 
            // GRIDitem
            // 
            GRIDitem.Control = GRID;
            GRIDitem.Location = new System.Drawing.Point(0, 98);
            GRIDitem.MinSize = new System.Drawing.Size(104, 24);
            GRIDitem.Name = "GRIDitem";
            GRIDitem.Size = new System.Drawing.Size(1012, 434);
            GRIDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            GRIDitem.TextVisible = false;
            // 
            // DTP_MON_FROMitem
            // 
            DTP_MON_FROMitem.Control = DTP_MON_FROM;
            DTP_MON_FROMitem.Location = new System.Drawing.Point(0, 0);
            DTP_MON_FROMitem.MaxSize = new System.Drawing.Size(179, 30);
            DTP_MON_FROMitem.MinSize = new System.Drawing.Size(179, 30);
            DTP_MON_FROMitem.Name = "DTP_MON_FROMitem";
            DTP_MON_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_MON_FROMitem.Size = new System.Drawing.Size(179, 30);
            DTP_MON_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DTP_MON_FROMitem.Text = "출고 기간";
            DTP_MON_FROMitem.TextLocation = DevExpress.Utils.Locations.Top;
            DTP_MON_FROMitem.TextSize = new System.Drawing.Size(51, 15);
            // 
            // TXT_SEARCHitem
            // 
            TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            TXT_SEARCHitem.Control = TXT_SEARCH;
            TXT_SEARCHitem.Location = new System.Drawing.Point(95, 60);
            TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TXT_SEARCHitem.Size = new System.Drawing.Size(814, 38);
            TXT_SEARCHitem.Text = "검  색";
            TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Top;
            TXT_SEARCHitem.TextSize = new System.Drawing.Size(51, 15);
            // 
            // BTN_SELECTitem
            // 
            BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_SELECTitem.Control = BTN_SELECT;
            BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            BTN_SELECTitem.Location = new System.Drawing.Point(0, 60);
            BTN_SELECTitem.MaxSize = new System.Drawing.Size(95, 32);
            BTN_SELECTitem.MinSize = new System.Drawing.Size(95, 32);
            BTN_SELECTitem.Name = "BTN_SELECTitem";
            BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SELECTitem.Size = new System.Drawing.Size(95, 38);
            BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SELECTitem.TextVisible = false;
            // 
            // DTP_MON_TOitem
            // 
            DTP_MON_TOitem.Control = DTP_MON_TO;
            DTP_MON_TOitem.Location = new System.Drawing.Point(179, 0);
            DTP_MON_TOitem.MaxSize = new System.Drawing.Size(157, 30);
            DTP_MON_TOitem.MinSize = new System.Drawing.Size(157, 30);
            DTP_MON_TOitem.Name = "DTP_MON_TOitem";
            DTP_MON_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_MON_TOitem.Size = new System.Drawing.Size(157, 30);
            DTP_MON_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DTP_MON_TOitem.Text = "~";
            DTP_MON_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            DTP_MON_TOitem.TextLocation = DevExpress.Utils.Locations.Top;
            DTP_MON_TOitem.TextSize = new System.Drawing.Size(7, 15);
            DTP_MON_TOitem.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Expanded = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { CBO_DEPT_CDitem, CBO_WH_CD_TOitem, CBO_ITEM_CDitem, CBO_REQ_TYPEitem });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 30);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(1012, 30);
            layoutControlGroup2.Text = "상세검색";
            // 
            // CBO_DEPT_CDitem
            // 
            CBO_DEPT_CDitem.Control = CBO_DEPT_CD;
            CBO_DEPT_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            CBO_DEPT_CDitem.CustomizationFormText = "요청부서";
            CBO_DEPT_CDitem.Location = new System.Drawing.Point(0, 0);
            CBO_DEPT_CDitem.MaxSize = new System.Drawing.Size(207, 31);
            CBO_DEPT_CDitem.MinSize = new System.Drawing.Size(207, 31);
            CBO_DEPT_CDitem.Name = "CBO_DEPT_CDitem";
            CBO_DEPT_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_DEPT_CDitem.Size = new System.Drawing.Size(207, 31);
            CBO_DEPT_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_DEPT_CDitem.Text = "요청부서";
            CBO_DEPT_CDitem.TextLocation = DevExpress.Utils.Locations.Top;
            CBO_DEPT_CDitem.TextSize = new System.Drawing.Size(51, 15);
            // 
            // CBO_WH_CD_TOitem
            // 
            CBO_WH_CD_TOitem.Control = CBO_WH_CD_TO;
            CBO_WH_CD_TOitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            CBO_WH_CD_TOitem.CustomizationFormText = "입고 창고";
            CBO_WH_CD_TOitem.Location = new System.Drawing.Point(207, 0);
            CBO_WH_CD_TOitem.MaxSize = new System.Drawing.Size(247, 31);
            CBO_WH_CD_TOitem.MinSize = new System.Drawing.Size(247, 31);
            CBO_WH_CD_TOitem.Name = "CBO_WH_CD_TOitem";
            CBO_WH_CD_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_WH_CD_TOitem.Size = new System.Drawing.Size(247, 31);
            CBO_WH_CD_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_WH_CD_TOitem.Text = "입고 창고";
            CBO_WH_CD_TOitem.TextSize = new System.Drawing.Size(51, 15);
            // 
            // CBO_ITEM_CDitem
            // 
            CBO_ITEM_CDitem.Control = CBO_ITEM_CD;
            CBO_ITEM_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            CBO_ITEM_CDitem.CustomizationFormText = "품  목";
            CBO_ITEM_CDitem.Location = new System.Drawing.Point(454, 0);
            CBO_ITEM_CDitem.MaxSize = new System.Drawing.Size(283, 31);
            CBO_ITEM_CDitem.MinSize = new System.Drawing.Size(283, 31);
            CBO_ITEM_CDitem.Name = "CBO_ITEM_CDitem";
            CBO_ITEM_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_ITEM_CDitem.Size = new System.Drawing.Size(283, 31);
            CBO_ITEM_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_ITEM_CDitem.Text = "품  목";
            CBO_ITEM_CDitem.TextLocation = DevExpress.Utils.Locations.Top;
            CBO_ITEM_CDitem.TextSize = new System.Drawing.Size(51, 15);
            // 
            // CBO_REQ_TYPEitem
            // 
            CBO_REQ_TYPEitem.Control = CBO_REQ_TYPE;
            CBO_REQ_TYPEitem.Location = new System.Drawing.Point(737, 0);
            CBO_REQ_TYPEitem.MaxSize = new System.Drawing.Size(251, 31);
            CBO_REQ_TYPEitem.MinSize = new System.Drawing.Size(251, 31);
            CBO_REQ_TYPEitem.Name = "CBO_REQ_TYPEitem";
            CBO_REQ_TYPEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_REQ_TYPEitem.Size = new System.Drawing.Size(251, 31);
            CBO_REQ_TYPEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_REQ_TYPEitem.Text = "요청유형";
            CBO_REQ_TYPEitem.TextLocation = DevExpress.Utils.Locations.Top;
            CBO_REQ_TYPEitem.TextSize = new System.Drawing.Size(51, 15);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(336, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            emptySpaceItem3.Size = new System.Drawing.Size(676, 30);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_EXCELitem
            // 
            BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_EXCELitem.Control = BTN_EXCEL;
            BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            BTN_EXCELitem.Location = new System.Drawing.Point(909, 60);
            BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.Name = "BTN_EXCELitem";
            BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_EXCELitem.TextVisible = false;
            // 
            // M_PART_REQTREATSTATUS_S
            // 
            Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout);
            Name = "M_PART_REQTREATSTATUS_S";
            Size = new System.Drawing.Size(1032, 552);
            Load += M_PART_REQTREATSTATUS_Load;
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TO.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout).EndInit();
            M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CBO_REQ_TYPE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROM.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID).EndInit();
            ((System.ComponentModel.ISupportInitialize)MasterGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CD_VIEW).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TO_VIEW).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEM_CD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEM_CD_VIEW).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXT_ITEM_CDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_WH_CDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_DEPT_CDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROMitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCHitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TOitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TOitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEM_CDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_REQ_TYPEitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer-created controls; DTP_MON_FROM and DTP_MON_TO bound the move-date filter used
        /// in DATA_REFLASH.
        /// </summary>
        private DateEdit DTP_MON_TO;
        private DateEdit DTP_MON_FROM;
        private TextEdit TXT_SEARCH;
        private GridControl GRID;
        /// <summary>
        /// Main view; its ITEM_CD sort, one group level and REQ_QT/MV_QT group sums are set in
        /// InitializeComponent.
        /// </summary>
        private GridView MasterGridView;
        private GridColumn ITEM_CD;
        private GridColumn ITEM_NM;
        private GridColumn ITEM_DC;
        private GridColumn REQ_QT;
        private GridColumn MV_QT;
        private GridColumn REQ_NB;
        private GridColumn MV_DTD;
        private GridColumn WH_TO_NM;
        private GridColumn MV_NB;
        /// <summary>
        /// Request-type lookup bound to the CBO_TYPE list, with Value as the key and Text as the
        /// display.
        /// </summary>
        private LookUpEdit CBO_REQ_TYPE;
        private DevExpress.XtraLayout.LayoutControl M_PART_REQTREATSTATUS_SlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem CBO_REQ_TYPEitem;
        private LayoutControlItem DTP_MON_FROMitem;
        private LayoutControlItem TXT_SEARCHitem;
        private LayoutControlItem DTP_MON_TOitem;
        /// <summary>
        /// These three layout items are listed as hidden and have zero size, so they never show on
        /// screen.
        /// </summary>
        private LayoutControlItem TXT_ITEM_CDitem;
        private LayoutControlItem TX_WH_CDitem;
        private LayoutControlItem GRIDitem;
        private LayoutControlItem TX_DEPT_CDitem;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleButton BTN_SELECT;
        private LayoutControlItem BTN_SELECTitem;
        /// <summary>
        /// Its value is DEPT_CD while its display is DEPT_NM, so EditValue holds the code placed in
        /// the SQL filter.
        /// </summary>
        private SearchLookUpEdit CBO_DEPT_CD;
        private GridView CBO_DEPT_CD_VIEW;
        private GridColumn DEPT_NM_COMBO;
        private LayoutControlItem CBO_DEPT_CDitem;
        /// <summary>
        /// Its value is WH_CD, matched against A.WH_TO in DATA_REFLASH.
        /// </summary>
        private SearchLookUpEdit CBO_WH_CD_TO;
        private GridView CBO_WH_CD_TO_VIEW;
        private GridColumn WH_CD_TO_COMBO;
        private GridColumn WH_NM_TO_COMBO;
        private LayoutControlItem CBO_WH_CD_TOitem;
        /// <summary>
        /// Its value is ITEM_CD, used in a substring LIKE match rather than an exact comparison.
        /// </summary>
        private SearchLookUpEdit CBO_ITEM_CD;
        private GridView CBO_ITEM_CD_VIEW;
        private GridColumn ITEM_CD_COMBO;
        private GridColumn ITEM_NM_COMBO;
        private GridColumn ITEM_DC_COMBO;
        private GridColumn UNIT_DC;
        /// <summary>
        /// The detail-search group starts collapsed, so these four filters are hidden until the
        /// user expands it.
        /// </summary>
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem CBO_ITEM_CDitem;
        private SimpleButton BTN_EXCEL;
        private LayoutControlItem BTN_EXCELitem;
    }
}
