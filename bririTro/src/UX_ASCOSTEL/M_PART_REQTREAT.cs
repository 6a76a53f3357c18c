/*
 * Lists part request headers in a master grid and, for one request number, its lines with any move
 * records in a detail grid. Every query goes through a SOAP client whose endpoint comes from the
 * user info passed to the constructor. The Load handler creates that client, restores the saved
 * grid layouts, sets default dates and calls COMBO_DATA_INIT. COMBO_DATA_INIT fills the warehouse
 * and department lookups and ends by calling DATA_REFLASH to fill the master grid.
 * DATA_REFLASH_SUB fills the detail grid for one request and records it in loadedREQ_NB, which
 * DATA_REFLASH resets to empty. All SQL is built as text from the filter controls, with single
 * quotes doubled in the values inserted.
 */
#region Using Directives
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid.Data;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Net.Http.Headers;
using System.Reflection.Emit;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;



using RestSharp;


#endregion

namespace bririTro.UX_ASCOSTEL
{
	public partial class M_PART_REQTREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, and every query method here calls through it, so those
        /// methods depend on Load having run first.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Master result set. Each successful DATA_REFLASH replaces this reference with the table
        /// the service returns and binds GRID to it, rather than refilling the existing table.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Detail result set. DATA_REFLASH_SUB replaces it the same way on success and binds
        /// GRIDDETAIL to the new table.
        /// </summary>
        public DataTable dtWorkSetDetail;
        /// <summary>
        /// Request number shown in the detail grid. It is empty before any detail load and after
        /// each master reload, and it becomes the argument after a successful DATA_REFLASH_SUB.
        /// </summary>
        string loadedREQ_NB;
        /// <summary>
        /// Supplies SERVICE_URL_SOAP for the client endpoint and INFDB_NAME, which prefixes every
        /// table and function named in the SQL here.
        /// </summary>
        public TB_COM_USER userInfo;
        /// <summary>
        /// Keyed by the control's type name; created and loaded in the Load handler.
        /// </summary>
        private GridLayoutManager layoutManager; // Declare layout manager  
        /// <summary>
        /// Keyed by the type name plus "_detail", so the detail layout is stored separately from
        /// the master one.
        /// </summary>
        private GridLayoutManager layoutManagerDetail; // Declare layout manager  

        private SimpleButton BTN_SELECT;


