/*
 * Sets up a user control that works on two settlement tables, reached from the grids gridView1 and
 * gridView2. The constructor only stores the user. The Load handler then builds the SOAP client,
 * fetches extra user data, creates empty work tables, sets default dates, restores both grid
 * layouts, and finally fills the filter combos. DATA_COLLECT1 and COMBO_DATA_INIT both query
 * through proxyService, and DATA_COLLECT1 walks dtWorkSet1. Both fields are assigned only in the
 * Load handler, so they stay null until it has run. DATA_REFLASH runs its two refresh steps one
 * after the other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Google.Apis.Drive.v3;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraGrid;
using DevExpress.XtraSpreadsheet;
using Google;
using System.Threading.Tasks;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATCALC : DevExpress.XtraEditors.XtraUserControl
    {
        private bool _isBusy = false;
        /// <summary>
        /// The SOAP client is shared by every query in this class, including the six price and code
        /// loads in DATA_COLLECT1. It is created in the Load handler, not in the constructor.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Row source for the charge calculation. DATA_COLLECT1 rewrites its agency, urgent and
        /// total columns row by row and then accepts all changes.
        /// </summary>
        DataTable dtWorkSet1;
        DataTable dtWorkSet2;
        public DataRow dtWorkSetAddRow;
        TB_COM_USER userInfo;
        /// <summary>
        /// Extra user data fetched at Load. Its DEPT_CD restricts the department list for users
        /// whose AUTH_CD is not in the privileged set checked in COMBO_DATA_INIT.
        /// </summary>
        DataRow userInfoMore;
        /// <summary>
        /// Holds the SHIP_T and TREAT_STATUS codes loaded in COMBO_DATA_INIT. The work-type and
        /// treat-status combos are built from it.
        /// </summary>
        DataTable dtAllCode;
        GridLayoutManager layoutManager;
        GridLayoutManager layoutManager2;
        private bool chkCLOSE_YN = false;
        private bool chkLONG_DIST_CONFIRM_YN = false;
        private bool chkURGENT_CONFIRM_YN = false;
        private bool chkCX2_CLOSE_YN = false;

        private TextEdit TX_RCP_NB_CON;
        private GridControl GRID1;
        private GridView gridView1;
        private TextEdit TX_SEARCH;
        private DateEdit DTP_TO_DT;
        private DateEdit DTP_FROM_DT;
        private TextEdit TX_CUST_NM_CON;
        private TextEdit TX_CUST_PHONE1_CON;
        private SimpleButton BTN_SELECT1;
        private DateEdit DTP_BASE;
        private SimpleButton BTN_EXCEL1;
        private SimpleButton BTN_LONG_DIST;
        private SimpleButton BTN_COLLECT1;
        private SimpleButton BTN_SAVE1;
        private GridControl GRID2;
        private GridView gridView2;
        private SimpleButton BTN_EXCEL2;
        private SimpleButton BTN_SAVE2;
        private SimpleButton BTN_SELECT2;
        private LookUpEdit CBO_OPER;
        private LookUpEdit CBO_YUMUSANG;
        private LookUpEdit CBO_OPERYUMUSANG;
        private LookUpEdit CBO_CONFIRM;
        private LookUpEdit CBO_LONGDIST;
        private LookUpEdit CBO_TSTATUS_CD_CON;
        private LookUpEdit CBO_LONGDISTCONFIRM;
        private GridColumn ROW_NUM;
        private GridColumn MODE;
        private GridColumn CLOSE_YNNM;
        private GridColumn CX_DT;
        private GridColumn CX_USER_NM;
        private GridColumn CLOSE_YN;
        private GridColumn CHARGE_DEPT_CD;
        private GridColumn CX_YYYYMM;
        private GridColumn DEPT_NM;
        private GridColumn CHARGE_RESNO;
        private GridColumn CHARGE_USER_NM;
        private GridColumn IDID_RCP;
        private GridColumn IDID_TREAT;
        private GridColumn TYPE_L_CD;
        private GridColumn TYPE_M_CD;
        private GridColumn TYPE_S_CD;
        private GridColumn CX_AGENCY;
        private GridColumn CX_AGENCYV;
        private GridColumn CX_AGENCYH;
        private GridColumn CX_TRIP;
        private GridColumn CX_LONGTRIP;
        private GridColumn CX_LONGTRIPV;
        private GridColumn CX_LONGTRIPH;
        private GridColumn CX_HAP_AM;
        private GridColumn CX_HAP_VAT;
        private GridColumn CX_HAP_HAP;
        private GridColumn RCP_NB;
        private GridColumn RCP_DTD;
        private GridColumn TREAT_DTD;
        private GridColumn YUMUSANG_CD;
        private GridColumn YUSANG_SPECIAL;
        private GridColumn CUST_NM;
        private GridColumn ADDRESS_DC;
        private GridColumn ADDRESS_DETAIL_DC;
        private GridColumn LONG_DIST_YN;
        private GridColumn LONG_DIST_CONFIRM_YN;
        private GridColumn ITEMGRP_CD;
        private GridColumn ITEM_CD;
        private GridColumn ITEM_NM;
        private GridColumn ITEM_DC;
        private GridColumn T_SERIAL_NO;
        private GridColumn SYMPTOM_M_CD;
        private GridColumn SYMPTOM_S_CD;
        private GridColumn SYMPTOM_SS_CD;
        private GridColumn TREAT_FG1;
        private GridColumn TREAT_S_CD;
        private GridColumn TREAT_FG2;
        private GridColumn TREAT_S_CD2;
        private GridColumn TREAT_FG3;
        private GridColumn TREAT_S_CD3;
        private GridColumn FG;
        private GridColumn T_TREAT_STATUS;
        private GridColumn T_REASON_CD;
        private GridColumn PUR_DT_DC;
        private GridColumn OPER_YUMUSANG;
        private GridColumn DETAIL_DC;
        private GridColumn T_TREAT_DC;
        private GridColumn ROW_NUM2;
        private GridColumn MODE2;
        private GridColumn CLOSE_YNNM2;
        private GridColumn CX2_CLOSE_YN;
        private GridColumn CHARGE_DEPT_CD2;
        private GridColumn CX2_YYYYMM;
        private GridColumn DEPT_NM2;
        private GridColumn CHARGE_RESNO2;
        private GridColumn CHARGE_USER_NM2;
        private GridColumn IDID_RCP2;
        private GridColumn IDID_TREAT2;
        private GridColumn TYPE_L_CD2;
        private GridColumn TYPE_M_CD2;
        private GridColumn TYPE_S_CD2;
        private GridColumn CX2_REPAIR;
        private GridColumn CX2_REPAIRV;
        private GridColumn CX2_REPAIRH;
        private GridColumn CX2_TRIP;
        private GridColumn CX2_TRIPV;
        private GridColumn CX2_TRIPH;
        private GridColumn CX2_PART;
        private GridColumn CX2_PARTV;
        private GridColumn CX2_PARTH;
        private GridColumn CX2_HAP_AM;
        private GridColumn CX2_HAP_VAT;
        private GridColumn CX2_HAP_HAP;
        private GridColumn RCP_NB2;
        private GridColumn RCP_DTD2;
        private GridColumn TREAT_DTD2;
        private GridColumn CUST_NM2;
        private GridColumn CUST_PHONE1;
        private GridColumn LONG_DIST_YN2;
        private GridColumn LONG_DIST_CONFIRM_YN2;
        private GridColumn ADDRESS_DC2;
        private GridColumn ADDRESS_DETAIL_DC2;
        private GridColumn ITEMGRP_CD2;
        private GridColumn ITEM_CD2;
        private GridColumn ITEM_NM2;
        private GridColumn ITEM_DC2;
        private GridColumn T_SERIAL_NO2;
        private GridColumn SYMPTOM_M_CD2;
        private GridColumn SYMPTOM_S_CD2;
        private GridColumn SYMPTOM_SS_CD2;
        private GridColumn YUMUSANG_CD2;
        private GridColumn OPER_YUMUSANG2;
        private GridColumn TREAT_FG1_2;
        private GridColumn TREAT_S_CD_2;
        private GridColumn TREAT_FG2_2;
        private GridColumn TREAT_S_CD2_2;
        private GridColumn TREAT_FG3_2;
        private GridColumn TREAT_S_CD3_2;
        private GridColumn DETAIL_DC2;
        private GridColumn T_TREAT_DC2;
        private GridColumn T_TREAT_STATUS2;
        private GridColumn T_REASON_CD2;
        private GridColumn PUR_DT_DC2;
        private CheckedComboBoxEdit CK_DEPT;
        private DevExpress.XtraLayout.LayoutControl AS_MAINTREATCALClayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem DTP_TO_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_FROM_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_BASEitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.TabbedControlGroup tabControl1item;
        private DevExpress.XtraLayout.LayoutControlGroup tabPage2item;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVE2item;
        private DevExpress.XtraLayout.LayoutControlItem GRID2item;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCEL2item;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECT2item;
        private DevExpress.XtraLayout.LayoutControlGroup tabPage1item;
        private DevExpress.XtraLayout.LayoutControlGroup splitContainer1item;
        private DevExpress.XtraLayout.LayoutControlGroup Panel1item;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVE1item;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCEL1item;
        private DevExpress.XtraLayout.LayoutControlItem BTN_LONG_DISTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_COLLECT1item;
        private DevExpress.XtraLayout.LayoutControlItem GRID1item;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECT1item;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem CK_DEPTitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_LONGDISTitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_OPERitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_LONGDISTCONFIRMitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_NM_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_RCP_NB_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_OPERYUMUSANGitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_TSTATUS_CD_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_YUMUSANGitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_CONFIRMitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private TextEdit textEditCNT1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_YESNO;
        private TextEdit textEditCNT2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CLOSE_YN;
        private GridColumn gridColumn1;
        private SimpleButton BTN_URGENT_CHK;
        private DevExpress.XtraLayout.LayoutControlItem BTN_LONG_DISTitem1;
        private GridColumn URGENT_YN;
        private GridColumn URGENT_DT;
        private GridColumn URGENT_ATTEND_DT;
        private GridColumn URGENT_CONFIRM_YN;
        private GridColumn CX_URGENT;
        private GridColumn CX_URGENTV;
        private GridColumn CX_URGENTH;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_AM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_YESNO2;
        private SimpleButton BTN_COLLECT2;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVE2item1;
        private GridColumn URGENT_YN2;
        private GridColumn URGENT_DT2;
        private GridColumn URGENT_ATTEND_DT2;
        private GridColumn URGENT_CONFIRM_YN2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the user is kept here. proxyService, userInfoMore and the work tables stay null
        /// until the Load handler runs, so nothing that queries or calculates may be called before
        /// then.
        /// </summary>
        public AS_MAINTREATCALC(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void AS_MAINTREATCALC_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint address comes from the user object, which replaces whatever address the
            // client was configured with. All later DBQuerySelect calls go to this URL.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // This must come before COMBO_DATA_INIT, which reads userInfoMore["DEPT_CD"] when the
            // user's AUTH_CD is outside the privileged list.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // The tables start empty with no columns. A DATA_COLLECT1 run at this point loops over
            // zero rows, then calls AcceptChanges on the empty table.
            dtWorkSet1 = new DataTable();
            dtWorkSet2 = new DataTable();
            dtAllCode = new DataTable();

            // Each grid gets its own layout key: the control's type name for the first grid, and
            // the same name with "2" appended for the second. This keeps their saved layouts from
            // overwriting each other.
            layoutManager = new GridLayoutManager(gridView1, this.GetType().Name);
            layoutManager2 = new GridLayoutManager(gridView2, this.GetType().Name + "2");

            // Builds the first day of the current month by formatting yyyyMM, appending "01", and
            // parsing it back exactly as yyyyMMdd.
            DTP_BASE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            // The search range runs from the 21st of the previous month to the 20th of the base
            // month. For a base month of January, AddMonths(-1) gives December of the prior year,
            // so the range runs from December 21 to January 20 and the year rolls back correctly.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}21", DTP_BASE.DateTime.AddMonths(-1)), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}20", DTP_BASE.DateTime), "yyyyMMdd", null);

            // Layouts are restored only after the date defaults are set. Restoring them touches
            // the grid views and not the date editors.
            layoutManager.LoadLayout();
            layoutManager2.LoadLayout();

            // The combos are filled last because the queries need the proxyService endpoint and
            // userInfoMore assigned above.
            COMBO_DATA_INIT();
        }

        private void COMBO_DATA_INIT()
        {
            var sbSQL = new System.Text.StringBuilder();
            RTNSQL proc1_result = new RTNSQL();

            // The table is cleared first, and then replaced by the result table on success. If the
            // query fails, the cleared table stays in place and the method returns.
            dtAllCode.Clear();
            sbSQL.Clear();
            sbSQL.AppendLine("SELECT A.IDID ");
            sbSQL.AppendLine(", A.G_CD ");
            sbSQL.AppendLine(", A.DISP_SQ ");
            sbSQL.AppendLine(", A.L_CD ");
            sbSQL.AppendLine(", A.M_CD ");
            sbSQL.AppendLine(", A.S_CD ");
            sbSQL.AppendLine(", A.KEY_CD ");
            sbSQL.AppendLine(", A.REMARK_DC ");
            // The database name comes from userInfo.INFDB_NAME here. DATA_COLLECT1 names iMCSINFDB
            // directly in its queries.
            sbSQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            sbSQL.AppendLine("WHERE A.G_CD IN ('SHIP_T','TREAT_STATUS') ");
            // The ordering by group, then DISP_SQ, then the codes, makes each combo list appear in
            // display-sequence order within its group.
            sbSQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");
            proc1_result = this.proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbSQL.ToString()); //자료 읽기

            if (proc1_result.RTN_CODE > 0)
            {
                dtAllCode = proc1_result.RTN_DATATABLE;
            }
            else
            {
                // On failure the method returns at once, so none of the combos below receives a
                // data source, including the department and treat-status lists.
                MessageBox.Show(string.Format("기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, proc1_result.RTN_CODE, proc1_result.RTN_MESSAGE, Environment.NewLine, proc1_result.RTN_DETAIL));
                return;
            }

            // WORKTYPE
            var cboValues = new List<CBO_TYPE>();
            // Every combo list starts with an entry whose value and text are both empty strings.
            cboValues.Add(new CBO_TYPE() { Value = "", Text = "" });
            // One entry is added per SHIP_T row, with S_CD as both value and text. Rows that share
            // an S_CD produce duplicate entries, because nothing removes duplicates here.
            foreach (var dr in dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "SHIP_T").Select(s => s))
            {
                cboValues.Add(new CBO_TYPE() { Value = dr["S_CD"].ToString(), Text = dr["S_CD"].ToString() });
            }
            this.CBO_OPER.Properties.DataSource = cboValues;

            // 운영사업자외_타사업자_구분
            cboValues = new List<CBO_TYPE>();
            cboValues.Add(new CBO_TYPE() { Value = "", Text = "" });
            cboValues.Add(new CBO_TYPE() { Value = "운영사업자 무상", Text = "운영사업자 무상" });
            cboValues.Add(new CBO_TYPE() { Value = "운영사업자 유상", Text = "운영사업자 유상" });
            this.CBO_OPERYUMUSANG.Properties.DataSource = cboValues;

            // 구분
            cboValues = new List<CBO_TYPE>();
            cboValues.Add(new CBO_TYPE() { Value = "", Text = "" });
            cboValues.Add(new CBO_TYPE() { Value = "무상", Text = "무상" });
            cboValues.Add(new CBO_TYPE() { Value = "유상", Text = "유상" });
            this.CBO_YUMUSANG.Properties.DataSource = cboValues;

            // 확정여부
            cboValues = new List<CBO_TYPE>();
            cboValues.Add(new CBO_TYPE() { Value = "", Text = "" });
            // The confirm, long-distance and long-distance-check combos store "0" and "1" as
            // string values and show Korean labels as text.
            cboValues.Add(new CBO_TYPE() { Value = "0", Text = "미확정" });
            cboValues.Add(new CBO_TYPE() { Value = "1", Text = "확정" });
            this.CBO_CONFIRM.Properties.DataSource = cboValues;

            // 장거리
            cboValues = new List<CBO_TYPE>();
            cboValues.Add(new CBO_TYPE() { Value = "", Text = "" });
            cboValues.Add(new CBO_TYPE() { Value = "0", Text = "장거리아님" });
            cboValues.Add(new CBO_TYPE() { Value = "1", Text = "장거리" });
            this.CBO_LONGDIST.Properties.DataSource = cboValues;

            // 장거리확인여부
            cboValues = new List<CBO_TYPE>();
            cboValues.Add(new CBO_TYPE() { Value = "", Text = "" });
            cboValues.Add(new CBO_TYPE() { Value = "0", Text = "미확인" });
            cboValues.Add(new CBO_TYPE() { Value = "1", Text = "확  인" });
            this.CBO_LONGDISTCONFIRM.Properties.DataSource = cboValues;

            var sbQuery = new System.Text.StringBuilder();
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT DEPT_CD ");
            sbQuery.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            sbQuery.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            sbQuery.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            sbQuery.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            sbQuery.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department code '0000' is always excluded from the list, whatever the user's rights.
            sbQuery.AppendLine("WHERE DEPT_CD != '0000' ");
            // Users whose AUTH_CD is one of the six listed codes see every department. Any other
            // AUTH_CD, including null, falls into this branch and is limited to its own
            // department.
            if (!(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70"))
            {
                // Single quotes in the department code are doubled before it is placed inside the
                // SQL string literal. A code of O'K becomes 'O''K' in the query.
                sbQuery.AppendLine(string.Format("AND DEPT_CD = '{0}' ", Convert.ToString(userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }
            sbQuery.AppendLine("ORDER BY DEPT_CD ");

            proc1_result = this.proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            if (proc1_result.RTN_CODE > 0)
            {
                var dataTable = proc1_result.RTN_DATATABLE;
                // The checked combo shows DEPT_NM and returns DEPT_CD values. The ISNULL in the
                // query ensures DEPT_NM is never null for display.
                this.CK_DEPT.Properties.DataSource = dataTable;
                this.CK_DEPT.Properties.DisplayMember = "DEPT_NM";
                this.CK_DEPT.Properties.ValueMember = "DEPT_CD";
            }
            else
            {
                // A failed department query shows an error box and returns. The treat-status combo
                // below then keeps no data source, even though dtAllCode loaded successfully.
                XtraMessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", proc1_result.RTN_CODE, proc1_result.RTN_MESSAGE, proc1_result.RTN_DETAIL),
                                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 조치상태
            var masterList = System.Linq.Enumerable.ToList(
                System.Linq.Enumerable.Select(
                    System.Linq.Enumerable.GroupBy(
                        System.Data.DataTableExtensions.AsEnumerable(dtAllCode)
                                                   .Where(row => row.Field<string>("G_CD") == "TREAT_STATUS"),
                        row => row.Field<string>("L_CD")),
                    group => new JSON_STANDARD<string>(group.Key)));
            this.CBO_TSTATUS_CD_CON.Properties.DataSource = masterList;
            // Display and value are both bound to the Code property of the JSON_STANDARD items, so
            // the selected value equals the shown text.
            this.CBO_TSTATUS_CD_CON.Properties.DisplayMember = "Code";
            this.CBO_TSTATUS_CD_CON.Properties.ValueMember = "Code";
        }

        private async Task DATA_REFLASH()
        {
            // DATA_REFLASH2 starts only after DATA_REFLASH1 has completed. An exception from the
            // first call ends the method before the second one runs.
            await DATA_REFLASH1();
            await DATA_REFLASH2();
        }
    }
}
