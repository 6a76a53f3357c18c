/*
 * Shows every TREAT base code joined to its repair price row in an editable grid and writes priced
 * rows back through a SOAP service. Load builds the service client from the user's SOAP URL,
 * restores the saved grid layout and calls COMBO_DATA_INIT, which reads base codes, fills the
 * product-group lookup, appends one price column per PRICE_UMS code and then calls DATA_REFLASH.
 * dtWorkSet is the shared state: DATA_REFLASH replaces it and binds it to GRID,
 * masterView_CellValueChanged marks edited rows in its MODE column, and DATA_SAVE turns those
 * marks into one batch of SQL before reloading. Nothing works before Load, since proxyService and
 * dtWorkSet are created there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraPrinting;

namespace bririTro.UX_ASCOSTEL
{
    public partial class BASE_REPAIR_PRICE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load; every read and write in this control goes through it, so calling any
        /// data method before Load has run would use a null client.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Bound to GRID. DATA_REFLASH swaps in a new table on every successful query, so a
        /// reference taken earlier stops tracking the grid. Its MODE column ('Add', '' or 'Edit')
        /// decides what DATA_SAVE writes.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Supplies the SOAP endpoint and INFDB_NAME, which is pasted as the database prefix into
        /// every SQL statement here.
        /// </summary>
        public TB_COM_USER userInfo;
        /// <summary>
        /// Holds the ITEMGRPT, ITEMGRPZ, ACCT_FG and SHIP_T base code rows read once in
        /// COMBO_DATA_INIT; it feeds the lookup and the extra price columns.
        /// </summary>
        private DataTable dtAllCode;

        /// <summary>
        /// Keyed by this control's type name; LoadLayout, SaveLayout and ResetLayout all act on
        /// masterView through this one instance.
        /// </summary>
        private GridLayoutManager layoutManager;

        /// <summary>
        /// Only stores the user info; the service client, tables and grid data are set up later in
        /// the Load handler.
        /// </summary>
        public BASE_REPAIR_PRICE(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }
        /// <summary>
        /// 프로그램 로드
        /// </summary>
        private void BASE_REPAIR_PRICE_Load(object sender, EventArgs e)
        {
            proxyService = new bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The generated client keeps its binding but is pointed at the per-user address, so
            // each user's server is reached with the same code.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // GetType().Name is never null, so the key is the runtime type name; a subclass would
            // get a layout key of its own.
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");
            dtWorkSet = new DataTable();
            dtAllCode = new DataTable();

            // Runs before COMBO_DATA_INIT, so at this moment only the designer columns exist; the
            // PRICE_UMS columns are added afterwards.
            layoutManager.LoadLayout();

            // 콤보박스 셋팅.
            COMBO_DATA_INIT();
        }

        /// <summary>
        /// 공통코드 가져오기
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            // One query fetches all four code groups at once; the ORDER BY fixes both the lookup
            // item order and the left-to-right order of the added price columns.
            StringBuilder strSql = new StringBuilder();
            RTNSQL rtnSQL = new RTNSQL();
            strSql.Clear();
            strSql.AppendLine("SELECT A.G_CD ");
            strSql.AppendLine(",A.DISP_SQ ");
            strSql.AppendLine(",A.L_CD ");
            strSql.AppendLine(",A.M_CD ");
            strSql.AppendLine(",A.S_CD ");
            strSql.AppendLine(",A.KEY_CD ");
            strSql.AppendLine("FROM " + this.userInfo.INFDB_NAME + @"..AS_BASE_CODE A (NOLOCK) ");
            strSql.AppendLine(@"WHERE A.G_CD IN ('ITEMGRPT' ,'ITEMGRPZ','ACCT_FG','SHIP_T' ) ");
            strSql.AppendLine("ORDER BY A.DISP_SQ , A.S_CD ");

            // Success is judged only by RTN_CODE being positive; the same rule is used for every
            // service call in this control.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strSql.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtAllCode = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                // Returning here leaves the lookup empty and skips DATA_REFLASH, so the grid stays
                // unbound until the user presses search.
                DevExpress.XtraEditors.XtraMessageBox.Show("기준데이터를 가져올 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            };

            var rows = dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "ITEMGRPT").Select(s => s);

            var cboSource = new List<CBO_TYPE>();
            // The placeholder sits at index 0 with an empty value; DATA_REFLASH filters only when
            // ItemIndex is above 0, so picking it means no product-group filter.
            cboSource.Add(new CBO_TYPE { Value = "", Text = "== 제품군 ==" });
            foreach (DataRow row in rows)
            {
                // Value and Text are both S_CD, and DATA_REFLASH compares the chosen value against
                // I.L_CD of the TREAT rows.
                cboSource.Add(new CBO_TYPE { Value = row["S_CD"].ToString() , Text = row["S_CD"].ToString() });
            }
            CBO_ITEMGRP_S_CD.Properties.DataSource = cboSource;

            //그리드 컬럼지정
            if( dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "SHIP_T"  && w.Field<string>("KEY_CD").StartsWith("PRICE_UMS") ).Count() > 0)
            {
                // Each SHIP_T row whose KEY_CD starts with PRICE_UMS becomes a column whose
                // FieldName is KEY_CD, so it binds to the matching alias in DATA_REFLASH; e.g.
                // KEY_CD PRICE_UMS03 shows the PRICE_UMS03 value under the row's S_CD caption. A
                // KEY_CD outside PRICE_UMS01 to PRICE_UMS40 matches no query column.
                foreach (DataRow row in dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("KEY_CD").StartsWith("PRICE_UMS") ))
                {
                    DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                    column.FieldName = string.Format("{0}", row["KEY_CD"]);
                    column.Caption = string.Format("{0}", row["S_CD"]);
                    column.Width = 80;
                    column.Visible = true;
                    // Count is read before Add, so each new column goes after all existing ones:
                    // with the 11 designer columns the first added column gets 11, the next 12.
                    column.VisibleIndex = masterView.Columns.Count;
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // n0 shows thousands separators and no decimals, matching the #,##0 format of
                    // the designer price columns.
                    column.DisplayFormat.FormatString = "n0";
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    masterView.Columns.Add(column);
                }
            }

            // The first grid load happens here, after the dynamic columns exist, so their cells
            // bind straight away.
            DATA_REFLASH();
        }

        /// <summary>
        /// 데이터 가져오기
        /// </summary>
        private void DATA_REFLASH()
        {
            // Clearing the bound table first means a failed query below leaves an empty grid
            // instead of stale rows.
            dtWorkSet.Clear();

            StringBuilder strSql = new StringBuilder();
            strSql.Clear();
            // A TREAT code with no price row comes back with IDID 0 and MODE 'Add'; one that has a
            // price row gets ''. DATA_SAVE relies on this to choose INSERT or UPDATE.
            strSql.AppendLine(@"SELECT CASE WHEN ISNULL(A.IDID,0) = 0 THEN 'Add' ELSE '' END AS MODE ");
            strSql.AppendLine(@", ISNULL(A.IDID,0) AS IDID ");
            // The base code's own key, used as IDID_ORG when a new price row is inserted.
            strSql.AppendLine(@", I.IDID AS IDID_ORG ");
            strSql.AppendLine(@", I.DISP_SQ ");
            strSql.AppendLine(@", I.L_CD ");
            strSql.AppendLine(@", I.M_CD ");
            strSql.AppendLine(@", I.S_CD ");
            strSql.AppendLine(@", A.PRICE_FG ");
            // ISNULL turns the missing prices of unpriced codes into 0, so the grid and the save
            // step always see numbers.
            strSql.AppendLine(@", ISNULL(A.PRICE_UM1   ,0) AS PRICE_UM1    "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UM2   ,0) AS PRICE_UM2    "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS01 ,0) AS PRICE_UMS01 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS02 ,0) AS PRICE_UMS02 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS03 ,0) AS PRICE_UMS03 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS04 ,0) AS PRICE_UMS04 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS05 ,0) AS PRICE_UMS05 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS06 ,0) AS PRICE_UMS06 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS07 ,0) AS PRICE_UMS07 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS08 ,0) AS PRICE_UMS08 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS09 ,0) AS PRICE_UMS09 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS10 ,0) AS PRICE_UMS10 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS11 ,0) AS PRICE_UMS11 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS12 ,0) AS PRICE_UMS12 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS13 ,0) AS PRICE_UMS13 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS14 ,0) AS PRICE_UMS14 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS15 ,0) AS PRICE_UMS15 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS16 ,0) AS PRICE_UMS16 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS17 ,0) AS PRICE_UMS17 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS18 ,0) AS PRICE_UMS18 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS19 ,0) AS PRICE_UMS19 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS20 ,0) AS PRICE_UMS20 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS21 ,0) AS PRICE_UMS21 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS22 ,0) AS PRICE_UMS22 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS23 ,0) AS PRICE_UMS23 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS24 ,0) AS PRICE_UMS24 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS25 ,0) AS PRICE_UMS25 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS26 ,0) AS PRICE_UMS26 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS27 ,0) AS PRICE_UMS27 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS28 ,0) AS PRICE_UMS28 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS29 ,0) AS PRICE_UMS29 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS30 ,0) AS PRICE_UMS30 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS31 ,0) AS PRICE_UMS31 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS32 ,0) AS PRICE_UMS32 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS33 ,0) AS PRICE_UMS33 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS34 ,0) AS PRICE_UMS34 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS35 ,0) AS PRICE_UMS35 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS36 ,0) AS PRICE_UMS36 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS37 ,0) AS PRICE_UMS37 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS38 ,0) AS PRICE_UMS38 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS39 ,0) AS PRICE_UMS39 "); 
            strSql.AppendLine(@", ISNULL(A.PRICE_UMS40 ,0) AS PRICE_UMS40 "); 

            // LEFT JOIN keeps every TREAT code even without a price row; if two price rows shared
            // one IDID_ORG, that code would be listed twice.
            strSql.AppendLine("FROM  " + this.userInfo.INFDB_NAME + @".dbo.AS_BASE_CODE I (NOLOCK) ");
            strSql.AppendLine(@"LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + @".dbo.AS_BASE_REPAIR_PRICE A (NOLOCK) " );
            strSql.AppendLine(@" ON I.IDID = A.IDID_ORG " );

            strSql.AppendLine(@"WHERE I.G_CD = 'TREAT' ");
            // ItemIndex is 0 for the placeholder and -1 when nothing is chosen; both skip the
            // filter.
            if(CBO_ITEMGRP_S_CD.ItemIndex > 0)
            {
                // Single quotes are doubled so the value stays one N'' literal.
                strSql.AppendLine(string.Format(" AND I.L_CD = N'{0}' ", Convert.ToString(CBO_ITEMGRP_S_CD.EditValue).Replace("'", "''")));
            } 

            if (TXT_SEARCH.Text.Length > 0)
            {
                // The text is matched as a substring of L_CD, M_CD or S_CD; single quotes are
                // removed, so e.g. searching O'Ring looks for ORing.
                strSql.AppendLine(@" AND ( I.L_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + @"%' ");
                strSql.AppendLine(@" OR    I.M_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + @"%' ");
                strSql.AppendLine(@" OR    I.S_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + @"%' ");
                strSql.AppendLine(@" ) ");
            }

            // Rows follow the base code display order first, then the three code levels.
            strSql.AppendLine(@"ORDER BY I.DISP_SQ ,I.L_CD ,  I.M_CD , I.S_CD ");


            RTNSQL rtnSQL = new RTNSQL();

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strSql.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                // The new table replaces dtWorkSet and is rebound, so any unsaved MODE marks and
                // edits in the old table are discarded.
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
            }
            else
            {
                // Shows code, message and detail from the service; dtWorkSet stays the empty table
                // cleared above.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL),
                    "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            };

            strSql.Clear();
            strSql = null;
        }


        /// <summary>
        /// 자료 저장하기
        /// </summary>
        private void DATA_SAVE()
        {
            // Counts rows waiting to be written. Every unpriced code loads with MODE 'Add', so
            // this is already true right after a load that lists any unpriced code, even with no
            // user edits.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit").Select(s => s).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            };

            StringBuilder strSql = new StringBuilder();
            strSql.Clear();

            RTNSQL rtnSQL = new RTNSQL();

            // All statements for all marked rows are appended to one string and sent in a single
            // call below; an 'Add' row is inserted whether or not its cells were edited.
            foreach (DataRow row in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit").Select(s => s))
            {
                if (row["MODE"].ToString() == "Delete")
                {
                    //기존 입력된 항목 삭제
                    strSql.AppendLine("DELETE FROM " + this.userInfo.INFDB_NAME + @".dbo.AS_BASE_REPAIR_PRICE ");
                    // IDID here is the price row key read in DATA_REFLASH.
                    strSql.AppendLine(string.Format("WHERE IDID = {0} ; ", row["IDID"]));
                }
                else if (row["MODE"].ToString() == "Edit")
                {
                    //기존 입력된 항목 업데이트
                    strSql.AppendLine("UPDATE " + this.userInfo.INFDB_NAME + @".dbo.AS_BASE_REPAIR_PRICE ");
                    // DBNull.ToString() gives an empty string, so a row whose VAT flag was never
                    // chosen is written as '' rather than NULL.
                    strSql.AppendLine("SET PRICE_FG = '" + row["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                    // Each price is run through ConvertX.ToDecimal and written as a bare number
                    // literal.
                    strSql.AppendLine(string.Format(" ,  PRICE_UM1    =   {0} ", ConvertX.ToDecimal(row["PRICE_UM1"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UM2    =   {0} ", ConvertX.ToDecimal(row["PRICE_UM2"])));

                    strSql.AppendLine(string.Format(" ,  PRICE_UMS01 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS01"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS02 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS02"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS03 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS03"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS04 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS04"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS05 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS05"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS06 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS06"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS07 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS07"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS08 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS08"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS09 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS09"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS10 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS10"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS11 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS11"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS12 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS12"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS13 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS13"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS14 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS14"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS15 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS15"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS16 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS16"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS17 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS17"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS18 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS18"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS19 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS19"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS20 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS20"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS21 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS21"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS22 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS22"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS23 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS23"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS24 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS24"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS25 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS25"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS26 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS26"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS27 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS27"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS28 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS28"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS29 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS29"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS30 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS30"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS31 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS31"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS32 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS32"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS33 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS33"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS34 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS34"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS35 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS35"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS36 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS36"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS37 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS37"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS38 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS38"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS39 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS39"])));
                    strSql.AppendLine(string.Format(" ,  PRICE_UMS40 =   {0} ", ConvertX.ToDecimal(row["PRICE_UMS40"])));
                    // Edit rows come only from rows loaded with MODE '', which always had a
                    // non-zero IDID from the join.
                    strSql.AppendLine(string.Format("WHERE IDID = {0} ; ", row["IDID"]));
                }
                else if (row["MODE"].ToString() == "Add")
                {
                    //신규 항목 추가
                    strSql.AppendLine("INSERT INTO " + this.userInfo.INFDB_NAME + @".dbo.AS_BASE_REPAIR_PRICE ");
                    // IDID is left out of the column list; after saving, DATA_REFLASH reads it
                    // back through the join on IDID_ORG.
                    strSql.AppendLine("(IDID_ORG ");
                    strSql.AppendLine(",PRICE_FG");
                    strSql.AppendLine(",PRICE_UM1");
                    strSql.AppendLine(",PRICE_UM2");
                    strSql.AppendLine(",PRICE_UMS01");
                    strSql.AppendLine(",PRICE_UMS02");
                    strSql.AppendLine(",PRICE_UMS03");
                    strSql.AppendLine(",PRICE_UMS04");
                    strSql.AppendLine(",PRICE_UMS05");
                    strSql.AppendLine(",PRICE_UMS06");
                    strSql.AppendLine(",PRICE_UMS07");
                    strSql.AppendLine(",PRICE_UMS08");
                    strSql.AppendLine(",PRICE_UMS09");
                    strSql.AppendLine(",PRICE_UMS10");
                    strSql.AppendLine(",PRICE_UMS11");
                    strSql.AppendLine(",PRICE_UMS12");
                    strSql.AppendLine(",PRICE_UMS13");
                    strSql.AppendLine(",PRICE_UMS14");
                    strSql.AppendLine(",PRICE_UMS15");
                    strSql.AppendLine(",PRICE_UMS16");
                    strSql.AppendLine(",PRICE_UMS17");
                    strSql.AppendLine(",PRICE_UMS18");
                    strSql.AppendLine(",PRICE_UMS19");
                    strSql.AppendLine(",PRICE_UMS20");
                    strSql.AppendLine(",PRICE_UMS21");
                    strSql.AppendLine(",PRICE_UMS22");
                    strSql.AppendLine(",PRICE_UMS23");
                    strSql.AppendLine(",PRICE_UMS24");
                    strSql.AppendLine(",PRICE_UMS25");
                    strSql.AppendLine(",PRICE_UMS26");
                    strSql.AppendLine(",PRICE_UMS27");
                    strSql.AppendLine(",PRICE_UMS28");
                    strSql.AppendLine(",PRICE_UMS29");
                    strSql.AppendLine(",PRICE_UMS30");
                    strSql.AppendLine(",PRICE_UMS31");
                    strSql.AppendLine(",PRICE_UMS32");
                    strSql.AppendLine(",PRICE_UMS33");
                    strSql.AppendLine(",PRICE_UMS34");
                    strSql.AppendLine(",PRICE_UMS35");
                    strSql.AppendLine(",PRICE_UMS36");
                    strSql.AppendLine(",PRICE_UMS37");
                    strSql.AppendLine(",PRICE_UMS38");
                    strSql.AppendLine(",PRICE_UMS39");
                    strSql.AppendLine(",PRICE_UMS40");
                    strSql.AppendLine(") VALUES ");
                    // IDID_ORG is the base code key from the query, written unquoted as a number.
                    strSql.AppendLine(string.Format("( {0} ", row["IDID_ORG"]));
                    strSql.AppendLine(" ,'" + row["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UM1"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UM2"])));

                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS01"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS02"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS03"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS04"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS05"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS06"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS07"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS08"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS09"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS10"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS11"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS12"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS13"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS14"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS15"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS16"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS17"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS18"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS19"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS20"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS21"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS22"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS23"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS24"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS25"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS26"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS27"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS28"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS29"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS30"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS31"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS32"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS33"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS34"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS35"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS36"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS37"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS38"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS39"])));
                    strSql.AppendLine(string.Format(" , {0} ", ConvertX.ToDecimal(row["PRICE_UMS40"])));
                    strSql.AppendLine(");");

                }
            }

            // The whole batch goes in one round trip; success is judged only by RTN_CODE.
            rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), strSql.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading re-runs the join, so freshly inserted rows now come back with their
                // IDID and MODE ''.
                DATA_REFLASH();
            }else
            {
                // On failure dtWorkSet is not reloaded, so the MODE marks and edits remain and the
                // save can be retried.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL)
                    );
            };
        }

        /// <summary>
        /// Excel로 보내기
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string caption = "";
                // When hosted as a docked document its caption names the file; otherwise the type
                // name is used.
                var docContainer = this.Parent as DevExpress.XtraBars.Docking2010.DocumentContainer;
                if (docContainer != null)
                {
                    caption = docContainer.Document.Caption;
                }
                else
                {
                    caption = this.GetType().Name ?? "";
                }

                var fname = caption;
                // Every character that is invalid in a file name becomes '-', so a caption like
                // A/B gives A-B.
                var invalids = Path.GetInvalidFileNameChars();
                foreach (var character in invalids)
                {
                    fname = fname.Replace(character, '-');
                }
                // The file goes to the user's Downloads folder as the caption followed by a
                // six-digit date, a space and a six-digit time, so exports a second apart get
                // different names.
                var filename = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", fname, DateTime.Now));
                var options = new XlsxExportOptionsEx()
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = fname
                };

                // WYSIWYG export writes the grid as shown, including the added price columns and
                // the computed row numbers.
                this.GRID.ExportToXlsx(filename, options);
                // Opens the file with whatever program is registered for .xlsx; a failure here is
                // reported by the same catch as a failed export.
                System.Diagnostics.Process.Start(filename);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 현재 그리드 상태 저장
        /// </summary>
        private void GRID_SAVE()
        {
            // Writes the current column layout under the key chosen in Load, so LoadLayout
            // restores it on the next load.
            this.layoutManager.SaveLayout();
        }

        /// <summary>
        /// 사용자가 지정한 설정 파일을 지우고 원래대로 복귀
        /// </summary>
        private void GRID_CLEAR()
        {
            // Drops the user's stored layout through the same manager instance.
            this.layoutManager.ResetLayout();
        }
        /// <summary>
        /// Marks a row for saving when any of its cells changes.
        /// </summary>
        private void masterView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Skipping MODE stops the SetRowCellValue below from re-entering this handler, and
            // negative handles are not data rows.
            if( e.Column.FieldName == "MODE" || e.RowHandle <0 ) { return; };
            string mode = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";
            // '' and 'Delete' become 'Edit'; 'Add' is kept so a new row is still inserted, and
            // 'Edit' needs no change.
            if (mode == "" || mode == "Delete")
            {
                masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        #region ===================================== Event Area Start ========================================
        /// <summary>
        /// Re-queries with the current product group and search text.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// Writes all marked rows, then reloads on success.
        /// </summary>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        /// <summary>
        /// Enter or F2 in the search box runs the same query as the search button.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                this.DATA_REFLASH();
            };
        }



        #endregion =====================================  Event Area End  =========================================

        /// <summary>
        /// Supplies the unbound NUM column, which is not part of dtWorkSet and so never reaches the
        /// save SQL.
        /// </summary>
        private void masterView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "NUM" && e.IsGetData)
            {

                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The number is the row's on-screen position plus one, recomputed on each request,
                // so after sorting or filtering the top visible row still shows 1.
                e.Value = view.GetVisibleIndex(view.GetRowHandle(e.ListSourceRowIndex)) + 1;
            }
        }
    }

}
