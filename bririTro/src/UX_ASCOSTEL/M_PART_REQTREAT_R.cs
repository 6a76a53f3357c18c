/*
 * Lists part return requests (REQ_FG 'R') in a master grid and shows the lines of one request in a
 * detail grid. Both grids are filled from SQL strings that are sent through a SOAP client, and
 * every table name is prefixed with the user's INFDB_NAME. The constructor must store userInfo
 * before Load runs. Load then points the client at the user's SOAP URL, sets the date filters,
 * creates empty tables and fills the lookup combos, and that step ends by loading the master grid.
 * loadedREQ_NB is shared state: the master refresh resets it to empty, and a successful detail
 * load sets it to the request whose lines are shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using Google.Apis.Util;
using Google.Apis.Services;
using Google.Apis.Drive.v3;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.ServiceModel;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using RestSharp;
using DevExpress.XtraGrid.Views.Grid;


namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQTREAT_R : DevExpress.XtraEditors.XtraUserControl
    {
        //참조용 WEBAPI
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// Master rows bound to GRID. A successful refresh replaces this reference with the
        /// returned table instead of filling it in place, so any earlier reference to the old table
        /// stops tracking the grid.
        /// </summary>
        public System.Data.DataTable dtWorkSet;
        /// <summary>
        /// Detail rows bound to GRIDDETAIL. Like dtWorkSet, the reference is swapped for the
        /// service's table on each successful load.
        /// </summary>
        public System.Data.DataTable dtWorkSetDetail;
        /// <summary>
        /// Request number whose lines were last loaded into the detail grid; an empty string means
        /// none is loaded. Only DATA_REFLASH_SUB sets it, and only on success.
        /// </summary>
        string loadedREQ_NB;

        /// <summary>
        /// Supplies INFDB_NAME for every query and SERVICE_URL_SOAP for the endpoint, so it must
        /// not be null when Load runs.
        /// </summary>
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;

        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_ISU;
        private DevExpress.XtraEditors.SimpleButton BTN_ISU_CANCEL;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn colREQ_FG;
        private DevExpress.XtraGrid.Columns.GridColumn colMODE_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn colMODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colCHK_CONFIRM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colREQ_NB;
        private DevExpress.XtraGrid.Columns.GridColumn colREQ_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colDEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colDEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colRESNO;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colHWH_FROM;
        private DevExpress.XtraGrid.Columns.GridColumn colHWH_FROM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colHWH_TO;
        private DevExpress.XtraGrid.Columns.GridColumn colHWH_TO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colCNT_TOTAL;
        private DevExpress.XtraGrid.Columns.GridColumn colCNT_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn colCNT_ISU;
        private DevExpress.XtraGrid.Columns.GridColumn colCNT_NOT_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn colCNT_CONFIRM_NOT_ISU;
        private DevExpress.XtraGrid.Columns.GridColumn colHREMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colREQ_FG_DETAIL;
        private DevExpress.XtraGrid.Columns.GridColumn colREQ_NB_DETAIL;
        private DevExpress.XtraGrid.Columns.GridColumn colREQ_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colRCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_YN_DETAIL;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_QT;
        private DevExpress.XtraGrid.Columns.GridColumn colLMV_QT;
        private DevExpress.XtraGrid.Columns.GridColumn colLREMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colMV_NB;
        private DevExpress.XtraGrid.Columns.GridColumn colMV_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn colXITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colMV_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colMV_QT;
        private DevExpress.XtraGrid.Columns.GridColumn colXWH_FROM;
        private DevExpress.XtraGrid.Columns.GridColumn colXWH_FROM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colXWH_TO;
        private DevExpress.XtraGrid.Columns.GridColumn colXWH_TO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colXREMARK_DC;
        private DevExpress.XtraEditors.LookUpEdit CBO_ISU_YN;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_DEPT_CD;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_DEPT_CD_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM_COMBO;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD_FROM;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_FROM_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD_TO;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_TO_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_COMBO;
        private DevExpress.XtraLayout.LayoutControl M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ISU_YNitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_DEPT_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ISUitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ISU_CANCELitem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem1;
        private DevExpress.XtraEditors.DateEdit DTP_MON_FROM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit DTP_MON_TO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit DTP_ISU_DTD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.TextEdit TXREMARK_DC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        /// <summary>
        /// Disposed by the Dispose override only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public M_PART_REQTREAT_R(bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            // Stored after InitializeComponent. Load reads it, so the user is in place before any
            // query is built.
            this.userInfo = paramUserInfo;
        }

        private async void M_PART_REQTREAT_R_Load(object sender, EventArgs e)
        {

            // The client is created in Load, not in the constructor, so proxyService is null until
            // the Load event has fired.
            proxyService = new bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Overrides whatever address the client was configured with, so each user's
            // SERVICE_URL_SOAP decides which service is called.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // Formatting the current time as yyyyMM and appending 01, then parsing that back,
            // gives midnight on the first of the current month; a run on the 15th at 14:30 yields
            // the 1st at 00:00. The two lines below use the same round trip to drop the time of
            // day from today.
            DTP_MON_FROM.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMM}01", System.DateTime.Now), "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", System.DateTime.Now), "yyyyMMdd", null);
            DTP_ISU_DTD.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", System.DateTime.Now), "yyyyMMdd", null);

            // These tables must exist before COMBO_DATA_INIT, because it calls DATA_REFLASH, and
            // DATA_REFLASH clears dtWorkSet first.
            dtWorkSet = new System.Data.DataTable();
            dtWorkSetDetail = new System.Data.DataTable();
            // No request's lines are loaded at start.
            loadedREQ_NB = "";

            // Runs the combo queries and then the first master query, all synchronously on the UI
            // thread.
            COMBO_DATA_INIT();
        }

        /// <summary>
        /// Fills the status, warehouse and department lookups from fixed values and two queries. It
        /// then refreshes the master grid, so it must run after proxyService and the tables are set
        /// up.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            System.Text.StringBuilder SQL = new StringBuilder();

            //입고확정상태
            var Filter = new[]
                      {
                new{Text="미확정", Value="0"},
                new{Text="미입고", Value="1"},
                new{Text="완료", Value="9"}
            };
            // DATA_REFLASH compares CBO_ISU_YN.EditValue against the strings "0", "1" and "9" to
            // pick its status conditions, so these Value strings must stay in step with those
            // checks.
            CBO_ISU_YN.Properties.DataSource = Filter;

            SQL.Clear();
            SQL.AppendLine("SELECT A.WH_CD ");
            SQL.AppendLine(", A.WH_NM ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            SQL.AppendLine("ORDER BY A.WH_CD");

            // The same warehouse query runs twice, so each warehouse combo gets its own DataTable
            // rather than sharing one.
            CBO_WH_CD_TO.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            CBO_WH_CD_FROM.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            SQL.Clear();
            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            // The two-dot form leaves out the schema, so SQL Server resolves it by the default
            // schema. DEPT_CD '0000' is left out of the list.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            SQL.AppendLine("ORDER BY DEPT_CD ");

            CBO_DEPT_CD.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            // Fills the master grid with the default filters: the current month up to today and no
            // combo selections.
            DATA_REFLASH();
        }

        /// <summary>
        /// Builds the master query from the date range, the three combos, the status combo and the
        /// search text, then runs it and binds the result to GRID. It runs synchronously despite
        /// the async modifier, because nothing in it is awaited.
        /// </summary>
        private async void DATA_REFLASH()
        {

            // Clears the table currently bound to GRID, so the grid empties before the query runs.
            dtWorkSet.Clear();

            System.Text.StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(",'' AS MODE_CONFIRM ");
            SQL.AppendLine(",0  AS CHK ");
            // ORDER BY (SELECT NULL) gives a running number with no ordering of its own.
            SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROW_NUM ");
            SQL.AppendLine(",H.REQ_NB ");
            // Style 112 reads REQ_DT in yyyymmdd form.
            SQL.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT" );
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
            SQL.AppendLine(", ISNULL(XX.CNT_TOTAL,0)            AS CNT_TOTAL ");
            SQL.AppendLine(", ISNULL(XX.CNT_CONFIRM,0)          AS CNT_CONFIRM ");
            SQL.AppendLine(", ISNULL(XX.CNT_ISU,0)              AS CNT_ISU ");
            SQL.AppendLine(", ISNULL(XX.CNT_NOT_CONFIRM,0)      AS CNT_NOT_CONFIRM ");
            SQL.AppendLine(", ISNULL(XX.CNT_CONFIRM_NOT_ISU,0)  AS CNT_CONFIRM_NOT_ISU ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
            // The function gives line counts per REQ_NB. Because this is a left join and the
            // select list wraps each count in ISNULL, a request with no row there shows 0 in every
            // count column.
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.UFT_REQ_LINE_STATUS() XX ON H.REQ_NB = XX.REQ_NB " +  "   ");
            // Both bounds are inclusive and are written as yyyyMMdd literals. With FROM at the 1st
            // and TO at the 15th, a request dated on the 15th is kept.
            SQL.AppendLine("WHERE H.REQ_DT >= '" + String.Format("{0:yyyyMMdd}", DTP_MON_FROM.EditValue) + "' AND H.REQ_DT <= '" + String.Format("{0:yyyyMMdd}", DTP_MON_TO.EditValue) + "' ");
            SQL.AppendLine("  AND H.REQ_FG = 'R' ");
            // Keeps only headers that have at least one line.
            SQL.AppendLine("  AND EXISTS(SELECT REQ_NB FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L (NOLOCK) WHERE REQ_NB = H.REQ_NB )  ");
            // string.Format turns a null EditValue into an empty string, so a cleared combo adds
            // no condition. A chosen value has its quotes doubled before it is placed in the
            // literal.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_DEPT_CD.EditValue)))
            {
                SQL.AppendLine("               AND H.DEPT_CD = '" + string.Format("{0}", CBO_DEPT_CD.EditValue).Replace("'", "''") + "' ");
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD_FROM.EditValue)))
            {
                SQL.AppendLine("               AND H.WH_FROM = '" + string.Format("{0}", CBO_WH_CD_FROM.EditValue).Replace("'", "''") + "' ");
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD_TO.EditValue)))
            {
                SQL.AppendLine("               AND H.WH_TO = '" + string.Format("{0}", CBO_WH_CD_TO.EditValue).Replace("'", "''") + "' ");
            }
            // ItemIndex is negative when no status is chosen, and then no status condition is
            // added. "0" keeps requests with unconfirmed lines, "1" keeps those with confirmed but
            // unmoved lines, and "9" keeps those with neither.
            if(CBO_ISU_YN.ItemIndex >= 0) {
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


            // The search text is matched as a substring of several header, department, user and
            // warehouse columns. Its quotes are doubled so it cannot end the literal.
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

            SQL.AppendLine("ORDER BY  H.REQ_DT ,  H.REQ_NB  ");

            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString() );
            // Only a positive RTN_CODE counts as success. On failure, the message shows code,
            // message and detail run together, and dtWorkSet stays the table emptied at the start.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
                // A new master result makes the earlier detail selection stale, so the marker is
                // cleared.
                loadedREQ_NB = "";
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(rtnSQL.RTN_CODE + rtnSQL.RTN_MESSAGE + rtnSQL.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SQL.Clear();

        }

        /// <summary>
        /// Loads the lines of one request, joined with the move rows that share its REQ_NB and
        /// REQ_SQ, and binds them to GRIDDETAIL. An empty pREQ_NB clears the detail table and
        /// returns without a query, and loadedREQ_NB is left unchanged.
        /// </summary>
        private async void DATA_REFLASH_SUB(string pREQ_NB)
        {

            // Clears the bound detail table first, so the detail grid empties even when the method
            // returns early.
            dtWorkSetDetail.Clear();

            if (pREQ_NB == "") return;

            System.Text.StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", '' AS MODE_CONFIRM ");
            SQL.AppendLine(",L.CONFIRM_YN ");
            // Flags for check-box columns: 1 when the line is confirmed with 'Y', and 1 when the
            // line's own MV_QT is not zero.
            SQL.AppendLine(",CASE WHEN L.CONFIRM_YN = 'Y' THEN 1 ELSE 0 END AS CHK_CONFIRM");
            SQL.AppendLine(",CASE WHEN L.MV_QT <> 0 THEN 1 ELSE 0 END AS CHK_ISU");
            SQL.AppendLine(",H.REQ_NB ");
            SQL.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT"   );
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
            SQL.AppendLine(",ISNULL(L.RCP_NB,'') AS RCP_NB ");
            SQL.AppendLine(",L.REQ_QT ");
            SQL.AppendLine(",L.CONFIRM_QT ");
            SQL.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
            SQL.AppendLine(",L.MV_QT AS LMV_QT");
            // Quantity still to move. With CONFIRM_QT 10 and a move row of 4 it gives 6; with no
            // move row, ISNULL makes it 10.
            SQL.AppendLine(" , (L.CONFIRM_QT  - ISNULL(X.MV_QT, 0)) AS ISU_QT ");
            SQL.AppendLine(" , ISNULL(X.MV_QT, 0) AS MV_QT ");
            SQL.AppendLine(" , ISNULL(X.MV_NB, '') AS MV_NB ");
            SQL.AppendLine(" , ISNULL(X.MV_SQ, 0) AS MV_SQ ");
            SQL.AppendLine(" , ISNULL(XH.MV_NB,'') AS MV_NBXH ");
            SQL.AppendLine(" , ISNULL(X.IDID, 0) AS MV_IDID ");
            SQL.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT " );
            SQL.AppendLine(",X.ITEM_CD AS XITEM_CD ");
            SQL.AppendLine(",X.WH_FROM AS XWH_FROM ");
            SQL.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
            SQL.AppendLine(",X.WH_TO AS XWH_TO");
            SQL.AppendLine(",XWT.WH_NM AS XWH_TO_NM");
            SQL.AppendLine(",ISNULL(X.REMARK_DC,'') AS XREMARK_DC ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
            SQL.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON H.RESNO = U.RESNO " );
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD " );
            // A line with two move rows appears twice, once per move, while a line with none
            // appears once with the move columns set to their ISNULL defaults or null.
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ " );
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER XH (NOLOCK) ON X.MV_NB = XH.MV_NB AND L.REQ_SQ = X.REQ_SQ " );
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");
            // Quotes in the request number are doubled so it stays one literal.
            SQL.AppendLine("WHERE H.REQ_NB  = '" + (pREQ_NB ?? "").Replace("'", "''")  + "' " );

            // Beyond the header columns used by the master search, this also matches item, line
            // remark and move columns, so only matching lines of the request are shown.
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
            // Lines follow their sequence number within the request.
            SQL.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");

            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetDetail.Clear();
                dtWorkSetDetail = rtnSQL.RTN_DATATABLE;
                GRIDDETAIL.DataSource = dtWorkSetDetail;
                // Set only on success, so a failed load keeps the marker pointing at the last
                // request that loaded.
                loadedREQ_NB = pREQ_NB;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(rtnSQL.RTN_CODE + rtnSQL.RTN_MESSAGE + rtnSQL.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Resets the cursor at the end whether the query succeeded or failed; the early return
            // above skips it.
            this.Cursor = Cursors.Default;
            SQL.Clear();

        }
    }
}
