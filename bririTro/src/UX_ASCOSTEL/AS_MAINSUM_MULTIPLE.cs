/*
 * Holds the fields, key handling, constructor and Load handler of a DevExpress user control
 * declared partial. The fields are grids, dock panels, layout groups and editors, plus a few state
 * values. The constructor stores the user passed in, and the Load handler then sets everything up
 * in a fixed order. First it points a SOAP client at that user's service URL and creates layout
 * managers for the two grid views. Next it creates empty DataTables, calls COMBO_DATA_INIT and
 * fills default editor values. It then sizes the bottom dock panel, keeps the starting dock layout
 * in memory, restores a saved dock layout file if one exists, and loads both grid layouts.
 * DATA_REFLASH runs last.
 */
using DevExpress.Export;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using static DevExpress.Office.AnchorVerticalAlignment;

namespace bririTro.UX_ASCOSTEL {
    public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl {

        //객체 선언부
        iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// These tables stay null until Load replaces each with a new empty DataTable, so any code
        /// that uses them before Load runs would meet null.
        /// </summary>
        DataTable dtWorkSetList;
        DataTable dtWorkSetHeader;
        DataTable dtAllCode;
        DataTable dtDept;
        DataTable dtUserDept;

        /// <summary>
        /// Set only by the constructor; Load reads SERVICE_URL_SOAP and USER_NM from it, so a null
        /// user passed in fails as soon as Load runs.
        /// </summary>
        TB_COM_USER userInfo;
        /// <summary>
        /// Filled in Load by _USER_INFO_MORE.GetMoreUserInfo, with userInfo and the literal
        /// "calleto" as arguments.
        /// </summary>
        DataRow userInfoMore;

        //레이아웃 생성
        GridLayoutManager layoutManager;
        /// <summary>
        /// Bound to masterView under the type name plus "_detail", while layoutManager keeps
        /// selectView under the bare type name, so the two grids' saved layouts use different keys.
        /// </summary>
        GridLayoutManager layoutManagerDetail;

        /// <summary>
        /// DOCK owns the dock panels; Load saves its starting layout to _defaultDockLayout and may
        /// then overwrite it from a file.
        /// </summary>
        private DockManager DOCK;
        private DockPanel DOCK_FORM;
        private ControlContainer cc_Form;
        private DockPanel DOCK_GRID_BOTTOM;
        private ControlContainer cc_Bottom;
        private DockPanel DOCK_GRID_TOP;
        private ControlContainer dockPanel1_Container;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private TextEdit TX_CUST_NM;
        private TextEdit TX_CUST_PHONE1;
        private TextEdit TX_CUST_PHONE2;
        private TextEdit TX_ZIP_CD;
        private TextEdit TX_ADDRESS_DC;
        private TextEdit TX_ADDRESS_DETAIL_DC;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem TX_CUST_NMitem;
        private LayoutControlItem TX_ZIP_CDitem;
        private LayoutControlItem TX_ADDRESS_DCitem;
        private LayoutControlItem TX_CUST_PHONE1item;
        private LayoutControlItem TX_CUST_PHONE2item;
        private LayoutControlItem TX_ADDRESS_DETAIL_DCitem;
        private LookUpEdit CBO_ITEMGRP_CD;
        private TextEdit TX_PUR_DT_DC;
        private TextEdit TX_PUR_LOC_DC;
        private TextEdit TX_ITEM_NM;
        private TextEdit TX_ITEM_CD;
        private TextEdit TX_ITEM_DC;
        private TextEdit TX_MUSANG_DC;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem CBO_ITEMGRP_CDitem;
        private LayoutControlItem TX_PUR_DT_DCitem;
        private LayoutControlItem TX_PUR_LOC_DCitem;
        private LayoutControlItem TX_ITEM_NMitem;
        private LayoutControlItem TX_ITEM_CDitem;
        private LayoutControlItem TX_ITEM_DCitem;
        private LayoutControlItem TX_MUSANG_DCitem;
        private LookUpEdit CBO_SYMPTOM_M_CD;
        private MemoEdit TX_DETAIL_DC;
        private LookUpEdit CBO_SYMPTOM_S_CD;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem CBO_SYMPTOM_M_CDitem;
        private LayoutControlItem TX_DETAIL_DCitem;
        private LayoutControlItem CBO_SYMPTOM_S_CDitem;
        private TextEdit TX_RCP_NB;
        private TextEdit TX_INSRT_USER_NM;
        private LookUpEdit CBO_YUMUSANG_CD;
        private DateEdit DTP_RCP_DT;
        private TimeEdit TX_RCP_HHMM;
        private LookUpEdit CBO_METHOD_L_CD;
        private LookUpEdit CBO_METHOD_M_CD;
        private LookUpEdit CBO_METHOD_S_CD;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem TX_RCP_NBitem;
        private LayoutControlItem TX_INSRT_USER_NMitem;
        private LayoutControlItem CBO_YUMUSANG_CDitem;
        private LayoutControlItem DTP_RCP_DTitem;
        private LayoutControlItem TX_RCP_HHMMitem;
        private LayoutControlItem CBO_METHOD_L_CDitem;
        private LayoutControlItem CBO_METHOD_M_CDitem;
        private LayoutControlItem CBO_METHOD_S_CDitem;
        private TileView CBO_TEST_VIEW;
        private TileViewColumn Text;
        private LookUpEdit CBO_CHARGE_RESNO;
        private SearchLookUpEdit CBO_CHARGE_DEPT_CD;
        private TileView CBO_TEST_VIEW1;
        private TileViewColumn Text1;
        private TextEdit TX_CHAGE_RESNO_CONTACT_DC;
        private LookUpEdit CBO_STATUS_CD;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem CBO_CHARGE_RESNOitem;
        private LayoutControlItem CBO_CHARGE_DEPT_CDitem;
        private LayoutControlItem TX_CHAGE_RESNO_CONTACT_DCitem;
        private LayoutControlItem CBO_STATUS_CDitem;
        /// <summary>
        /// masterView is the view whose column layout layoutManagerDetail loads.
        /// </summary>
        private GridControl GRID_LIST;
        private GridView masterView;
        private GridColumn RCP_NB;
        private GridColumn RCP_DTD;
        private GridColumn STATUS_CD;
        private GridColumn CHARGE_DEPT_NM;
        private GridColumn CHARGE_RESNO_NM;
        private GridColumn YUMUSANG_CD;
        private GridColumn CUST_NM;
        private GridColumn CUST_PHONE1;
        private GridColumn CUST_PHONE2;
        private GridColumn ADDRESS_DC;
        private GridColumn ADDRESS_DETAIL_DC;
        private GridColumn ITEM_NM;
        private GridColumn ITEM_DC;
        private GridColumn ITEM_CD;
        private GridColumn PUR_DT_DC;
        private GridColumn RCP_NB_MASTER;
        private GridColumn ITEMGRP_CD;
        private GridColumn TYPE_L_CD;
        private GridColumn TYPE_M_CD;
        private GridColumn TYPE_S_CD;
        private GridColumn OPER_YUMUSANG_COL;
        private GridColumn METHOD_L_CD;
        private GridColumn METHOD_M_CD;
        private GridColumn METHOD_S_CD;
        private GridColumn SYMPTOM_L_CD;
        private GridColumn SYMPTOM_M_CD;
        private GridColumn SYMPTOM_S_CD;
        private GridColumn DETAIL_DC;
        private LookUpEdit CBO_TYPE_L_CD;
        private LookUpEdit CBO_TYPE_M_CD;
        private SearchLookUpEdit CBO_TYPE_S_CD;
        private TileView CBO_TEST_VIEW2;
        private TileViewColumn Text2;
        private LookUpEdit CBO_OPER_YUMUSANG;
        private LayoutControlItem CBO_TYPE_L_CDitem;
        private LayoutControlItem CBO_TYPE_M_CDitem;
        private LayoutControlItem CBO_TYPE_S_CDitem;
        private LayoutControlItem CBO_OPER_YUMUSANGitem;
        private PanelControl PL_BUTTON;
        private SimpleButton BTN_SAVE;
        private SimpleButton BTN_DELETE;
        private GridColumn MODE;
        private LayoutControlGroup GROUP_SHIP;
        private SimpleButton BTN_MULTIPLE_ADD;
        private EmptySpaceItem emptySpaceItem1;
        private SpinEdit SE_COUNT;
        private ControlContainer controlContainer1;
        private DocumentManager DOCUMENT;
        private TabbedView tabbedView1;
        private DocumentGroup documentGroup1;
        private Document DOCUMENT_FORM;
        private SimpleButton BTN_EXCEL_LOAD;
        private LayoutControl LAYOUT_HEADER;
        private LayoutControlGroup layoutControlGroup7;
        private TextEdit TX_RCP_NB_CON;
        private TextEdit TX_CUST_NM_CON;
        private TextEdit TX_CUST_PHONE_CON;
        private TextEdit TX_RCP_RESNO_CON;
        private TokenEdit CK_STATUS_CD;
        private TokenEdit CK_DEPT;
        private TokenEdit CK_TYPE_S_CD;
        private TokenEdit CK_CHARGE_NM;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem25;
        private DateEdit DTP_FROM_DT;
        private DateEdit DTP_TO_DT;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private TextEdit TX_SEARCH;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlGroup layoutControlGroup8;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleButton BTN_CLEAR;
        private SimpleButton BTN_SELECT;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem4;
        private GridColumn CHARGE_DEPT_CD;
        private GridColumn CHARGE_RESNO;
        private EmptySpaceItem emptySpaceItem7;
        private SimpleButton BTN_FORM_SAVE;
        private SimpleButton BTN_FORM_RESET;
        private RepositoryItemSearchLookUpEdit RI_CHARGE_DEPT_CD;
        private GridView RI_CHARGE_DEPT_CD_VIEW;
        private GridColumn DEPT_NM;
        private RepositoryItemSearchLookUpEdit RI_CHARGE_RESNO;
        private GridView RI_CHARGE_RESNO_VIEW;
        private GridColumn USER_NM;
        private EmptySpaceItem emptySpaceItem8;
        private SimpleButton BTN_INFO_CLEAR;
        private GridColumn DEPT_CD;
        private RepositoryItemComboBox RI_YUMUSANG_CD;
        private RepositoryItemComboBox RI_OPER_YUMUSANG;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit TX_UPDT_DT;
        private TextEdit TX_UPDT_USER_NM;
        private LayoutControlItem TX_UPDT_DTitem;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem TX_UPDT_USER_NMitem;
        private MemoEdit TX_REMARK_DC;
        private LayoutControlItem TX_REMARK_DCitem;
        /// <summary>
        /// selectView is the view whose column layout layoutManager loads.
        /// </summary>
        private GridControl GRID_HEADER;
        private GridView selectView;
        private GridColumn COPY_NEW;
        private GridColumn RCP_NB1;
        private GridColumn RCP_DTD1;
        private GridColumn STATUS_CD1;
        private GridColumn CHARGE_DEPT_NM1;
        private GridColumn CHARGE_RESNO_NM1;
        private GridColumn YUMUSANG_CD1;
        private GridColumn CUST_NM1;
        private GridColumn CUST_PHONE11;
        private GridColumn CUST_PHONE21;
        private GridColumn ADDRESS_DC1;
        private GridColumn ADDRESS_DETAIL_DC1;
        private GridColumn TYPE_S_CD1;
        private GridColumn ITEM_NM1;
        private GridColumn ITEM_DC1;
        private GridColumn ITEM_CD1;
        private GridColumn PUR_DT_DC1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem13;
        private SimpleButton BTN_EDIT;
        private SimpleButton BTN_ADD_MULTI;
        private LayoutControlItem layoutControlItem12;
        private SimpleButton BTN_EXCEL_DOWNLOAD;
        private GridColumn ZIP_CD;
        private GridColumn REMARK_DC;
        private GridColumn RCP_NB_MASTER_C;

        /// <summary>
        /// Runs before the focused editor sees the key: Ctrl+O calls OpenExcelFile and Escape calls
        /// SET_EDIT_MODE(false), and returning true marks the key as handled so no other handler
        /// receives it; every other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // An exact match on the combined flags, so Ctrl+Shift+O or Ctrl+Alt+O does not take
            // this branch.
            if (keyData == (Keys.Control | Keys.O)) {
                OpenExcelFile();
                return true;
            }
            else if (keyData == Keys.Escape) {
                SET_EDIT_MODE(false);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Filled once in Load with the dock layout as it stands after the bottom panel is resized
        /// and before any saved file is restored.
        /// </summary>
        private MemoryStream _defaultDockLayout = new MemoryStream();
        /// <summary>
        /// These state fields start with no row held, both flags false, an empty clip string and no
        /// parsed rows; the code shown here never changes them.
        /// </summary>
        private DataRow _editRow = null;
        private bool _isFormLoading = false;
        private bool _customPasteActive = false;
        private string _originalClipText = "";
        private List<string[]> _parsedRows = null;
        private bool isUpdatingCombo = false;
        /// <summary>
        /// Standard designer container field, left null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the controls first; the user is stored afterwards, and the
        /// Load event fires only later when the control is shown, so userInfo is already set when
        /// Load reads it.
        /// </summary>
        public AS_MAINSUM_MULTIPLE(TB_COM_USER paramUserInfo) {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// The order below matters: the tables exist before COMBO_DATA_INIT, the date range is
        /// filled and the layouts are loaded before DATA_REFLASH, and the default dock layout is
        /// saved before a saved file can replace it.
        /// </summary>
        private void AS_MAINSUM_MULTIPLE_Load(object sender, EventArgs e) {
            // 서비스 인스턴스 초기화
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces the client's configured address with the per-user SOAP URL, so each user
            // reaches the service address stored on their record.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // 부가정보 조회
            layoutManager = new GridLayoutManager(selectView, this.GetType().Name ?? "");
            // Constructed here but applied only further down by LoadLayout, after the dock layout
            // is settled.
            layoutManagerDetail = new GridLayoutManager(masterView, this.GetType().Name + "_detail");
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // New empty tables are created on every Load, so anything previously held in these
            // fields is dropped.
            dtWorkSetList = new DataTable();
            dtWorkSetHeader = new DataTable();
            dtAllCode = new DataTable();
            dtDept = new DataTable();
            dtUserDept = new DataTable();

            //콤보박스 데이터 로드
            COMBO_DATA_INIT();

            ////폼 로딩시 기본 셋팅
            TX_INSRT_USER_NM.Text = userInfo.USER_NM;
            // The date editor and the time editor both take the same current moment, so the
            // receipt date and time start as now.
            DTP_RCP_DT.EditValue = DateTime.Now;
            TX_RCP_HHMM.EditValue = DateTime.Now;
            // Formats now as yyyyMMdd and parses it back, which drops the time part; for example
            // 14:35 becomes 00:00 of the same day, so the search range starts and ends on today at
            // midnight.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            // 초기 폭 비율 설정
            int formWidth = this.Width;
            // The (int) cast truncates, for example 1000 px gives 550 and 1001 px gives 550 (from
            // 550.55); the layout saved on the next line already includes this width.
            DOCK_GRID_BOTTOM.Width = (int)(formWidth * 0.55); // 55% 비율
                                                              // 초기 기본 레이아웃 저장
            DOCK.SaveLayoutToStream(_defaultDockLayout);

            // The layout is restored only when the file exists, and any exception while reading it
            // is swallowed, so a missing or unreadable file leaves the default layout in place.
            var path = GetDockLayoutPath();
            if (System.IO.File.Exists(path)) {   // 사용자 저장본이 있으면
                try { DOCK.RestoreLayoutFromXml(path); }   // 위치·크기 복원
                catch {/* 파일 손상 시 예외 무시 */ }
            }

            // 공통 서식
            layoutManager.LoadLayout();            // 컬럼 폭·순서·필터
            // Both grid layouts load after the dock layout and before DATA_REFLASH, so the column
            // arrangement is in place before rows are loaded.
            layoutManagerDetail.LoadLayout();            // 컬럼 폭·순서·필터
            // Runs last, after the tables, combo data, default values, date range and layouts
            // above have all been set.
            DATA_REFLASH(); //데이터 로드   
        }
    }
}
