/*
 * Starts a docked receipt-management user control: it holds the designer controls, logs step
 * timings, and toggles dock panels from key combinations. It also runs async work behind a busy
 * guard with a wait form, and sends SQL to a SOAP service off the UI thread. The constructor only
 * stores the user. Load then creates the service client, restores the grid and dock layouts, and
 * runs COMBO_DATA_INIT through RUN_BUSY_ASYNC. That step sets permissions, loads base data, binds
 * the combos, refreshes the list and starts a new entry. The _isBusy and _isWaitShown flags link
 * the busy guard with the wait form, so only one guarded job and one wait form exist at a time.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null until the Load handler creates it and points it at the user's SOAP address,
        /// so DB_SELECT_ASYNC and DB_EXECUTE_ASYNC must not run before Load.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        private DataTable dtWorkSet;
        private DataTable dtAllCode;
        private DataTable dtDept;
        private DataTable dtUserDept;
        public DataRow dtWorkSetAddRow;
        private DataRow userInfoMore;
        /// <summary>
        /// Set once in the constructor; Load and COMBO_DATA_INIT read its SERVICE_URL_SOAP, USER_NM
        /// and AUTH_CD.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        private GridLayoutManager layoutManager;
        private const int MAX_HISTORY_COUNT = 45;

        private DevExpress.XtraBars.Docking.DockManager DOCK;
        private DevExpress.XtraBars.Docking.DockPanel DP_MAIN;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking2010.DocumentManager DOCUMENT;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document DOCK_MAIN;
        private DevExpress.XtraBars.Docking.DockPanel DP_TREAT;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel DOCK_LIST;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraLayout.LayoutControl LAYOUT_GRID;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl GRID_LIST;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn COPY_NEW;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn YUMUSANG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE1;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE2;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_DT_DC;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE_CON;
        private DevExpress.XtraEditors.TextEdit TX_RCP_RESNO_CON;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraEditors.TextEdit TX_COUNT;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit CBO_RCP_STATUS_SIMPLE;
        private DevExpress.XtraEditors.MemoEdit TX_TREAT_DC_SIMPLE;
        private DevExpress.XtraEditors.MemoEdit TX_REMARK_DC_SIMPLE;
        private DevExpress.XtraEditors.CheckEdit CHK_FIX;
        private DevExpress.XtraEditors.LookUpEdit CBO_TREAT_STATUS_SIMPLE;
        private DevExpress.XtraEditors.DateEdit DTP_TREAT_DT_SIMPLE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE_TREAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.XtraScrollableControl PNL_MAIN;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        private DevExpress.XtraLayout.LayoutControl AS_MAIN_LAYOUT;
        private DevExpress.XtraEditors.LookUpEdit CBO_CHARGE_RESNO;
        private DevExpress.XtraEditors.TextEdit TX_CHAGE_RESNO_CONTACT_DC;
        private DevExpress.XtraEditors.LookUpEdit CBO_STATUS_CD;
        private DevExpress.XtraEditors.TextEdit TX_UPDT_USER_NM;
        private DevExpress.XtraEditors.TextEdit TX_UPDT_DT;
        private DevExpress.XtraEditors.SpinEdit REMINDER_CNT;
        private DevExpress.XtraEditors.SimpleButton BTN_SMS;
        private DevExpress.XtraEditors.SimpleButton BTN_REMINDER_CNT;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE2;
        private DevExpress.XtraEditors.TextEdit TX_ZIP_CD;
        private DevExpress.XtraEditors.TextEdit TX_ADDRESS_DETAIL_DC;
        private DevExpress.XtraEditors.TextEdit TX_ADDRESS_DC;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEMGRP_CD;
        private DevExpress.XtraEditors.TextEdit TX_PUR_DT_DC;
        private DevExpress.XtraEditors.TextEdit TX_PUR_LOC_DC;
        private DevExpress.XtraEditors.TextEdit TX_ITEM_NM;
        private DevExpress.XtraEditors.TextEdit TX_ITEM_CD;
        private DevExpress.XtraEditors.TextEdit TX_ITEM_DC;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB;
        private DevExpress.XtraEditors.DateEdit DTP_RCP_DT;
        private DevExpress.XtraEditors.TimeEdit TX_RCP_HHMM;
        private DevExpress.XtraEditors.TextEdit TX_INSRT_USER_NM;
        private DevExpress.XtraEditors.LookUpEdit CBO_METHOD_L_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_TYPE_L_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_OPER_YUMUSANG;
        private DevExpress.XtraEditors.TextEdit TX_CHARGE_RESNO_DC;
        private DevExpress.XtraEditors.TextEdit TX_MUSANG_DC;
        private DevExpress.XtraEditors.LookUpEdit CBO_YUMUSANG_CD;
        private DevExpress.XtraEditors.LabelControl LBL_TECH;
        private DevExpress.XtraEditors.LookUpEdit CBO_METHOD_M_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_METHOD_S_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_TYPE_M_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_SYMPTOM_M_CD;
        private DevExpress.XtraEditors.MemoEdit TX_DETAIL_DC;
        private DevExpress.XtraEditors.MemoEdit TX_REMARK_DC;
        private DevExpress.XtraEditors.LookUpEdit CBO_SYMPTOM_L_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_SYMPTOM_S_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_SYMPTOM_SS_CD;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup groupControl5item;
        private DevExpress.XtraLayout.LayoutControlItem CBO_CHARGE_RESNOitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CHAGE_RESNO_CONTACT_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_STATUS_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_UPDT_USER_NMitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_UPDT_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem REMINDER_CNTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SMSitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_REMINDER_CNTitem;
        private DevExpress.XtraLayout.LayoutControlGroup groupControl1item;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_NMitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1item;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE2item;
        private DevExpress.XtraLayout.LayoutControlItem TX_ZIP_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADDRESS_DETAIL_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADDRESS_DCitem;
        private DevExpress.XtraLayout.LayoutControlGroup groupControl2item;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEMGRP_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_PUR_DT_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_PUR_LOC_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ITEM_NMitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ITEM_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ITEM_DCitem;
        private DevExpress.XtraLayout.LayoutControlGroup groupControl4item;
        private DevExpress.XtraLayout.LayoutControlItem TX_RCP_NBitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_RCP_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_RCP_HHMMitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_INSRT_USER_NMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_METHOD_L_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_TYPE_L_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_OPER_YUMUSANGitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CHARGE_RESNO_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_MUSANG_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_YUMUSANG_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem LBL_TECHitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_METHOD_M_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_METHOD_S_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_TYPE_M_CDitem;
        private DevExpress.XtraLayout.LayoutControlGroup groupControl3item;
        private DevExpress.XtraLayout.LayoutControlItem CBO_SYMPTOM_M_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_DETAIL_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_REMARK_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_SYMPTOM_S_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_SYMPTOM_SS_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_SYMPTOM_L_CDitem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraEditors.SimpleButton BTN_CLOSE_EDIT;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_NEW;
        private DevExpress.XtraEditors.SimpleButton BTN_HISTORY_CLEAR;
        private DevExpress.XtraEditors.SimpleButton BTN_FORM_RESET;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_S_CD;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_FORM_SAVE;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraBars.Docking.DockPanel DOCK_CUST;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private DevExpress.XtraEditors.XtraScrollableControl PNL_HISTORY;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraLayout.LayoutControlGroup c;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit TCHK_HQHELP_YN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD_PHOTO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_TYPE_S_CD;
        private DevExpress.XtraLayout.LayoutControlItem CBO_TYPE_S_CDitem;
        private DevExpress.XtraGrid.Views.Tile.TileView CBO_TEST_VIEW;
        private DevExpress.XtraGrid.Columns.TileViewColumn Text;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_CHARGE_DEPT_CD;
        private DevExpress.XtraGrid.Views.Tile.TileView CBO_TEST_VIEW1;
        private DevExpress.XtraGrid.Columns.TileViewColumn Text1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_CHARGE_DEPT_CDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.CheckEdit CHK_URGENT_YN;
        private DevExpress.XtraLayout.LayoutControlItem CHK_URGENT_YNitem;
        private DevExpress.XtraEditors.TokenEdit CK_STATUS_CD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TokenEdit CK_DEPT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TokenEdit CK_TYPE_S_CD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupShipType;
        private DevExpress.XtraEditors.TokenEdit CK_CHARGE_NM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.SvgImageBox SVG_IMAGE;
        private DevExpress.XtraLayout.LayoutControlItem SVG_IMAGE_BOX;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn PHOTO_COUNT_FG3;
        private DevExpress.Utils.SvgImageCollection SVG_PHOTO;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RI_HAS_PHOTO;

        /// <summary>
        /// Writes the total time since construction and the time since the previous call, then
        /// stores the current time as the new baseline. For example, a total of 1250 ms after a
        /// previous 1200 ms prints "[PERF]   1250ms (+   50ms) step". Debug.WriteLine only produces
        /// output in debug builds.
        /// </summary>
        void PERF_LOG(string paramStep)
        {
            long nowMs = _swPerf.ElapsedMilliseconds;
            System.Diagnostics.Debug.WriteLine($"[PERF] {nowMs,6}ms (+{nowMs - _swPrevMs,5}ms) {paramStep}");
            _swPrevMs = nowMs;
        }

        /// <summary>
        /// Each combination is compared with the whole keyData value, so only the exact set of
        /// flags matches. A press that also holds Alt falls through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Shift+Space + 좌클릭 → Dock 좌측(DP_LIST) 자동숨김 토글
            if (keyData == (Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control))
            {
                // Returning true marks the key as handled, so it does not reach the focused
                // control or the base handler.
                ToggleAutoHidePanel(DOCK_LIST);
                return true;
            }

            // Ctrl+Shift+Space + 우클릭 → Dock 우측(DP_CUST) 자동숨김 토글
            if (keyData == (Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control))
            {
                ToggleAutoHidePanel(DOCK_CUST);
                return true;
            }

            // Ctrl+Shift+Space + 좌클릭+우클릭 동시 → Dock 하단(DP_TREAT) 자동숨김 토글
            if (keyData == (Keys.LButton | Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control))
            {
                // Needs both mouse-button flags together; neither of the two checks above matches
                // this value, because each of them compares for equality.
                ToggleAutoHidePanel(DP_TREAT);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A panel in auto-hide mode is slid in or out, because setting Visibility would take it
        /// out of auto-hide. Any other panel switches between shown and hidden.
        /// </summary>
        void ToggleAutoHidePanel(DockPanel panel)
        {
            // AutoHide 상태면 슬라이드 펼침/접힘, 아니면 표시/숨김 전환
            if (panel.Visibility == DockVisibility.AutoHide)
            {
                // The active panel is taken to be the one currently slid out, so activating it
                // again closes it.
                if (DOCK.ActivePanel == panel)
                    panel.HideSliding();
                else
                    panel.ShowSliding();
            }
            else
            {
                // Only Hidden becomes Visible; every other state, Visible included, becomes
                // Hidden.
                if (panel.Visibility == DockVisibility.Hidden)
                    panel.Visibility = DockVisibility.Visible;
                else
                    panel.Visibility = DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// isViewOnly is set during initialisation for the view-only permission code.
        /// </summary>
        bool isNavigating = false;
        bool isTabPress = false;
        bool isViewOnly = false;
        /// <summary>
        /// Set and cleared only by RUN_BUSY_ASYNC while a guarded job runs.
        /// </summary>
        bool _isBusy = false;


        /// <summary>
        /// Receives the designer dock layout in Load before any saved layout is restored, so it
        /// keeps the default arrangement.
        /// </summary>
        System.IO.MemoryStream _defaultDockLayout = new System.IO.MemoryStream();

        /// <summary>
        /// Started in the constructor, so every PERF_LOG time counts from the moment the control
        /// was built.
        /// </summary>
        readonly System.Diagnostics.Stopwatch _swPerf = new System.Diagnostics.Stopwatch();
        long _swPrevMs = 0;

        /// <summary>
        /// Maps data field names to the Korean labels shown to users. Lookups use the exact key
        /// spelling and casing, so a field not listed here has no label.
        /// </summary>
        readonly Dictionary<string, string> COLUMN_DISPLAY_NM = new Dictionary<string, string>
        {
            { "CUST_NM", "고객명" },
            { "CUST_PHONE1", "대표번호" },
            { "CUST_PHONE2", "연락처" },
            { "ZIP_CD", "우편번호" },
            { "ADDRESS_DC", "주소" },
            { "ADDRESS_DETAIL_DC", "상세주소" },
            { "ITEMGRP_CD", "제품군" },
            { "ITEM_CD", "품목코드" },
            { "PUR_DT_DC", "구매일" },
            { "PUR_LOC_DC", "구매장소" },
            { "SERIAL_NO", "시리얼번호" },
            { "SYMPTOM_L_CD", "증상(대분류)" },
            { "SYMPTOM_M_CD", "증상(중분류)" },
            { "SYMPTOM_S_CD", "증상(소분류)" },
            { "SYMPTOM_SS_CD", "증상(소소분류)" },
            { "DETAIL_DC", "접수사항" },
            { "METHOD_L_CD", "접수방법(대분류)" },
            { "METHOD_M_CD", "접수방법(중분류)" },
            { "METHOD_S_CD", "접수방법(소분류)" },
            { "YUMUSANG_CD", "유무상구분" },
            { "MUSANG_DC", "무상기간" },
            { "STATUS_CD", "접수상태" },
            { "TYPE_L_CD", "납품처" },
            { "TYPE_M_CD", "납품처(중분류)" },
            { "TYPE_S_CD", "납품처(소분류)" },
            { "CHARGE_DEPT_CD", "담당부서" },
            { "CHARGE_RESNO", "담당자" },
            { "CHAGE_RESNO_CONTACT_DC", "담당연락처" },
            { "CHARGE_RESNO_DC", "담당 비고" },
            { "REMARK_DC", "특이사항" },
            { "OPER_YUMUSANG", "운영사업자 유무상" },
        };

        /// <summary>
        /// True between a successful WAIT_STEP that shows the form and the next WAIT_CLOSE. It
        /// decides whether WAIT_STEP updates the open form or opens a new one.
        /// </summary>
        bool _isWaitShown = false;
        bool isUpdatingCombo = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The stopwatch starts before InitializeComponent so that its cost is logged. The user is
        /// stored afterwards, and Load reads it later.
        /// </summary>
        public AS_MAINSUM_NEW(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            _swPerf.Start();
            PERF_LOG("생성자 시작");
            InitializeComponent();
            PERF_LOG("InitializeComponent");
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// Runs paramWork only when no other guarded job is running; otherwise it returns false at
        /// once without running it. The flag is checked and set before the first await. A second
        /// click that arrives while the work awaits therefore sees the flag and is dropped. Any
        /// exception becomes an error box and a false result.
        /// </summary>
        private async Task<bool> RUN_BUSY_ASYNC(Func<Task<bool>> paramWork)
        {
            if (_isBusy)
                return false;

            _isBusy = true;
            try
            {
                return await paramWork();
            }
            catch (Exception ex)
            {
                // The wait form is closed before the message box so that it does not sit over the
                // error dialog. The second call in finally then returns early, because the flag is
                // already false.
                WAIT_CLOSE();
                XtraMessageBox.Show(
                    "처리 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Runs on success, failure and the early return of the error path, so the wait
                // form never outlives the job and the guard is always released.
                WAIT_CLOSE();
                _isBusy = false;
            }
        }

        /// <summary>
        /// Reuses an open wait form by changing only its description, so repeated steps within one
        /// job show a single form. A failure to show the form is only logged, and the work goes on
        /// without it.
        /// </summary>
        void WAIT_STEP(string paramDescription)
        {
            try
            {
                if (_isWaitShown && DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(paramDescription);
                    return;
                }

                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("잠시만 기다려주세요", paramDescription);
                _isWaitShown = true;
            }
            catch (Exception e)
            {
                PERF_LOG("대기폼 표시 실패: " + e.Message);
            }
        }

        /// <summary>
        /// Does nothing when no form was shown by WAIT_STEP, so calling it twice is harmless.
        /// </summary>
        void WAIT_CLOSE()
        {
            if (!_isWaitShown)
                return;

            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
            }
            catch
            {
                // no-op
            }
            finally
            {
                // Cleared even when closing throws, so the next WAIT_STEP opens a fresh form
                // instead of trying to update one that is gone.
                _isWaitShown = false;
            }
        }

        /// <summary>
        /// The SEC object is built on the calling thread, and only the blocking SOAP call moves to
        /// the thread pool, so the UI thread stays responsive while the query runs. The returned
        /// task completes with the service's RTNSQL result.
        /// </summary>
        private Task<RTNSQL> DB_SELECT_ASYNC(string paramSql)
        {
            SEC_MODEL sec = AES_IMCS.GetSECObject();

            return Task.Run(() => proxyService.DBQuerySelect(sec, paramSql));
        }

        /// <summary>
        /// Same pattern as DB_SELECT_ASYNC, but for statements sent to DBQueryExcute instead of
        /// queries.
        /// </summary>
        private Task<RTNSQL> DB_EXECUTE_ASYNC(string paramSql)
        {
            SEC_MODEL sec = AES_IMCS.GetSECObject();

            return Task.Run(() => proxyService.DBQueryExcute(sec, paramSql));
        }

        /// <summary>
        /// Wraps DATA_REFLASH_FORM in the busy guard. It must not be called from work already
        /// running under RUN_BUSY_ASYNC, because the guard would return false and skip the refresh.
        /// </summary>
        private Task<bool> REFLASH_BUSY_ASYNC(string paramType = "", string paramSearch = "")
        {
            return RUN_BUSY_ASYNC(() => DATA_REFLASH_FORM(paramType, paramSearch));
        }

        /// <summary>
        /// Order matters: the service client must exist before any query. The default dock layout
        /// must be saved before the user's layout replaces it. Data loading comes last, under the
        /// busy guard. Exceptions thrown before RUN_BUSY_ASYNC are not caught here, because this
        /// handler is async void.
        /// </summary>
        private async void AS_MAINSUM_NEW_Load(object sender, EventArgs e)
        {
            PERF_LOG("Load 진입 (생성자→Load 사이 간격)");
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);
            PERF_LOG("WCF 클라이언트 생성");
            // Depends on userInfo, which the constructor set.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");
            PERF_LOG("GetMoreUserInfo");
            layoutManager = new GridLayoutManager(masterView, GetType().Name);
            PERF_LOG("GridLayoutManager 생성");
            dtWorkSet = new DataTable();
            dtDept = new DataTable();
            dtUserDept = new DataTable();

            // Formatting to yyyyMMdd and parsing it back drops the time of day, so both dates
            // become today at midnight. For example, 14:35 becomes 00:00 of the same day.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            // Applies the saved grid layout to masterView through the manager created just above.
            layoutManager.LoadLayout();
            PERF_LOG("그리드 LoadLayout");

            // 기본 Dock 레이아웃을 메모리스트림에 저장
            DOCK.SaveLayoutToStream(_defaultDockLayout);
            PERF_LOG("Dock 기본레이아웃 저장");

            // A missing file leaves the designer layout in place. An unreadable file is ignored by
            // the empty catch, so the layout stays as it was before the restore was tried.
            string layoutPath = GetDockLayoutPath();
            if (System.IO.File.Exists(layoutPath))
            {
                try
                {
                    DOCK.RestoreLayoutFromXml(layoutPath);
                }
                catch { /* 손상된 레이아웃 파일은 기본값 유지 */ }
            }
            PERF_LOG("Dock 레이아웃 복원");

            // Brings the main document tab to the front after the restore, which may have changed
            // which tab is active.
            tabbedView1.ActivateDocument(this.DP_MAIN);
            PERF_LOG("ActivateDocument");

            // All initial data loading runs inside the busy guard, so a search or save started
            // during startup is refused until it ends.
            await RUN_BUSY_ASYNC(COMBO_DATA_INIT);
            PERF_LOG("=== 초기 로딩 전체 완료 ===");
        }


        /// <summary>
        /// Runs inside RUN_BUSY_ASYNC from Load. It sets the entry defaults and permissions, then
        /// loads base data, binds the combos, fills the list and prepares a blank new entry, in
        /// that order. It returns false only when base data fails to load. The list refresh result
        /// is not checked.
        /// </summary>
        private async Task<bool> COMBO_DATA_INIT()
        {
            // The date editor gets the full current time. The time editor gets a text value such
            // as "09:05", built with the HH:mm pattern.
            DTP_RCP_DT.EditValue = DateTime.Now;
            TX_RCP_HHMM.EditValue = string.Format("{0:HH:mm}", DateTime.Now);
            TX_INSRT_USER_NM.Text = userInfo.USER_NM;

            // Exact, case-sensitive match against six permission codes. Any other code, AS20
            // included, leaves new, save and treatment save disabled.
            bool hasEditAuth = new[] { "AU00", "AU10", "AU20", "AU30", "AU50", "AU70" }.Contains(userInfo.AUTH_CD);
            BTN_NEW.Enabled = hasEditAuth;
            BTN_SAVE.Enabled = hasEditAuth;
            BTN_SAVE_TREAT.Enabled = hasEditAuth;

            // AS20 — 조회 전용 권한
            isViewOnly = (userInfo.AUTH_CD == "AS20");
            if (isViewOnly)
            {
                APPLY_VIEW_ONLY_AUTH();
            }
            PERF_LOG("권한 설정");

            // A failed base data load stops initialisation here, so the combos and the list stay
            // unbound and no new entry is started.
            if (!await LoadBaseDataAsync()) return false;
            PERF_LOG("기준데이터 전체");

            BindComboBoxes();
            PERF_LOG("BindComboBoxes");

            // Awaited directly instead of through REFLASH_BUSY_ASYNC. The busy flag is already set
            // by the caller, so the guarded path would return false and skip the query.
            await DATA_REFLASH_FORM("", ""); // 초기 조회: 필터 없이 전체 건 조회
            PERF_LOG("DATA_REFLASH_FORM 전체");
            BTN_SAVE.Visible = true;
            // Runs after the list is filled, so the form ends up on a blank entry rather than on a
            // loaded row.
            DATA_ADD_NEW();
            PERF_LOG("DATA_ADD_NEW");

            return true;
        }

    }
}