        private SimpleButton BTN_ISU;
        private SimpleButton BTN_ISU_CANCEL;
        private GridControl GRIDDETAIL;
        private GridView detailView;
        private GridControl GRID;
        private GridView masterView;
        private GridColumn colREQ_FG;
        private GridColumn colMODE_CONFIRM;
        private GridColumn colMODE;
        private GridColumn colCONFIRM_YN;
        private GridColumn colCHK_CONFIRM;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn colREQ_NB;
        private GridColumn colREQ_DT;
        private GridColumn colDEPT_CD;
        private GridColumn colDEPT_NM;
        private GridColumn colRESNO;
        private GridColumn colUSER_NM;
        private GridColumn colHWH_FROM;
        private GridColumn colHWH_FROM_NM;
        private GridColumn colHWH_TO;
        private GridColumn colHWH_TO_NM;
        private GridColumn colCNT_TOTAL;
        private GridColumn colCNT_CONFIRM;
        private GridColumn colCNT_ISU;
        private GridColumn colCNT_NOT_CONFIRM;
        private GridColumn colCNT_CONFIRM_NOT_ISU;
        private GridColumn colHREMARK_DC;
        private GridColumn colREQ_FG_DETAIL;
        private GridColumn colREQ_NB_DETAIL;
        private GridColumn colREQ_SQ;
        private GridColumn colITEM_CD;
        private GridColumn colITEM_NM;
        private GridColumn colITEM_DC;
        private GridColumn colRCP_NB;
        private GridColumn colCONFIRM_YN_DETAIL;
        private GridColumn colCONFIRM_QT;
        private GridColumn colLMV_QT;
        private GridColumn colLREMARK_DC;
        private GridColumn colMV_NB;
        private GridColumn colMV_SQ;
        private GridColumn colXITEM_CD;
        private GridColumn colMV_DT;
        private GridColumn colMV_QT;
        private GridColumn colXWH_FROM;
        private GridColumn colXWH_FROM_NM;
        private GridColumn colXWH_TO;
        private GridColumn colXWH_TO_NM;
        private GridColumn colXREMARK_DC;
        /// <summary>
        /// Status filter. Its source is the three Text/Value pairs set in COMBO_DATA_INIT, and
        /// DATA_REFLASH maps each Value to conditions on the line-status counts.
        /// </summary>
        private LookUpEdit CBO_ISU_YN;
        private SearchLookUpEdit CBO_DEPT_CD;
        private GridView CBO_DEPT_CD_VIEW;
        private GridColumn DEPT_NM_COMBO;
        private SearchLookUpEdit CBO_WH_CD_FROM;
        private GridView CBO_WH_CD_FROM_VIEW;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private SearchLookUpEdit CBO_WH_CD_TO;
        private GridView CBO_WH_CD_TO_VIEW;
        private GridColumn WH_CD_COMBO;
        private GridColumn WH_NM_COMBO;
        private DevExpress.XtraLayout.LayoutControl M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ISU_YNitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_DEPT_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_ISU_DTDitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_MON_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ISUitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ISU_CANCELitem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private SimpleButton BTN_EXCEL;
        private SimpleButton BTN_PRINT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Set to today in the Load handler.
        /// </summary>
        private DateEdit DTP_ISU_DTD;
        /// <summary>
        /// DTP_MON_FROM and DTP_MON_TO give the inclusive REQ_DT range used by DATA_REFLASH.
        /// </summary>
        private DateEdit DTP_MON_FROM;
        private DateEdit DTP_MON_TO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private TextEdit TXREMARK_DC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Matched with LIKE '%text%' against a different column set in the master query and in the
        /// detail query.
        /// </summary>
        private TextEdit TXT_SEARCH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private GridColumn colROW_NUM;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls and stores the user info; the service client and tables are
        /// only created later, in the Load handler.
        /// </summary>
        public M_PART_REQTREAT(TB_COM_USER paramUserInfo)
		{
			this.InitializeComponent();
            userInfo = paramUserInfo;
        }

		/// <summary>
		/// Order matters here: the client must exist before COMBO_DATA_INIT queries, and the date
		/// edits must hold values before DATA_REFLASH formats them into the WHERE clause.
		/// </summary>
		private async void M_PART_REQTREAT_Load(object sender, EventArgs e)
		{
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Overriding the address per user lets the same client type reach whichever server
            // SERVICE_URL_SOAP names.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            layoutManager = new GridLayoutManager(masterView, this.GetType().Name);
            layoutManagerDetail = new GridLayoutManager(detailView, this.GetType().Name +"_detail");

            // Formatting now as yyyyMM and appending 01 gives the first day of the current month,
            // so any day in month MM of year YYYY becomes YYYYMM01 at midnight.
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            // Round-tripping through yyyyMMdd drops the time of day. The query compares only the
            // date text anyway, so requests dated today are included.
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_ISU_DTD.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);


            // Empty tables must exist before the refresh methods run, because those methods call
            // Clear on them before the first result replaces them.
            dtWorkSet = new DataTable();
            dtWorkSetDetail = new DataTable();
         
            // Nothing is loaded in the detail grid yet.
            loadedREQ_NB = "" ;

            // Saved layouts are restored before any data is bound to the views.
            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();

