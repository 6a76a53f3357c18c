/*
 * Shows a modal pick list of the valid codes in one code group and hands the chosen code and name
 * back through the parameter object the caller passed in. On load the form points its SOAP client
 * at the user's service URL and builds a SQL text query against TB_IMCS_CODE. QUERY_DUMMY2 picks
 * the query's shape: BLANK adds an empty first row, CHILD narrows the list to one parent code, and
 * any other value lists the whole group. Pressing Enter in the search box reruns the query with a
 * LIKE filter on code and name. Double-clicking a row or pressing OK writes the focused row into
 * paramRtn and closes with OK, while Cancel closes with Cancel. The remaining classes are property
 * holders with no logic.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_POP
{
    public partial class POP2_CODE : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serves as both input and output: the query values are read from it, and the RTN_* values
        /// are written back into this same caller-owned object, so the caller reads them after the
        /// dialog closes.
        /// </summary>
        public PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        /// <summary>
        /// Data source of GRID_POP, replaced by a new table on each refresh.
        /// </summary>
        DataTable dtPOP;

        public POP2_CODE(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();
            // Only the references are stored here, because the service client cannot be built
            // until Load, once userInfo supplies the endpoint.
            paramRtn = paramParam;
            userInfo = paramUserInfo;
        }

        private void POP2_CODE_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint comes from the logged-in user's SOAP URL. This must happen before
            // DATA_REFLASH, which sends its query through this client.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtPOP = new DataTable();
            DATA_REFLASH();
        }
        /// <summary>
        /// Doubles each apostrophe so a value stays inside an N'...' literal, and turns null into
        /// an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SQL_TEXT(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        private void DATA_REFLASH()
        {
            // Empties the table that is still bound to the grid before the query result replaces
            // it.
            dtPOP.Clear();

            string sSearch = SQL_TEXT(TXT_SEARCH.Text);
            // An empty search adds no condition. Otherwise, with the text AB, it adds AND (S_CD
            // LIKE N'%AB%' OR S_NM LIKE N'%AB%'). Any % or _ the user types passes through and
            // acts as a LIKE wildcard.
            string sFilter = sSearch.Length == 0 ? "" : string.Format(" AND (S_CD LIKE N'%{0}%' OR S_NM LIKE N'%{0}%') ", sSearch);

            StringBuilder sbQuery = new StringBuilder();
            // QUERY_DUMMY1 is the group code (G_CD) in every branch. Only VALID_YN = 'Y' rows are
            // listed.
            if (paramRtn.QUERY_DUMMY2 == "BLANK")
            {
                sbQuery.AppendFormat(" SELECT  X.S_CD ");
                sbQuery.AppendFormat(" , X.S_NM ");
                sbQuery.AppendFormat(" FROM ");
                sbQuery.AppendFormat(" ( ");
                // The empty row gets DISP_SEQ -1, so it sorts ahead of codes with DISP_SEQ 0 or
                // higher and gives the user a way to pick an empty code. The search filter applies
                // only to the second SELECT, so this row shows even when a search matches nothing.
                sbQuery.AppendFormat(" SELECT -1 AS DISP_SEQ , '' AS S_CD , '' AS S_NM ");
                sbQuery.AppendFormat(" UNION ALL ");
                sbQuery.AppendFormat(" SELECT DISP_SEQ ,  S_CD ");
                sbQuery.AppendFormat(" , S_NM ");
                sbQuery.AppendFormat(" FROM {0}..TB_IMCS_CODE (NOLOCK) ", userInfo.INFDB_NAME);
                sbQuery.AppendFormat(" WHERE G_CD = N'{0}' AND VALID_YN ='Y' {1} ", SQL_TEXT(paramRtn.QUERY_DUMMY1), sFilter);
                sbQuery.AppendFormat(" ) X ");
                sbQuery.AppendFormat(" ORDER BY X.DISP_SEQ , X.S_CD ");
            }
            else if (paramRtn.QUERY_DUMMY2 == "PARENT")
            {
                // Returns the same columns and order as the default branch, with no extra row and
                // no parent condition.
                sbQuery.AppendFormat(" SELECT  X.S_CD ");
                sbQuery.AppendFormat(" , X.S_NM ");
                sbQuery.AppendFormat(" FROM ");
                sbQuery.AppendFormat(" ( ");
                sbQuery.AppendFormat(" SELECT DISP_SEQ ,  S_CD ");
                sbQuery.AppendFormat(" , S_NM ");
                sbQuery.AppendFormat(" FROM {0}..TB_IMCS_CODE (NOLOCK) ", userInfo.INFDB_NAME);
                sbQuery.AppendFormat(" WHERE G_CD = N'{0}' AND VALID_YN ='Y' {1} ", SQL_TEXT(paramRtn.QUERY_DUMMY1), sFilter);
                sbQuery.AppendFormat(" ) X ");
                sbQuery.AppendFormat(" ORDER BY X.DISP_SEQ , X.S_CD ");
            }
            else if (paramRtn.QUERY_DUMMY2 == "CHILD")
            {
                sbQuery.AppendFormat(" SELECT  X.S_CD ");
                sbQuery.AppendFormat(" , X.S_NM ");
                sbQuery.AppendFormat(" FROM ");
                sbQuery.AppendFormat(" ( ");
                sbQuery.AppendFormat(" SELECT DISP_SEQ ,  S_CD ");
                sbQuery.AppendFormat(" , S_NM ");
                sbQuery.AppendFormat(" FROM {0}..TB_IMCS_CODE (NOLOCK) ", userInfo.INFDB_NAME);
                // Also keeps only rows whose PARENT_S_CD equals the caller's QUERY_PARENT_S_CD, so
                // the caller must set it for this mode.
                sbQuery.AppendFormat(" WHERE G_CD = N'{0}' AND VALID_YN ='Y' AND PARENT_S_CD = N'{1}' {2} ", SQL_TEXT(paramRtn.QUERY_DUMMY1), SQL_TEXT(paramRtn.QUERY_PARENT_S_CD), sFilter);
                sbQuery.AppendFormat(" ) X ");
                sbQuery.AppendFormat(" ORDER BY X.DISP_SEQ , X.S_CD ");
            }
            else
            {
                // Default for any other QUERY_DUMMY2 value, including null: the group's valid
                // codes ordered by DISP_SEQ, then by code.
                sbQuery.AppendFormat(" SELECT  S_CD ");
                sbQuery.AppendFormat(" , S_NM ");
                sbQuery.AppendFormat(" FROM {0}..TB_IMCS_CODE (NOLOCK) ", userInfo.INFDB_NAME);
                sbQuery.AppendFormat(" WHERE G_CD = N'{0}' AND VALID_YN ='Y' {1} ", SQL_TEXT(paramRtn.QUERY_DUMMY1), sFilter);
                sbQuery.AppendFormat(" ORDER BY DISP_SEQ , S_CD ");
            }
            // Sends the finished SQL text through the SOAP client, together with the object
            // returned by AES_IMCS.GetSECObject(). The returned table becomes the grid's new
            // source.
            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());
            GRID_POP.DataSource = dtPOP;
        }
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle does not point at a data row, so a double-click there leaves the
            // dialog open.
            int nRow_Handle = masterView.FocusedRowHandle;

            if (nRow_Handle < 0) { }
            else
            {
                paramRtn.RTN_CD = masterView.GetRowCellValue(nRow_Handle, "S_CD").ToString();
                paramRtn.RTN_NM = masterView.GetRowCellValue(nRow_Handle, "S_NM").ToString();
                // Only the code and name come from the row. The other text results are reset to
                // empty strings so values from an earlier use of the same parameter object do not
                // carry over.
                paramRtn.RTN_DC = "";
                paramRtn.RTN_DUMMY1 = "";
                paramRtn.RTN_DUMMY2 = "";

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void BTN_OK_Click_1(object sender, EventArgs e)
        {
            int nRow_Handle = masterView.FocusedRowHandle;

            // Unlike a double-click, OK with no data row focused closes the dialog, but with
            // Cancel, so the caller sees no selection.
            if (nRow_Handle < 0)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                paramRtn.RTN_CD = masterView.GetRowCellValue(nRow_Handle, "S_CD").ToString();
                paramRtn.RTN_NM = masterView.GetRowCellValue(nRow_Handle, "S_NM").ToString();
                paramRtn.RTN_DC = "";
                paramRtn.RTN_DUMMY1 = "";
                paramRtn.RTN_DUMMY2 = "";

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            //Enter
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH();
                // Marks the key as handled so the Enter press is not processed further after the
                // refresh.
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// A general parameter bag. POP2_CODE reads only QUERY_DUMMY1, QUERY_DUMMY2 and
    /// QUERY_PARENT_S_CD, and writes only RTN_CD, RTN_NM, RTN_DC, RTN_DUMMY1 and RTN_DUMMY2.
    /// </summary>
    public class PARAM_POP_COMMON
    {
        public string QUERY_PARAM_SEARCH { get; set; }
        public string QUERY_DUMMY1 { get; set; }
        public string QUERY_DUMMY2 { get; set; }
        public string QUERY_MULTI_CHK { get; set; }
        public string QUERY_PARENT_S_CD { get; set; }
        public object QUERY_obj { get; set; }
        public string RTN_CD { get; set; }
        public string RTN_NM { get; set; }
        public string RTN_DC { get; set; }
        public string RTN_DUMMY1 { get; set; }
        public string RTN_DUMMY2 { get; set; }
        public int RTN_VALUE { get; set; }
        public decimal RTN_DEC1 { get; set; }
        public decimal RTN_DEC2 { get; set; }
        public decimal RTN_DEC3 { get; set; }
        public decimal RTN_DEC4 { get; set; }
        public decimal RTN_DEC5 { get; set; }
        public object RTN_obj { get; set; }
        public string RTN_MULTI_STRING { get; set; }
        public List<DataRow> RTN_DATAROW_LIST { get; set; }
        public DataTable RTN_DATATABLE { get; set; }
    }
    /// <summary>
    /// A smaller bag with the same query fields and numbered string, int and decimal result slots.
    /// </summary>
    public class PARAM_POP_COMMON_DETAIL
    {
        public string QUERY_DUMMY1 { get; set; }
        public string QUERY_DUMMY2 { get; set; }
        public string RTN_CD { get; set; }
        public string RTN_NM { get; set; }
        public string RTN_DC { get; set; }
        public string RTN_DUMMY_S1 { get; set; }
        public string RTN_DUMMY_S2 { get; set; }
        public int RTN_VALUE_I1 { get; set; }
        public int RTN_VALUE_I2 { get; set; }
        public decimal RTN_VALUE_D1 { get; set; }
        public decimal RTN_VALUE_D2 { get; set; }
        public object RTN_obj { get; set; }
    }
    public class PARAM_POP_RTN_ENUMARABLE
    {
        /// <summary>
        /// An enumerable of data rows, with RTN_SERIAL as a separate string result.
        /// </summary>
        public System.Data.EnumerableRowCollection<System.Data.DataRow> RTN_LIST { get; set; }
        public string RTN_SERIAL { get; set; }
    }
    /// <summary>
    /// Pairs a code string with an integer quantity.
    /// </summary>
    public class CHECK_COUNT
    {
        public string CHECK_CODE { get; set; }
        public int CHECK_QT { get; set; }
    }
    /// <summary>
    /// Holds a map's id, name, decimal X/Y values, factory code and name, and mode strings.
    /// </summary>
    public class PARAM_MAP
    {
        public string MAP_ID { get; set; }

        public string MAP_NM { get; set; }

        public decimal MAP_X { get; set; }

        public decimal MAP_Y { get; set; }

        public string FACTORY_CD { get; set; }

        public string FACTORY_NM { get; set; }

        public string MODE { get; set; }

        public string UTILITY_CD { get; set; }

        public string DATA_MODE { get; set; }
    }
    public class PARAM_CONTROLLER
    {
        public string UNIT_SYSTEM { get; set; }

        public string CTL_NODE { get; set; }

        public string CTL_NODE_NM { get; set; }
    }
    /// <summary>
    /// The search text and CTL_NODE go in, and a long id, a point name and an address come back.
    /// </summary>
    public class PARAM_POINT_ADDRESS
    {
        public string QUERY_PARAM_SEARCH { get; set; }
        public string CTL_NODE { get; set; }

        public long RTN_ID { get; set; }
        public string RTN_POINT_NM { get; set; }
        public string RTN_ADDRESS { get; set; }
    }
    public class PARAM_BASE
    {
        /// <summary>
        /// The property is spelled UNIT_STSTEM, unlike UNIT_SYSTEM in the other classes, so code
        /// that sets it must use this exact name.
        /// </summary>
        public string UNIT_STSTEM { get; set; }
        public string BASE_ID { get; set; }
        public string BASE_NM { get; set; }
    }
    public class PARAM_UNIT_SYSTEM
    {
        public string UNIT_SYSTEM { get; set; }

        public string UNIT_SYSTEM_NM { get; set; }
    }
    public class PARAM_SUB_SYS
    {
        public string SUB_SYS { get; set; }

        public string SUB_SYS_NM { get; set; }
    }
    /// <summary>
    /// Identifies a point and an alarm by long ids within a unit system, plus a DT_FROM to DT_TO
    /// time range.
    /// </summary>
    public class PARAM_TREND_GRAPH
    {
        public string UNIT_SYSTEM { get; set; }
        public long POINT_ID { get; set; }

        public long ALRAM_ID { get; set; }

        public DateTime DT_FROM { get; set; }

        public DateTime DT_TO { get; set; }

    }
    /// <summary>
    /// Holds an event's id, type and status, plus reason code, name and description strings.
    /// </summary>
    public class PARAM_CONFIRM
    {
        public long EVENT_ID { get; set; }
        public string EVENT_TYPE { get; set; }
        public string EVENT_STATUS { get; set; }

        public string REASON_CD { get; set; }

        public string REASON_NM { get; set; }

        public string REASON_DC { get; set; }
    }
    /// <summary>
    /// Holds an event's type and id, plus action code, name and description strings.
    /// </summary>
    public class PARAM_ACTION
    {
        public string EVENT_TYPE { get; set; }
        public long EVENT_ID { get; set; }
        public string ACTION_CD { get; set; }

        public string ACTION_NM { get; set; }

        public string ACTION_DC { get; set; }
    }

    public class PARAM_AREA
    {
        public string AREA_CD { get; set; }

        public string AREA_NM { get; set; }
    }
    /// <summary>
    /// EQUIP_CD and EQUIP_NM sit alongside an AREA_CD, and PARAM_PARTS below pairs parts with an
    /// area the same way.
    /// </summary>
    public class PARAM_EQUIP
    {
        public string AREA_CD { get; set; }
        public string EQUIP_CD { get; set; }

        public string EQUIP_NM { get; set; }
    }
    public class PARAM_PARTS
    {
        public string AREA_CD { get; set; }
        public string PARTS_CD { get; set; }

        public string PARTS_NM { get; set; }
    }
}
