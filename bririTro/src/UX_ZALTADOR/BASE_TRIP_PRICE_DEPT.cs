/*
 * Edits per-department trip prices for base-code items of group TREAT in an editable DevExpress
 * grid, reaching the database only through SQL text sent to a SOAP proxy. On Load the control
 * builds the proxy from the user's service URL, restores the saved grid layout and calls
 * COMBO_DATA_INIT. That method fills the ITEMGRPT and department combos, appends one price column
 * per configured PRICE_UMS code, and then calls DATA_REFLASH to load rows for the selected
 * department. Cell edits mark rows in the MODE column of dtWorkSet. DATA_SAVE turns marked rows
 * into one batch of DELETE, UPDATE and INSERT statements, and COPY_FROM_STD replaces the
 * department's rows with the standard price table. Each successful write reloads the grid, which
 * drops all MODE marks.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting; // --> DevEx 打印功能
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ZALTADOR
{
    public partial class BASE_TRIP_PRICE_DEPT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// SOAP client created in Load; every query and write in this control goes through its
        /// DBQuerySelect or DBQueryExcute, so no method that touches data may run before Load.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// Rows shown in the grid, including the MODE column that DATA_SAVE reads to decide between
        /// insert, update and delete. DATA_REFLASH replaces this reference with each query result
        /// and rebinds GRID to it.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Logged-in user context; SERVICE_URL_SOAP sets the proxy endpoint and INFDB_NAME is
        /// prefixed to every table name in the generated SQL.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;

        /// <summary>
        /// All base-code rows for the four groups queried in COMBO_DATA_INIT; used only there to
        /// build the ITEMGRPT combo and the extra price columns.
        /// </summary>
        DataTable dtAllCode;
        /// <summary>
        /// Department rows (code 0000 excluded) that feed the department combo.
        /// </summary>
        DataTable dtDept;

        /// <summary>
        /// Only stores the user context; no service call happens until Load, which reads userInfo
        /// straight away, so a null user fails there rather than here.
        /// </summary>
        public BASE_TRIP_PRICE_DEPT(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            this.userInfo = paramUserInfo;
        }

        /// <summary>
        /// Saves, restores and resets masterView's column layout under a key equal to this
        /// control's type name.
        /// </summary>
        GridLayoutManager layoutManager;

        private void BASE_TRIP_PRICE_DEPT_Load(object sender, EventArgs e)
        {
            // The proxy must exist before COMBO_DATA_INIT, since that method and everything it
            // calls query through it.
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // The layout key is the type name, so every instance of this control shares one saved
            // layout.
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");

            // Empty tables give the later methods something to clear or check before the first
            // query has run.
            dtWorkSet = new DataTable();
            dtAllCode = new System.Data.DataTable();
            dtDept = new System.Data.DataTable();

            // The layout is restored before COMBO_DATA_INIT adds the PRICE_UMS columns, so those
            // runtime columns are appended after the restored ones.
            layoutManager.LoadLayout();
            COMBO_DATA_INIT();
        }
        /// <summary>
        /// Loads reference data in a fixed order: base codes, then departments, then grid rows. A
        /// failure at either query shows a message and returns, which also skips DATA_REFLASH, so
        /// the grid stays empty.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            StringBuilder sb = new StringBuilder();
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

            #region 기준데이터 가져오기

            // One query fetches the ITEMGRPT, ITEMGRPZ, ACCT_FG and SHIP_T groups together,
            // ordered by DISP_SQ then S_CD, so combo entries and added columns follow display
            // order.
            sb.Clear();
            sb.AppendLine("SELECT A.G_CD ");
            sb.AppendLine(",A.DISP_SQ ");
            sb.AppendLine(",A.L_CD ");
            sb.AppendLine(",A.M_CD ");
            sb.AppendLine(",A.S_CD ");
            sb.AppendLine(",A.KEY_CD ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            sb.AppendLine("WHERE A.G_CD IN ('ITEMGRPT' ,'ITEMGRPZ','ACCT_FG','SHIP_T'  ) ");
            sb.AppendLine("ORDER BY A.DISP_SQ , A.S_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            // A positive RTN_CODE is treated as success here and for every other service call in
            // this control.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtAllCode = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("기준데이터를 가져올 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 제품군 - 트립
            var itemgrpList = dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "ITEMGRPT").Select(s => s);
            // A blank first entry is added so that ItemIndex 0 means no filter. DATA_REFLASH adds
            // the L_CD condition only when ItemIndex is greater than 0.
            List<CBO_TYPE> itemgrpboxList = new List<CBO_TYPE>();
            itemgrpboxList.Add(new CBO_TYPE { Value = "", Text = "== 제품군 ==" });

            foreach (DataRow dr in itemgrpList)
            {
                // Value and Text are both S_CD, so the value later compared with I.L_CD in
                // DATA_REFLASH is the code itself.
                itemgrpboxList.Add(new CBO_TYPE { Value = dr["S_CD"].ToString(), Text = dr["S_CD"].ToString() });
            }

            CBO_ITEMGRP_S_CD.Properties.DataSource = itemgrpboxList;

            // SHIP_T codes whose KEY_CD starts with PRICE_UMS decide which of the thirty PRICE_UMS
            // columns the grid shows. A code with KEY_CD PRICE_UMS03 and S_CD X adds a column
            // bound to PRICE_UMS03 with caption X.
            if (dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("KEY_CD").StartsWith("PRICE_UMS")).Count() > 0)
            {
                foreach (DataRow dr in dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("KEY_CD").StartsWith("PRICE_UMS")))
                {
                    DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                    // FieldName must match a column alias in the DATA_REFLASH query (PRICE_UMS01
                    // to PRICE_UMS30), or the column has no data to bind to.
                    col.FieldName = string.Format("{0}", dr["KEY_CD"]);
                    col.Caption = string.Format("{0}", dr["S_CD"]);
                    col.Width = 80;
                    col.Visible = true;
                    // Using the current column count as VisibleIndex places each new column after
                    // every existing one, in the order the codes were returned.
                    col.VisibleIndex = masterView.Columns.Count;

                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Shows amounts with thousands separators and no decimals; the stored value
                    // keeps its own precision.
                    col.DisplayFormat.FormatString = "#,##0";
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                    masterView.Columns.Add(col);
                }
            }
            #endregion


            #region 부서 가져오기
            sb.Clear();
            // ISNULL turns missing names and codes into empty strings and a missing BASIC_YN into
            // 0, so the combo text is never null.
            sb.AppendLine("SELECT DEPT_CD ");
            sb.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            sb.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            sb.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            sb.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            sb.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department 0000 is left out of the combo, so it can never be the department whose
            // prices are loaded or copied.
            sb.AppendLine("WHERE DEPT_CD != '0000' ");
            sb.AppendLine("ORDER BY DEPT_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                // Clears the old table's rows before the reference is replaced with the new
                // result.
                dtDept.Clear();
                dtDept = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Unlike the ITEMGRPT combo, there is no blank entry. Until the user picks a
            // department, EditValue is empty and DATA_REFLASH matches DEPT_CD against an empty
            // string.
            List<CBO_TYPE> boxList = new List<CBO_TYPE>();
            foreach (DataRow dr in dtDept.AsEnumerable().Select(s => s))
            {
                boxList.Add(new CBO_TYPE { Value = dr["DEPT_CD"].ToString(), Text = dr["DEPT_NM"].ToString() });
            }
            CBO_DEPT_CON.Properties.DataSource = boxList;

            #endregion

            // Runs only when both reference queries succeed, so the first grid load follows the
            // combo and column setup.
            DATA_REFLASH();
        }
        /// <summary>
        /// Reloads the grid for the selected department with the current ITEMGRPT and search
        /// filters. Enter or F2 in the search box, the search button, a department change and every
        /// successful save or copy all lead here.
        /// </summary>
        private void DATA_REFLASH()
        {
            // Clearing first empties the table the grid is bound to, so if the query below fails
            // the grid shows no rows rather than stale ones.
            dtWorkSet.Clear();
            StringBuilder sb = new StringBuilder();

            sb.Clear();

            // MODE is 'Add' only when the joined price row has a null or zero IDID; otherwise it
            // starts blank, meaning unchanged. DATA_SAVE acts only on Add, Edit and Delete rows.
            sb.AppendLine("SELECT CASE WHEN ISNULL(A.IDID,0) = 0 THEN 'Add' ELSE '' END AS MODE ");
            sb.AppendLine(", ISNULL(A.IDID,0) AS IDID ");
            // IDID_ORG is the base-code row id that an inserted price row points to through
            // AS_BASE_TRIP_PRICE_DEPT.IDID_ORG.
            sb.AppendLine(", I.IDID AS IDID_ORG ");
            sb.AppendLine(", I.DISP_SQ ");
            sb.AppendLine(", A.DEPT_CD ");
            sb.AppendLine(", D.DEPT_NM ");
            sb.AppendLine(", I.L_CD ");
            sb.AppendLine(", I.M_CD ");
            sb.AppendLine(", I.S_CD ");
            sb.AppendLine(", A.PRICE_FG ");
            // ISNULL turns missing amounts into 0, so the grid and the save statements always see
            // numbers.
            sb.AppendLine(", ISNULL(A.PRICE_UM1   ,0) AS PRICE_UM1   ");
            sb.AppendLine(", ISNULL(A.PRICE_UM2   ,0) AS PRICE_UM2   ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS01 ,0) AS PRICE_UMS01 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS02 ,0) AS PRICE_UMS02 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS03 ,0) AS PRICE_UMS03 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS04 ,0) AS PRICE_UMS04 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS05 ,0) AS PRICE_UMS05 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS06 ,0) AS PRICE_UMS06 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS07 ,0) AS PRICE_UMS07 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS08 ,0) AS PRICE_UMS08 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS09 ,0) AS PRICE_UMS09 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS10 ,0) AS PRICE_UMS10 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS11 ,0) AS PRICE_UMS11 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS12 ,0) AS PRICE_UMS12 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS13 ,0) AS PRICE_UMS13 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS14 ,0) AS PRICE_UMS14 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS15 ,0) AS PRICE_UMS15 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS16 ,0) AS PRICE_UMS16 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS17 ,0) AS PRICE_UMS17 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS18 ,0) AS PRICE_UMS18 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS19 ,0) AS PRICE_UMS19 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS20 ,0) AS PRICE_UMS20 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS21 ,0) AS PRICE_UMS21 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS22 ,0) AS PRICE_UMS22 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS23 ,0) AS PRICE_UMS23 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS24 ,0) AS PRICE_UMS24 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS25 ,0) AS PRICE_UMS25 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS26 ,0) AS PRICE_UMS26 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS27 ,0) AS PRICE_UMS27 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS28 ,0) AS PRICE_UMS28 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS29 ,0) AS PRICE_UMS29 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS30 ,0) AS PRICE_UMS30 ");
            
            sb.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_CODE I (NOLOCK) ");
            // The inner join returns only TREAT items that already have a price row for some
            // department; items without one do not appear.
            sb.AppendLine("  INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_TRIP_PRICE_DEPT A (NOLOCK)  ON I.IDID = A.IDID_ORG ");
            sb.AppendLine("  LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK)  ON A.DEPT_CD = D.DEPT_CD ");
            sb.AppendLine("WHERE I.G_CD = 'TREAT' ");
            // Single quotes in the department code are doubled so the value stays inside the
            // N'...' literal.
            sb.AppendLine(" AND A.DEPT_CD = N'" + FUNC_STRING.nullToEmpty(CBO_DEPT_CON.EditValue).Replace("'", "''") + "' ");

            // ItemIndex 0 is the blank entry added in COMBO_DATA_INIT, so it adds no L_CD
            // condition.
            if (CBO_ITEMGRP_S_CD.ItemIndex > 0)
            {
                sb.AppendLine(string.Format(" AND I.L_CD = N'{0}' ", FUNC_STRING.nullToEmpty(CBO_ITEMGRP_S_CD.EditValue).Replace("'", "''")));
            }
            // The search text is matched as a substring against any of L_CD, M_CD or S_CD. Single
            // quotes are removed rather than doubled, so a search for O'K looks for OK.
            if (TXT_SEARCH.Text.Length > 0)
            {
                sb.AppendLine(" AND ( I.L_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sb.AppendLine(" OR    I.M_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sb.AppendLine(" OR    I.S_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sb.AppendLine(" ) ");
            }
            sb.AppendLine("ORDER BY I.DISP_SQ ,I.L_CD ,  I.M_CD , I.S_CD ");

            // The query result replaces dtWorkSet and is rebound to GRID. This also discards all
            // MODE marks left over from editing.
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            sb.Clear();
            sb = null;
        }

        private void DATA_SAVE()
        {
            // Stops with a message when no row is marked Add, Delete or Edit, so no empty batch is
            // sent.
            if (dtWorkSet.AsEnumerable().Where(w =>
                w.Field<string>("MODE") == "Add"
                || w.Field<string>("MODE") == "Delete"
                || w.Field<string>("MODE") == "Edit"
                ).Select(s => s).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // All statements for all marked rows go into one string and one DBQueryExcute call. An
            // error reported for the batch shows a message and leaves the grid and its marks as
            // they are.
            StringBuilder sb = new StringBuilder();
            sb.Clear();
            #region INSERT/DELETE FROM/UPDATE SET
            // Rows with a blank MODE are unchanged and produce no statement.
            foreach (DataRow dr in dtWorkSet.AsEnumerable().Where(w =>
                w.Field<string>("MODE") == "Add"
                || w.Field<string>("MODE") == "Delete"
                || w.Field<string>("MODE") == "Edit"
                ).Select(s => s))
            {
                // Delete and Edit address the price row by its own IDID. A Delete row with IDID 0
                // matches nothing.
                if (dr["MODE"].ToString() == "Delete")
                {
                    sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_TRIP_PRICE_DEPT ");
                    sb.AppendLine(string.Format("WHERE IDID = {0} ; ", dr["IDID"]));
                }
                else if (dr["MODE"].ToString() == "Edit")
                {
                    sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_TRIP_PRICE_DEPT ");
                    // PRICE_FG is written as a quoted string with single quotes doubled; the
                    // amounts are written unquoted after ConvertX.ToDecimal.
                    sb.AppendLine("SET PRICE_FG = '" + dr["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                    // Every Edit rewrites PRICE_FG and all thirty-two amount columns, not only the
                    // cell that changed.
                    sb.AppendLine(string.Format(" ,  PRICE_UM1=  {0} ", ConvertX.ToDecimal(dr["PRICE_UM1"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UM2 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UM2"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS01 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS01"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS02 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS02"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS03 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS03"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS04 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS04"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS05 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS05"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS06 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS06"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS07 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS07"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS08 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS08"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS09 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS09"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS10 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS10"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS11 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS11"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS12 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS12"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS13 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS13"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS14 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS14"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS15 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS15"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS16 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS16"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS17 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS17"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS18 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS18"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS19 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS19"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS20 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS20"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS21 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS21"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS22 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS22"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS23 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS23"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS24 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS24"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS25 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS25"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS26 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS26"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS27 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS27"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS28 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS28"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS29 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS29"])));
                    sb.AppendLine(string.Format(" ,  PRICE_UMS30 =  {0} ", ConvertX.ToDecimal(dr["PRICE_UMS30"])));
                    
                    // Each statement ends with a semicolon so that the batch runs as separate
                    // statements.
                    sb.AppendLine(string.Format("WHERE IDID = {0} ; ", dr["IDID"]));
                }
                else if (dr["MODE"].ToString() == "Add")
                {
                    // A new row takes IDID_ORG, DEPT_CD and PRICE_FG from the grid row; its IDID
                    // comes from the database, since the column list omits it.
                    sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_TRIP_PRICE_DEPT ");
                    sb.AppendLine("(IDID_ORG ");

                    sb.AppendLine(",DEPT_CD");
                    sb.AppendLine(",PRICE_FG");
                    sb.AppendLine(",PRICE_UM1");
                    sb.AppendLine(",PRICE_UM2");
                    sb.AppendLine(",PRICE_UMS01");
                    sb.AppendLine(",PRICE_UMS02");
                    sb.AppendLine(",PRICE_UMS03");
                    sb.AppendLine(",PRICE_UMS04");
                    sb.AppendLine(",PRICE_UMS05");
                    sb.AppendLine(",PRICE_UMS06");
                    sb.AppendLine(",PRICE_UMS07");
                    sb.AppendLine(",PRICE_UMS08");
                    sb.AppendLine(",PRICE_UMS09");
                    sb.AppendLine(",PRICE_UMS10");
                    sb.AppendLine(",PRICE_UMS11");
                    sb.AppendLine(",PRICE_UMS12");
                    sb.AppendLine(",PRICE_UMS13");
                    sb.AppendLine(",PRICE_UMS14");
                    sb.AppendLine(",PRICE_UMS15");
                    sb.AppendLine(",PRICE_UMS16");
                    sb.AppendLine(",PRICE_UMS17");
                    sb.AppendLine(",PRICE_UMS18");
                    sb.AppendLine(",PRICE_UMS19");
                    sb.AppendLine(",PRICE_UMS20");
                    sb.AppendLine(",PRICE_UMS21");
                    sb.AppendLine(",PRICE_UMS22");
                    sb.AppendLine(",PRICE_UMS23");
                    sb.AppendLine(",PRICE_UMS24");
                    sb.AppendLine(",PRICE_UMS25");
                    sb.AppendLine(",PRICE_UMS26");
                    sb.AppendLine(",PRICE_UMS27");
                    sb.AppendLine(",PRICE_UMS28");
                    sb.AppendLine(",PRICE_UMS29");
                    sb.AppendLine(",PRICE_UMS30");
                    sb.AppendLine(") VALUES ");
                    // IDID_ORG is written unquoted, so it must be a numeric base-code id.
                    sb.AppendLine(string.Format("( {0} ", dr["IDID_ORG"]));
                    sb.AppendLine(" ,'" + dr["DEPT_CD"].ToString().Replace("'", "''") + "' ");
                    sb.AppendLine(" ,'" + dr["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UM1"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UM2"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS01"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS02"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS03"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS04"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS05"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS06"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS07"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS08"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS09"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS10"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS11"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS12"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS13"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS14"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS15"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS16"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS17"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS18"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS19"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS20"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS21"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS22"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS23"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS24"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS25"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS26"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS27"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS28"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS29"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS30"])));
                    sb.AppendLine(");");
                }
            }
            #endregion
            // The whole batch is sent at once; a positive RTN_CODE means success.
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading after success resets MODE on every row, so a second save right away
                // reports no changes.
                DATA_REFLASH();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}: {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the grid as it appears on screen to an .xlsx file in the Downloads folder and
        /// opens it. Any exception, from naming through opening, is caught and shown in a message
        /// box.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string baseText = "";
                // 1) 탭(문서) 제목 시도
                var cap = this.Parent as DevExpress.XtraBars.Docking2010.DocumentContainer;
                // When the control sits inside a docking document container, the document caption
                // names the file; otherwise the class name is used.
                if (cap != null)
                    baseText = cap.Document.Caption;
                else
                    baseText = this.GetType().Name ?? "";



                // Every character that Path.GetInvalidFileNameChars reports is replaced with '-',
                // so a caption such as A/B becomes A-B.
                string safe = baseText;
                foreach (var ch in Path.GetInvalidFileNameChars())
                    safe = safe.Replace(ch, '-');

                // The timestamp format yyMMdd HHmmss adds twelve digits and a space after the
                // name, so repeated exports get different file names unless they fall within the
                // same second.
                string path = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", safe, DateTime.Now));
                // WYSIWYG export keeps the grid's visible columns, captions and display formats
                // such as #,##0.
                var opt = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = safe
                };

                // The file is fully written before it is opened.
                GRID.ExportToXlsx(path, opt);

                // The path is handed to Process.Start, which opens the file with whatever
                // application the system links to .xlsx.
                Process.Start(path);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores the current column layout under the type-name key that Load restores.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }
        /// <summary>
        /// Brings masterView back to its layout without the saved customization.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// Marks an unchanged or Delete row as Edit when any of its cells other than MODE changes.
        /// Add and Edit rows keep their mode, so an edited new row is still inserted.
        /// </summary>
        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changes to MODE itself are skipped. Without this, the SetRowCellValue below would
            // raise the event again for MODE.
            if (e.Column.FieldName == "MODE") return;
            // Negative row handles are not data rows, so there is nothing to mark.
            if (e.RowHandle < 0)
            {
                return;
            }
            else
            {
                // A null MODE is read as an empty string, so it is handled like an unchanged row.
                string mode = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

                // A Delete row that is edited again becomes Edit, so DATA_SAVE updates the row
                // instead of deleting it.
                if (mode == "" || mode == "Delete")
                {
                    masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
                }
            }
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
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
        /// Enter and F2 both run the search with the current text and filters.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Checks that a department is chosen and asks for confirmation when rows or filters are
        /// present, then replaces that department's prices with the standard ones.
        /// </summary>
        private void BTN_COPY_Click(object sender, EventArgs e)
        {
            // Without a department, COPY_FROM_STD would delete and insert rows under an empty
            // DEPT_CD, so copying stops here.
            if (FUNC_STRING.nullToEmpty(CBO_DEPT_CON.EditValue) == "")
            {
                XtraMessageBox.Show("담당부서를 선택하고 표준에서 복사하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Confirmation is also asked when a filter is set, because a filtered grid can look
            // empty while the department still has rows that the copy would delete.
            if (dtWorkSet.Rows.Count > 0 || CBO_ITEMGRP_S_CD.ItemIndex > 0 || TXT_SEARCH.Text.Length > 0)
            {
                // Only an explicit No cancels; Yes goes on to the copy.
                if (DialogResult.No == XtraMessageBox.Show("부서별 단가표가 있습니다.삭제하고 복사하겠습니까?", "확인", MessageBoxButtons.YesNo))
                {
                    return;
                }
            }

            COPY_FROM_STD();
        }

        /// <summary>
        /// Reads all standard TREAT prices, then sends one batch that deletes every row of the
        /// selected department and inserts a copy of each standard row under that department. The
        /// ITEMGRPT and search filters are not applied, so the whole department is replaced.
        /// </summary>
        private void COPY_FROM_STD()
        {
            DataTable dtWork = new DataTable();

            StringBuilder sb = new StringBuilder();

            sb.Clear();
            // MODE is the constant 'Add' for every row, so the filter in the loop below selects
            // all rows.
            sb.AppendLine("SELECT 'Add' AS MODE ");
            sb.AppendLine(", ISNULL(A.IDID,0) AS IDID ");
            sb.AppendLine(", I.IDID AS IDID_ORG ");
            sb.AppendLine(", I.DISP_SQ ");
            // The selected department code is put into each result row as a literal, with single
            // quotes doubled, and is then copied into each INSERT.
            sb.AppendLine(", '" + FUNC_STRING.nullToEmpty(CBO_DEPT_CON.EditValue).Replace("'", "''") + "' AS DEPT_CD ");
            sb.AppendLine(", I.L_CD ");
            sb.AppendLine(", I.M_CD ");
            sb.AppendLine(", I.S_CD ");
            sb.AppendLine(", A.PRICE_FG ");
            sb.AppendLine(", ISNULL(A.PRICE_UM1   ,0) AS PRICE_UM1   ");
            sb.AppendLine(", ISNULL(A.PRICE_UM2   ,0) AS PRICE_UM2   ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS01 ,0) AS PRICE_UMS01 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS02 ,0) AS PRICE_UMS02 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS03 ,0) AS PRICE_UMS03 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS04 ,0) AS PRICE_UMS04 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS05 ,0) AS PRICE_UMS05 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS06 ,0) AS PRICE_UMS06 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS07 ,0) AS PRICE_UMS07 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS08 ,0) AS PRICE_UMS08 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS09 ,0) AS PRICE_UMS09 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS10 ,0) AS PRICE_UMS10 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS11 ,0) AS PRICE_UMS11 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS12 ,0) AS PRICE_UMS12 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS13 ,0) AS PRICE_UMS13 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS14 ,0) AS PRICE_UMS14 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS15 ,0) AS PRICE_UMS15 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS16 ,0) AS PRICE_UMS16 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS17 ,0) AS PRICE_UMS17 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS18 ,0) AS PRICE_UMS18 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS19 ,0) AS PRICE_UMS19 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS20 ,0) AS PRICE_UMS20 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS21 ,0) AS PRICE_UMS21 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS22 ,0) AS PRICE_UMS22 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS23 ,0) AS PRICE_UMS23 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS24 ,0) AS PRICE_UMS24 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS25 ,0) AS PRICE_UMS25 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS26 ,0) AS PRICE_UMS26 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS27 ,0) AS PRICE_UMS27 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS28 ,0) AS PRICE_UMS28 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS29 ,0) AS PRICE_UMS29 ");
            sb.AppendLine(", ISNULL(A.PRICE_UMS30 ,0) AS PRICE_UMS30 ");

            sb.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_CODE I (NOLOCK) ");
            // This query reads the standard table AS_BASE_TRIP_PRICE, not the department table
            // that DATA_REFLASH reads.
            sb.AppendLine("  INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_TRIP_PRICE A (NOLOCK)  ON I.IDID = A.IDID_ORG ");
            sb.AppendLine("WHERE I.G_CD = 'TREAT' ");
            
            sb.AppendLine("ORDER BY I.DISP_SQ ,I.L_CD ,  I.M_CD , I.S_CD ");

            // If this read fails, nothing is deleted or inserted, because the method returns
            // before the write batch is built.
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                // The copy works on this local table, not on dtWorkSet, so unsaved grid edits play
                // no part and are lost at the reload after success.
                dtWork = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            sb.Clear();
            // The DELETE comes first in the same batch so the inserts that follow do not sit
            // beside the department's old rows. If the standard query returns no rows, the batch
            // only deletes.
            sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_TRIP_PRICE_DEPT WHERE DEPT_CD = '" + FUNC_STRING.nullToEmpty(CBO_DEPT_CON.EditValue).Replace("'", "''") + "' ; ");
            #region INSERT/DELETE FROM/UPDATE SET
            // The IDID of each standard row is read but not written; each inserted row gets its
            // own IDID from the database.
            foreach (DataRow dr in dtWork.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" ).Select(s => s))
            {
                if (dr["MODE"].ToString() == "Add")
                {
                    sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_TRIP_PRICE_DEPT ");
                    sb.AppendLine("(IDID_ORG ");

                    sb.AppendLine(",DEPT_CD");
                    sb.AppendLine(",PRICE_FG");
                    sb.AppendLine(",PRICE_UM1");
                    sb.AppendLine(",PRICE_UM2");
                    sb.AppendLine(",PRICE_UMS01");
                    sb.AppendLine(",PRICE_UMS02");
                    sb.AppendLine(",PRICE_UMS03");
                    sb.AppendLine(",PRICE_UMS04");
                    sb.AppendLine(",PRICE_UMS05");
                    sb.AppendLine(",PRICE_UMS06");
                    sb.AppendLine(",PRICE_UMS07");
                    sb.AppendLine(",PRICE_UMS08");
                    sb.AppendLine(",PRICE_UMS09");
                    sb.AppendLine(",PRICE_UMS10");
                    sb.AppendLine(",PRICE_UMS11");
                    sb.AppendLine(",PRICE_UMS12");
                    sb.AppendLine(",PRICE_UMS13");
                    sb.AppendLine(",PRICE_UMS14");
                    sb.AppendLine(",PRICE_UMS15");
                    sb.AppendLine(",PRICE_UMS16");
                    sb.AppendLine(",PRICE_UMS17");
                    sb.AppendLine(",PRICE_UMS18");
                    sb.AppendLine(",PRICE_UMS19");
                    sb.AppendLine(",PRICE_UMS20");
                    sb.AppendLine(",PRICE_UMS21");
                    sb.AppendLine(",PRICE_UMS22");
                    sb.AppendLine(",PRICE_UMS23");
                    sb.AppendLine(",PRICE_UMS24");
                    sb.AppendLine(",PRICE_UMS25");
                    sb.AppendLine(",PRICE_UMS26");
                    sb.AppendLine(",PRICE_UMS27");
                    sb.AppendLine(",PRICE_UMS28");
                    sb.AppendLine(",PRICE_UMS29");
                    sb.AppendLine(",PRICE_UMS30");
                    sb.AppendLine(") VALUES ");
                    // IDID_ORG links the new department row to the same base-code item as the
                    // standard row it was copied from.
                    sb.AppendLine(string.Format("( {0} ", dr["IDID_ORG"]));
                    sb.AppendLine(" ,'" + dr["DEPT_CD"].ToString().Replace("'", "''") + "' ");
                    sb.AppendLine(" ,'" + dr["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UM1"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UM2"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS01"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS02"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS03"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS04"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS05"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS06"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS07"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS08"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS09"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS10"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS11"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS12"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS13"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS14"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS15"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS16"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS17"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS18"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS19"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS20"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS21"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS22"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS23"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS24"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS25"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS26"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS27"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS28"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS29"])));
                    sb.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(dr["PRICE_UMS30"])));
                    sb.AppendLine(");");
                }
            }
            #endregion

            // The delete and all inserts are sent as one string in a single call.
            rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading shows the copied rows under the selected department, with blank MODE
                // because they now have IDIDs.
                DATA_REFLASH();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            sb.Clear();
            sb = null;
        }

        /// <summary>
        /// Changing the department reloads the grid at once; the ITEMGRPT and search filters are
        /// kept.
        /// </summary>
        private void CBO_DEPT_CON_SelectedIndexChanged(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
    }
}