            // Fills the lookups and then runs the first master query.
            COMBO_DATA_INIT();
        }

        /// <summary>
        /// Runs synchronously on the UI thread. It makes three service queries for the lookups and
        /// then the master query through DATA_REFLASH.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            // DATA_REFLASH compares EditValue with these Value strings "0", "1" and "9"; the Text
            // parts are only what the user sees.
            CBO_ISU_YN.Properties.DataSource = new[]
            {
                new { Text = "미확정", Value = "0" },
                new { Text = "미출고", Value = "1" },
                new { Text = "완료",   Value = "9" }
            };

            StringBuilder SQL = new StringBuilder();


            // 창고
            SQL.Clear();
            SQL.AppendLine("SELECT A.WH_CD ");
            SQL.AppendLine(", A.WH_NM ");

            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            SQL.AppendLine("ORDER BY A.WH_CD");
            // The same warehouse list is queried once for each lookup, To and From.
            CBO_WH_CD_TO.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            CBO_WH_CD_FROM.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            SQL.Clear();
            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department code '0000' is left out of the lookup list.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            SQL.AppendLine("ORDER BY DEPT_CD ");
            CBO_DEPT_CD.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString()); ;


            // Runs last, so the master grid is filled only after the lookups have their data
            // sources.
            DATA_REFLASH();



        }



        /// <summary>
        /// Selects request headers joined to warehouse, user and department names and to the
        /// per-request counts from UFT_REQ_LINE_STATUS, then adds the filters. On success it
        /// rebinds GRID and empties loadedREQ_NB. On failure it shows the error, and GRID stays
        /// bound to the old table, which the first step has already cleared.
        /// </summary>
        private async void DATA_REFLASH()
        {


            dtWorkSet.Clear();

             
            StringBuilder SQL = new StringBuilder();

            // MODE, MODE_CONFIRM and CHK are constant columns ('', '' and 0) returned in every
            // row.
            SQL.AppendLine("SELECT '' AS MODE ");

            // ROW_NUMBER over (SELECT NULL) has no defined order, so ROW_NUM need not follow the
            // final ORDER BY.
            SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROW_NUM ");


            SQL.AppendLine(", '' AS MODE_CONFIRM ");

            SQL.AppendLine(",0 AS CHK ");


            SQL.AppendLine(",H.REQ_NB ");
            // Style 112 reads yyyyMMdd text, so REQ_DT reaches the grid as a DATETIME.
            SQL.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT");
            SQL.AppendLine(",H.REQ_FG ");

            
            SQL.AppendLine(",H.DEPT_CD ");
            SQL.AppendLine(",D.DEPT_NM ");
            SQL.AppendLine(",H.RESNO ");
            SQL.AppendLine(",U.USER_NM ");
            SQL.AppendLine(",H.NEED_DT ");
            SQL.AppendLine(",H.REMARK_DC AS HREMARK_DC ");
            SQL.AppendLine(",H.TRANS_YN ");

            SQL.AppendLine(",H.WH_FROM AS HWH_FROM");
            SQL.AppendLine(",WF.WH_NM AS HWH_FROM_NM");
            SQL.AppendLine(",H.WH_TO AS HWH_TO");
            SQL.AppendLine(",WT.WH_NM AS HWH_TO_NM");

            SQL.AppendLine(",'' AS MHREMARK_DC ");

            //그룹핑한 XX쿼리에서 컬럼 가져오기  
            SQL.AppendLine(", ISNULL(XX.CNT_TOTAL,0)            AS CNT_TOTAL ");
            // ISNULL turns a missing status row into zero counts for every count column.
            SQL.AppendLine(", ISNULL(XX.CNT_CONFIRM,0)          AS CNT_CONFIRM ");
            SQL.AppendLine(", ISNULL(XX.CNT_ISU,0)              AS CNT_ISU ");
            SQL.AppendLine(", ISNULL(XX.CNT_NOT_CONFIRM,0)      AS CNT_NOT_CONFIRM ");
            SQL.AppendLine(", ISNULL(XX.CNT_CONFIRM_NOT_ISU,0)  AS CNT_CONFIRM_NOT_ISU ");


            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
            // A left join to the table-valued function keeps headers that have no status row,
            // which then show zeros.
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.UFT_REQ_LINE_STATUS() XX ON H.REQ_NB = XX.REQ_NB    ");

            // Both bounds are formatted as yyyyMMdd and compared with REQ_DT as text, inclusive at
            // both ends. For example, YYYYMM01 to YYYYMM17 keeps days 01 through 17.
            SQL.AppendLine(String.Format("WHERE H.REQ_DT >= '{0:yyyyMMdd}' AND H.REQ_DT <= '{1:yyyyMMdd}' ", DTP_MON_FROM.EditValue, DTP_MON_TO.EditValue));
            // Only headers whose REQ_FG is 'N' are listed.
            SQL.AppendLine("  AND H.REQ_FG = 'N' ");
            // Headers with no rows in AS_REQ_PART_L are left out.
            SQL.AppendLine("  AND EXISTS(SELECT REQ_NB FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L (NOLOCK) WHERE REQ_NB = H.REQ_NB )  ");
            // string.Format turns a null EditValue into an empty string, so an unselected lookup
            // adds no condition.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_DEPT_CD.EditValue)))
            {
                SQL.AppendLine(String.Format("               AND H.DEPT_CD = '{0}' ", string.Format("{0}", CBO_DEPT_CD.EditValue).Replace("'", "''")));
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD_FROM.EditValue)))
            {
                SQL.AppendLine(String.Format("               AND H.WH_FROM = '{0}' ", string.Format("{0}", CBO_WH_CD_FROM.EditValue).Replace("'", "''")));
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD_TO.EditValue)))
            {
                SQL.AppendLine(String.Format("               AND H.WH_TO = '{0}' ", string.Format("{0}", CBO_WH_CD_TO.EditValue).Replace("'", "''")));
            }
            // Value "0" keeps requests with CNT_NOT_CONFIRM above zero, "1" keeps those with
            // CNT_CONFIRM_NOT_ISU above zero, and "9" keeps those where both are zero. A request
            // can therefore match both "0" and "1", but never "9" together with either.
            if (CBO_ISU_YN.ItemIndex >= 0) //전체가 아닌경우
            {
                if (CBO_ISU_YN.EditValue.ToString() == "0")
                {
                    SQL.AppendLine("AND ISNULL(XX.CNT_NOT_CONFIRM,0) > 0 ");
                }
                else if (CBO_ISU_YN.EditValue.ToString() == "1")
                {
                    SQL.AppendLine("AND ISNULL(XX.CNT_CONFIRM_NOT_ISU,0) > 0 ");
                }
                else if (CBO_ISU_YN.EditValue.ToString() == "9")
                {
                    SQL.AppendLine("AND ISNULL(XX.CNT_NOT_CONFIRM,0) = 0 ");
                    SQL.AppendLine("AND ISNULL(XX.CNT_CONFIRM_NOT_ISU,0) = 0 ");
                }
            }
            // Each quote in the search text is doubled before it goes inside the LIKE pattern, so
            // a'b becomes a''b. A row matches if any one of the listed columns contains the text.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine("  AND ( ISNULL(H.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(H.REQ_NB,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(D.DEPT_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(U.USER_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(H.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");

                SQL.AppendLine("     OR ISNULL(WF.WH_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(WT.WH_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("  )");
            }
            // The final ordering is by request date and then request number.
            SQL.AppendLine("ORDER BY  H.REQ_DT ,  H.REQ_NB  ");


            RTNSQL rtnSQL = new RTNSQL();
            // An RTN_CODE above zero counts as success; anything else is reported as an error.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                dtWorkSet = rtnSQL.RTN_DATATABLE;

                // GRID is rebound to the new table, and loadedREQ_NB returns to empty because the
                // master rows have changed.
                GRID.DataSource = dtWorkSet;
                loadedREQ_NB = "";
            }
            else
            {
                // Code, message and detail are joined without separators in a single error box.
                XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SQL.Clear();


            





        }

        /// <summary>
        /// Loads every line of one request with its item data and any move records. An empty
        /// pREQ_NB only clears the detail table and returns, leaving loadedREQ_NB unchanged. A null
        /// pREQ_NB passes that check, and the "" concatenation below then turns it into ''.
        /// </summary>
        private async void DATA_REFLASH_SUB(string pREQ_NB)
        {


            // Clearing first means the grid shows no stale lines during the query and stays empty
            // if the query fails.
            dtWorkSetDetail.Clear();

            if (pREQ_NB == "") return;

            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", '' AS MODE_CONFIRM ");
            SQL.AppendLine(",L.CONFIRM_YN ");
            // CHK_CONFIRM is 1 only when CONFIRM_YN is 'Y'.
            SQL.AppendLine(",CASE WHEN L.CONFIRM_YN = 'Y' THEN 1 ELSE 0 END AS CHK_CONFIRM");
            // CHK_ISU is 1 when the line's MV_QT is nonzero. A zero or NULL MV_QT fails the <>
            // test and gives 0.
            SQL.AppendLine(",CASE WHEN L.MV_QT <> 0 THEN 1 ELSE 0 END AS CHK_ISU");

            SQL.AppendLine(",H.REQ_NB ");
            SQL.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT");
            SQL.AppendLine(",H.REQ_FG ");


          
            SQL.AppendLine(",H.DEPT_CD ");
            SQL.AppendLine(",D.DEPT_NM ");
            SQL.AppendLine(",H.RESNO ");
            SQL.AppendLine(",U.USER_NM ");
            SQL.AppendLine(",H.NEED_DT ");
            SQL.AppendLine(",H.REMARK_DC AS HREMARK_DC ");
            SQL.AppendLine(",H.TRANS_YN ");

            SQL.AppendLine(",H.WH_FROM AS HWH_FROM");
            SQL.AppendLine(",WF.WH_NM AS HWH_FROM_NM");
            SQL.AppendLine(",H.WH_TO AS HWH_TO");
            SQL.AppendLine(",WT.WH_NM AS HWH_TO_NM");

            SQL.AppendLine(",L.REQ_SQ ");
         
            SQL.AppendLine(",L.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",L.REQ_QT ");
    
            SQL.AppendLine(",L.CONFIRM_QT ");
            SQL.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
            SQL.AppendLine(",L.MV_QT AS LMV_QT");

            // ISU_QT is the confirmed quantity minus this row's moved quantity. For example,
            // CONFIRM_QT 10 with a move of 4 gives 6, and with no move row X.MV_QT counts as 0,
            // giving 10. A line with several move rows appears once per move, each row subtracting
            // only its own quantity.
            SQL.AppendLine(" , (L.CONFIRM_QT  - ISNULL(X.MV_QT, 0)) AS ISU_QT ");
            SQL.AppendLine(" , ISNULL(X.MV_QT, 0) AS MV_QT ");
            SQL.AppendLine(" , ISNULL(X.MV_NB, '') AS MV_NB ");
            SQL.AppendLine(" , ISNULL(X.MV_SQ, 0) AS MV_SQ ");
            // Always empty here; the export query in M_PART_REQTREAT_R fills this column from the
            // move header table.
            SQL.AppendLine(" , '' AS MV_NBXH ");
            SQL.AppendLine(" , ISNULL(X.IDID, 0) AS MV_IDID ");

            SQL.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT ");
            SQL.AppendLine(",X.ITEM_CD AS XITEM_CD ");
            SQL.AppendLine(",X.WH_FROM AS XWH_FROM ");
            SQL.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
            SQL.AppendLine(",X.WH_TO AS XWH_TO");
            SQL.AppendLine(",XWT.WH_NM AS XWH_TO_NM");

            SQL.AppendLine(",ISNULL(X.REMARK_DC,'') AS XREMARK_DC ");

            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
            // The inner join returns one row per line of the request, so a request with no lines
            // gives an empty result.
            SQL.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
            // Joined on both REQ_NB and REQ_SQ, so each line matches zero or more move rows.
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");
            // Quotes in the request number are doubled the same way as in the search text.
            SQL.AppendLine("WHERE H.REQ_NB  = '" + ("" + pREQ_NB).Replace("'", "''") + "' ");

            // Keeps only lines where any header, line, item or move column below contains the
            // search text.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine("  AND ( ISNULL(L.ITEM_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(I.ITEM_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(I.ITEM_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(L.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(H.REQ_NB,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(D.DEPT_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(U.USER_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(H.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(WF.WH_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(WT.WH_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");

                SQL.AppendLine("     OR ISNULL(X.ITEM_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(X.WH_FROM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(XWF.WH_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(X.WH_TO,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(XWT.WH_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(X.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");

                SQL.AppendLine("     ) ");
            }
            SQL.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");


            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetDetail.Clear();
                // On success the table returned by the service replaces dtWorkSetDetail and is
                // bound to GRIDDETAIL.
                dtWorkSetDetail = rtnSQL.RTN_DATATABLE;

                GRIDDETAIL.DataSource = dtWorkSetDetail;
                // Set only after a successful load, so loadedREQ_NB always names the request whose
                // lines are bound.
                loadedREQ_NB = pREQ_NB;
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs on both the success and failure paths.
            this.Cursor = Cursors.Default;

            SQL.Clear();

        }
    }
}
