/*
 * A user control that lists every base code of group TREAT in a grid, each joined to its trip
 * price row when one exists, and writes price edits back through a SOAP service. Load points the
 * service client at the user's URL and restores the grid layout. It then reads lookup codes to
 * fill the item-group combo and to add one numeric column per SHIP_T code whose KEY_CD starts with
 * PRICE_UMS, and finally queries the grid rows. Each row carries a MODE flag: the query sets it,
 * cell edits change it, and DATA_SAVE turns every flagged row into SQL sent in a single call. The
 * grid can also be exported to xlsx or shown as a print preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_ZALTADOR
{
    public partial class BASE_TRIP_PRICE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load, not in the constructor, so every query and save method here depends on
        /// Load having run first.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Rows bound to the grid. Each successful DATA_REFLASH replaces this table, and DATA_SAVE
        /// reads the MODE flags from it.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Supplies the SOAP URL and INFDB_NAME, and INFDB_NAME is pasted as the database prefix
        /// into every SQL string below.
        /// </summary>
        public TB_COM_USER userInfo = null;


        /// <summary>
        /// Filled once by COMBO_DATA_INIT and then filtered in memory by G_CD, so further lookups
        /// need no extra service calls.
        /// </summary>
        DataTable dtAllCode;     // 모든 코드

        /// <summary>
        /// Bound to masterView and keyed by the control's type name; GRID_SAVE and GRID_CLEAR go
        /// through it.
        /// </summary>
        GridLayoutManager layoutManager;


        /// <summary>
        /// Only stores the user; the service client, tables and layout are created later in Load.
        /// </summary>
        public BASE_TRIP_PRICE(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }
        /// <summary>
        /// The order of steps matters: the proxy must exist before COMBO_DATA_INIT queries through
        /// it, and both tables must exist before DATA_REFLASH calls Clear.
        /// </summary>
        private void BASE_TRIP_PRICE_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces whatever endpoint the client was built with, so all calls go to the URL
            // stored on the user.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");

            // Starts empty so the Clear at the top of DATA_REFLASH has a table to act on if the
            // lookup query fails.
            dtWorkSet = new DataTable();
            dtAllCode = new DataTable();
            layoutManager.LoadLayout();

            // COMBO_DATA_INIT ends by calling DATA_REFLASH, so the first grid load happens here.
            COMBO_DATA_INIT();
        }
        /// <summary>
        /// Loads the lookup codes, builds the item-group combo and the dynamic price columns, then
        /// loads the grid. If the lookup fails, it stops before all three.
        /// </summary>
        void COMBO_DATA_INIT()
        {
            StringBuilder _sbSQL = new StringBuilder();
            RTNSQL _RTNSQL = new RTNSQL();

            _sbSQL.Clear();
            _sbSQL.AppendLine("SELECT A.G_CD ");
            _sbSQL.AppendLine(",A.DISP_SQ ");
            _sbSQL.AppendLine(",A.L_CD ");
            _sbSQL.AppendLine(",A.M_CD ");
            _sbSQL.AppendLine(",A.S_CD ");
            _sbSQL.AppendLine(",A.KEY_CD ");
            // The ".." form leaves the schema to the server default.
            _sbSQL.AppendLine($"FROM {userInfo.INFDB_NAME}..AS_BASE_CODE A (NOLOCK) ");
            // Four groups are fetched, but this method reads only ITEMGRPT and SHIP_T rows.
            _sbSQL.AppendLine("WHERE A.G_CD IN ('ITEMGRPT' ,'ITEMGRPZ','ACCT_FG','SHIP_T'  ) ");
            _sbSQL.AppendLine("ORDER BY A.DISP_SQ , A.S_CD ");

            _RTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), _sbSQL.ToString());
            // RTN_CODE above zero counts as success. On failure the method returns early, so the
            // combo stays empty, no PRICE_UMS columns are added and the grid is not queried.
            if (_RTNSQL.RTN_CODE > 0)
            {
                dtAllCode = _RTNSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"기준데이터를 가져올 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Deferred LINQ query; it runs when the foreach below enumerates it.
            var code = from w in dtAllCode.AsEnumerable()
                       where w.Field<string>("G_CD") == "ITEMGRPT"
                       select w;


            List<CBO_TYPE> SList = new List<CBO_TYPE>();
            foreach (var v in code)
            {
                // Value and Text are both S_CD, and DATA_REFLASH uses the chosen value as an L_CD
                // filter. For example, an ITEMGRPT row with S_CD "A1" becomes the item "A1" and
                // later adds "AND I.L_CD = N'A1'".
                SList.Add(new CBO_TYPE() { Value = v["S_CD"].ToString(), Text = v["S_CD"].ToString() });
            }
            CBO_ITEMGRP_S_CD.Properties.DataSource = SList;


            // The same query runs once for the count and again for the loop. Every SHIP_T row must
            // have a non-null KEY_CD, because StartsWith is called on it.
            if ((from w in dtAllCode.AsEnumerable()
                 where w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("KEY_CD").StartsWith("PRICE_UMS")
                 select w).Count() > 0)
            {
                foreach (var v in from w in dtAllCode.AsEnumerable()
                                  where w.Field<string>("G_CD") == "SHIP_T" && w.Field<string>("KEY_CD").StartsWith("PRICE_UMS")
                                  select w)
                {
                    DevExpress.XtraGrid.Columns.GridColumn enumColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                    // KEY_CD becomes the field name, so a code such as PRICE_UMS05 binds to the
                    // PRICE_UMS05 column returned by DATA_REFLASH, while S_CD is shown as the
                    // header.
                    enumColumn.FieldName = $"{v["KEY_CD"]}";
                    enumColumn.Caption = $"{v["S_CD"]}";
                    enumColumn.Width = 80;
                    enumColumn.Visible = true;
                    // Using the current column count appends each new column at the right end, in
                    // DISP_SQ then S_CD order.
                    enumColumn.VisibleIndex = masterView.Columns.Count;
                    enumColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // "n0" shows grouped thousands and no decimals, so 12345.6 is displayed as
                    // 12,346.
                    enumColumn.DisplayFormat.FormatString = "n0";

                    enumColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    enumColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    masterView.Columns.Add(enumColumn);
                }
            }
            // Runs only after the lookup query succeeded, since the failure path returns first.
            DATA_REFLASH();
        }



        /// <summary>
        /// Requeries the grid rows with the current combo and search filters and rebinds the grid
        /// to the new table.
        /// </summary>
        private void DATA_REFLASH()
        {
            // Clears the table that is still bound to the grid, so if the query below fails the
            // grid shows no rows instead of stale data.
            dtWorkSet.Clear();

            StringBuilder _sbSQL = new StringBuilder();
            _sbSQL.Clear();
            // A base code with no price row gets IDID 0 and MODE 'Add'. For example, base row IDID
            // 15 with no match becomes MODE 'Add', IDID 0, IDID_ORG 15, and the next save inserts
            // it with IDID_ORG 15 even if it was never edited.
            _sbSQL.AppendLine("SELECT CASE WHEN ISNULL(A.IDID,0) = 0 THEN 'Add' ELSE '' END AS MODE ");
            _sbSQL.AppendLine(", ISNULL(A.IDID,0) AS IDID ");
            _sbSQL.AppendLine(", I.IDID AS IDID_ORG ");
            _sbSQL.AppendLine(", I.DISP_SQ ");
            _sbSQL.AppendLine(", I.L_CD ");
            _sbSQL.AppendLine(", I.M_CD ");
            _sbSQL.AppendLine(", I.S_CD ");
            // PRICE_FG has no ISNULL, so it is DBNull on Add rows. DATA_SAVE turns it into ''
            // because DBNull.ToString() returns an empty string.
            _sbSQL.AppendLine(", A.PRICE_FG ");
            // ISNULL makes missing prices 0, so the grid shows numbers and DATA_SAVE always has a
            // value to write.
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UM1   ,0) AS PRICE_UM1   ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UM2   ,0) AS PRICE_UM2   ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS01 ,0) AS PRICE_UMS01 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS02 ,0) AS PRICE_UMS02 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS03 ,0) AS PRICE_UMS03 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS04 ,0) AS PRICE_UMS04 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS05 ,0) AS PRICE_UMS05 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS06 ,0) AS PRICE_UMS06 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS07 ,0) AS PRICE_UMS07 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS08 ,0) AS PRICE_UMS08 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS09 ,0) AS PRICE_UMS09 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS10 ,0) AS PRICE_UMS10 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS11 ,0) AS PRICE_UMS11 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS12 ,0) AS PRICE_UMS12 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS13 ,0) AS PRICE_UMS13 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS14 ,0) AS PRICE_UMS14 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS15 ,0) AS PRICE_UMS15 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS16 ,0) AS PRICE_UMS16 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS17 ,0) AS PRICE_UMS17 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS18 ,0) AS PRICE_UMS18 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS19 ,0) AS PRICE_UMS19 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS20 ,0) AS PRICE_UMS20 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS21 ,0) AS PRICE_UMS21 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS22 ,0) AS PRICE_UMS22 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS23 ,0) AS PRICE_UMS23 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS24 ,0) AS PRICE_UMS24 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS25 ,0) AS PRICE_UMS25 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS26 ,0) AS PRICE_UMS26 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS27 ,0) AS PRICE_UMS27 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS28 ,0) AS PRICE_UMS28 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS29 ,0) AS PRICE_UMS29 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS30 ,0) AS PRICE_UMS30 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS21 ,0) AS PRICE_UMS21 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS22 ,0) AS PRICE_UMS22 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS23 ,0) AS PRICE_UMS23 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS24 ,0) AS PRICE_UMS24 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS25 ,0) AS PRICE_UMS25 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS26 ,0) AS PRICE_UMS26 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS27 ,0) AS PRICE_UMS27 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS28 ,0) AS PRICE_UMS28 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS29 ,0) AS PRICE_UMS29 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS30 ,0) AS PRICE_UMS30 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS31 ,0) AS PRICE_UMS31 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS32 ,0) AS PRICE_UMS32 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS33 ,0) AS PRICE_UMS33 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS34 ,0) AS PRICE_UMS34 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS35 ,0) AS PRICE_UMS35 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS36 ,0) AS PRICE_UMS36 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS37 ,0) AS PRICE_UMS37 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS38 ,0) AS PRICE_UMS38 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS39 ,0) AS PRICE_UMS39 ");
            _sbSQL.AppendLine(", ISNULL(A.PRICE_UMS40 ,0) AS PRICE_UMS40 ");
            // Base codes drive the rows, and the LEFT OUTER JOIN keeps every TREAT code whether or
            // not a price row points to it through IDID_ORG.
            _sbSQL.AppendLine($"FROM  {userInfo.INFDB_NAME}.dbo.AS_BASE_CODE I (NOLOCK) ");
            _sbSQL.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_TRIP_PRICE A (NOLOCK)  ON I.IDID = A.IDID_ORG ");
            _sbSQL.AppendLine("WHERE I.G_CD = 'TREAT' ");
            // ItemIndex is negative when no combo item is chosen, so the L_CD filter is added only
            // after a selection. Apostrophes are doubled inside the quoted value.
            if (CBO_ITEMGRP_S_CD.ItemIndex >= 0)
            {
                _sbSQL.AppendLine($" AND I.L_CD = N'{CBO_ITEMGRP_S_CD.EditValue?.ToString().Replace("'", "''")}' ");
            }
            if (TTX_SEARCH.Text.Length > 0)
            {
                // Apostrophes in the search text are dropped, not doubled, so "ab'c" searches for
                // "abc". The text matches anywhere in L_CD, M_CD or S_CD.
                _sbSQL.AppendLine(" AND ( I.L_CD LIKE N'%" + TTX_SEARCH.Text.Replace("'", "") + "%' ");
                _sbSQL.AppendLine(" OR    I.M_CD LIKE N'%" + TTX_SEARCH.Text.Replace("'", "") + "%' ");
                _sbSQL.AppendLine(" OR    I.S_CD LIKE N'%" + TTX_SEARCH.Text.Replace("'", "") + "%' ");
                _sbSQL.AppendLine(" ) ");
            }

            _sbSQL.AppendLine("ORDER BY I.DISP_SQ ,I.L_CD ,  I.M_CD , I.S_CD ");
            // Built SQL is sent as one string; the first argument comes from AES_IMCS and
            // accompanies every call in this control.
            RTNSQL _RTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), _sbSQL.ToString());
            if (_RTNSQL.RTN_CODE > 0)
            {
                // The field now points at the new table, which is what DATA_SAVE and the MODE
                // edits work on from here on.
                dtWorkSet = _RTNSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
            }
            else
            {
                // Shows the service's code, message and detail. The grid stays bound to the table
                // cleared above.
                DevExpress.XtraEditors.XtraMessageBox.Show($"{_RTNSQL.RTN_CODE} : {_RTNSQL.RTN_MESSAGE}\n{_RTNSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _sbSQL.Clear();
            _sbSQL = null;
        }
        /// <summary>
        /// Turns each row flagged Add, Edit or Delete into an INSERT, UPDATE or DELETE, sends them
        /// all in one DBQueryExcute call and reloads on success.
        /// </summary>
        void DATA_SAVE()
        {
            // Rows with a null or empty MODE match none of the three values, so an untouched grid
            // with every row priced stops here with a message.
            if ((from w in dtWorkSet.AsEnumerable()
                 where w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit"
                 select w).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"저장할 변경 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StringBuilder _sbSQL = new StringBuilder();
            _sbSQL.Clear();

            foreach (var v in from w in dtWorkSet.AsEnumerable()
                              where w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit"
                              select w)
            {
                if (v["MODE"].ToString() == "Delete")
                {
                    // Deletes by the price row's own IDID, not by IDID_ORG.
                    _sbSQL.AppendLine($"DELETE FROM {userInfo.INFDB_NAME}.dbo.AS_BASE_TRIP_PRICE ");
                    _sbSQL.AppendLine($"WHERE IDID = {v["IDID"]} ; ");
                }
                else if (v["MODE"].ToString() == "Edit")
                {
                    _sbSQL.AppendLine($"UPDATE {userInfo.INFDB_NAME}.dbo.AS_BASE_TRIP_PRICE ");
                    // PRICE_FG is quoted with apostrophes doubled, while the prices below go in
                    // unquoted as numbers.
                    _sbSQL.AppendLine("SET PRICE_FG = '" + v["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                    _sbSQL.AppendLine($" ,  PRICE_UM1=  {ConvertX.ToDecimal(v["PRICE_UM1"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UM2 =  {ConvertX.ToDecimal(v["PRICE_UM2"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS01 =  {ConvertX.ToDecimal(v["PRICE_UMS01"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS02 =  {ConvertX.ToDecimal(v["PRICE_UMS02"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS03 =  {ConvertX.ToDecimal(v["PRICE_UMS03"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS04 =  {ConvertX.ToDecimal(v["PRICE_UMS04"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS05 =  {ConvertX.ToDecimal(v["PRICE_UMS05"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS06 =  {ConvertX.ToDecimal(v["PRICE_UMS06"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS07 =  {ConvertX.ToDecimal(v["PRICE_UMS07"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS08 =  {ConvertX.ToDecimal(v["PRICE_UMS08"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS09 =  {ConvertX.ToDecimal(v["PRICE_UMS09"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS10 =  {ConvertX.ToDecimal(v["PRICE_UMS10"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS11 =  {ConvertX.ToDecimal(v["PRICE_UMS11"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS12 =  {ConvertX.ToDecimal(v["PRICE_UMS12"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS13 =  {ConvertX.ToDecimal(v["PRICE_UMS13"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS14 =  {ConvertX.ToDecimal(v["PRICE_UMS14"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS15 =  {ConvertX.ToDecimal(v["PRICE_UMS15"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS16 =  {ConvertX.ToDecimal(v["PRICE_UMS16"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS17 =  {ConvertX.ToDecimal(v["PRICE_UMS17"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS18 =  {ConvertX.ToDecimal(v["PRICE_UMS18"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS19 =  {ConvertX.ToDecimal(v["PRICE_UMS19"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS20 =  {ConvertX.ToDecimal(v["PRICE_UMS20"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS21 =  {ConvertX.ToDecimal(v["PRICE_UMS21"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS22 =  {ConvertX.ToDecimal(v["PRICE_UMS22"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS23 =  {ConvertX.ToDecimal(v["PRICE_UMS23"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS24 =  {ConvertX.ToDecimal(v["PRICE_UMS24"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS25 =  {ConvertX.ToDecimal(v["PRICE_UMS25"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS26 =  {ConvertX.ToDecimal(v["PRICE_UMS26"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS27 =  {ConvertX.ToDecimal(v["PRICE_UMS27"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS28 =  {ConvertX.ToDecimal(v["PRICE_UMS28"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS29 =  {ConvertX.ToDecimal(v["PRICE_UMS29"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS30 =  {ConvertX.ToDecimal(v["PRICE_UMS30"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS31 =  {ConvertX.ToDecimal(v["PRICE_UMS31"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS32 =  {ConvertX.ToDecimal(v["PRICE_UMS32"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS33 =  {ConvertX.ToDecimal(v["PRICE_UMS33"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS34 =  {ConvertX.ToDecimal(v["PRICE_UMS34"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS35 =  {ConvertX.ToDecimal(v["PRICE_UMS35"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS36 =  {ConvertX.ToDecimal(v["PRICE_UMS36"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS37 =  {ConvertX.ToDecimal(v["PRICE_UMS37"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS38 =  {ConvertX.ToDecimal(v["PRICE_UMS38"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS39 =  {ConvertX.ToDecimal(v["PRICE_UMS39"])} ");
                    _sbSQL.AppendLine($" ,  PRICE_UMS40 =  {ConvertX.ToDecimal(v["PRICE_UMS40"])} ");
                    // The UPDATE targets the IDID loaded from the price table. Only rows that had
                    // a price row reach this branch, because the Add rows with IDID 0 are never
                    // switched to Edit.
                    _sbSQL.AppendLine($"WHERE IDID = {v["IDID"]} ; ");
                }
                else if (v["MODE"].ToString() == "Add")
                {
                    // IDID is not in the column list; the row is linked to its base code through
                    // IDID_ORG.
                    _sbSQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_TRIP_PRICE ");
                    _sbSQL.AppendLine("(IDID_ORG ");
                    _sbSQL.AppendLine(",PRICE_FG");
                    _sbSQL.AppendLine(",PRICE_UM1");
                    _sbSQL.AppendLine(",PRICE_UM2");
                    _sbSQL.AppendLine(",PRICE_UMS01");
                    _sbSQL.AppendLine(",PRICE_UMS02");
                    _sbSQL.AppendLine(",PRICE_UMS03");
                    _sbSQL.AppendLine(",PRICE_UMS04");
                    _sbSQL.AppendLine(",PRICE_UMS05");
                    _sbSQL.AppendLine(",PRICE_UMS06");
                    _sbSQL.AppendLine(",PRICE_UMS07");
                    _sbSQL.AppendLine(",PRICE_UMS08");
                    _sbSQL.AppendLine(",PRICE_UMS09");
                    _sbSQL.AppendLine(",PRICE_UMS10");
                    _sbSQL.AppendLine(",PRICE_UMS11");
                    _sbSQL.AppendLine(",PRICE_UMS12");
                    _sbSQL.AppendLine(",PRICE_UMS13");
                    _sbSQL.AppendLine(",PRICE_UMS14");
                    _sbSQL.AppendLine(",PRICE_UMS15");
                    _sbSQL.AppendLine(",PRICE_UMS16");
                    _sbSQL.AppendLine(",PRICE_UMS17");
                    _sbSQL.AppendLine(",PRICE_UMS18");
                    _sbSQL.AppendLine(",PRICE_UMS19");
                    _sbSQL.AppendLine(",PRICE_UMS20");
                    _sbSQL.AppendLine(",PRICE_UMS21");
                    _sbSQL.AppendLine(",PRICE_UMS22");
                    _sbSQL.AppendLine(",PRICE_UMS23");
                    _sbSQL.AppendLine(",PRICE_UMS24");
                    _sbSQL.AppendLine(",PRICE_UMS25");
                    _sbSQL.AppendLine(",PRICE_UMS26");
                    _sbSQL.AppendLine(",PRICE_UMS27");
                    _sbSQL.AppendLine(",PRICE_UMS28");
                    _sbSQL.AppendLine(",PRICE_UMS29");
                    _sbSQL.AppendLine(",PRICE_UMS30");
                    _sbSQL.AppendLine(",PRICE_UMS31");
                    _sbSQL.AppendLine(",PRICE_UMS32");
                    _sbSQL.AppendLine(",PRICE_UMS33");
                    _sbSQL.AppendLine(",PRICE_UMS34");
                    _sbSQL.AppendLine(",PRICE_UMS35");
                    _sbSQL.AppendLine(",PRICE_UMS36");
                    _sbSQL.AppendLine(",PRICE_UMS37");
                    _sbSQL.AppendLine(",PRICE_UMS38");
                    _sbSQL.AppendLine(",PRICE_UMS39");
                    _sbSQL.AppendLine(",PRICE_UMS40");
                    _sbSQL.AppendLine(") VALUES ");
                    // IDID_ORG is the base code's IDID from the query, written unquoted as a
                    // number.
                    _sbSQL.AppendLine($"( {v["IDID_ORG"]} ");
                    _sbSQL.AppendLine(" ,'" + v["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UM1"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UM2"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS01"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS02"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS03"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS04"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS05"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS06"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS07"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS08"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS09"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS10"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS11"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS12"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS13"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS14"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS15"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS16"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS17"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS18"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS19"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS20"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS21"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS22"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS23"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS24"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS25"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS26"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS27"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS28"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS29"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS30"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS31"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS32"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS33"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS34"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS35"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS36"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS37"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS38"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS39"])} ");
                    _sbSQL.AppendLine($" , {ConvertX.ToDecimal(v["PRICE_UMS40"])} ");
                    _sbSQL.AppendLine(");");
                }
            }

            RTNSQL _RTNSQL = new RTNSQL();

            // All statements for all flagged rows travel in one string, each one ended by a
            // semicolon.
            _RTNSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), _sbSQL.ToString());
            if (_RTNSQL.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading rebuilds MODE from the database, so the saved flags are cleared and
                // inserted rows now show their joined price data.
                DATA_REFLASH();
            }
            else
            {
                // On failure the grid keeps its flagged rows, so the user can correct the data and
                // save again.
                DevExpress.XtraEditors.XtraMessageBox.Show($"{_RTNSQL.RTN_CODE} : {_RTNSQL.RTN_MESSAGE}\n{_RTNSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Exports the grid as shown on screen to an xlsx file in the Downloads folder and opens
        /// it.
        /// </summary>
        void TO_EXCEL()
        {
            try
            {
                // 기본파일명 (탭 이름)
                string fileName = "";

                // 현재 문서(탭) 얻기
                var documentContainer = this.Parent as DevExpress.XtraBars.Docking2010.DocumentContainer;
                if (documentContainer != null)
                {
                    // Uses the caption of the hosting document tab when the control sits in a
                    // DocumentContainer, otherwise the class name.
                    fileName = documentContainer.Document.Caption;
                }
                else
                {
                    fileName = (this.GetType().Name) ?? "";
                }


                // Windows 파일명 금지 문자 치환
                var safeName = fileName;
                // Each character Windows forbids in file names becomes '-', so "A/B" turns into
                // "A-B".
                foreach (var c in Path.GetInvalidFileNameChars())
                    safeName = safeName.Replace(c, '-');


                // 다운로드 폴더 + 파일명(날짜시간 포함)
                var downloadsSafeName = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{safeName}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                // WYSIWYG keeps the on-screen formatting, such as the n0 display of the price
                // columns.
                var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = safeName
                };

                // 그리드를 엑셀로 내보내기 (로컬 임시 파일 아님)
                GRID.ExportToXlsx(downloadsSafeName, options);
                // Opens the file with whatever program is registered for .xlsx.
                Process.Start(downloadsSafeName);
            }
            catch (Exception ex)
            {
                // Any failure in naming, export or opening ends here with the exception message.
                DevExpress.XtraEditors.XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the grid data-aware to an xlsx file under the working directory's ReportResult
        /// folder, reopens it in an off-screen spreadsheet control, adds a title row and page
        /// setup, and shows a print preview. The exported file stays on disk.
        /// </summary>
        void TO_PRINT()
        {
            try
            {
                // 기본파일명 (탭 이름)
                string fileName = "";

                // 현재 문서(탭) 얻기
                var documentContainer = this.Parent as DevExpress.XtraBars.Docking2010.DocumentContainer;
                if (documentContainer != null)
                {
                    fileName = documentContainer.Document.Caption;
                }
                else
                {
                    fileName = (this.GetType().Name) ?? "";
                }


                // Windows 파일명 금지 문자 치환
                var safeName = fileName;
                foreach (var c in Path.GetInvalidFileNameChars())
                    safeName = safeName.Replace(c, '-');


                // 보고서 폴더 + 파일명(날짜시간 포함)
                var downloadsSafeName = Path.Combine(Environment.CurrentDirectory, "ReportResult", $"{safeName}{DateTime.Now:yyMMdd HHmmss}.xlsx");


                var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.DataAware,
                    ShowGridLines = true,
                    SheetName = safeName,
                    FitToPrintedPageWidth = true
                };

                GRID.ExportToXlsx(downloadsSafeName, options);


                using (var ss = new DevExpress.XtraSpreadsheet.SpreadsheetControl())
                {
                    ss.LoadDocument(downloadsSafeName);
                    // Switching the unit to millimetres is what makes the margin values set below
                    // count as mm.
                    ss.Document.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                    var ws = ss.Document.Worksheets.ActiveWorksheet;


                    // Inserts one empty row at the top, moving the exported header and data down
                    // by one row. The title goes into column B of that row.
                    ws.Rows.Insert(0, 1); // 0-index row 위치
                    ws.Rows[0].Style = ss.Document.Styles.DefaultStyle;
                    ws[0, 1].Value = fileName;

                    ws.ActiveView.Orientation = DevExpress.Spreadsheet.PageOrientation.Landscape;

                    var options2 = ws.PrintOptions;

                    // Width 1 and height 0 scale the sheet to one page wide and as many pages tall
                    // as the rows need.
                    options2.FitToPage = true;
                    options2.FitToWidth = 1;
                    options2.FitToHeight = 0;
                    // Zero-based row 1 is the grid header after the insert above, so it repeats at
                    // the top of every printed page.
                    options2.PrintTitles.SetRows(1, 1);

                    var margins = ws.ActiveView.Margins;
                    margins.Left = 10;   // mm
                    margins.Top = 10;   // mm
                    margins.Right = 10;   // mm
                    margins.Bottom = 10; // mm
                    margins.Footer = 10; // mm


                    var hf = ss.ActiveWorksheet.HeaderFooterOptions;
                    // &P and &N are page-number and page-count codes, so the footer on page 3 of 7
                    // reads "3 / 7 Pages".
                    hf.OddFooter.Right = $" {"&P"} / {"&N"} Pages";

                    // The spreadsheet control is disposed when the using block ends, after the
                    // preview call returns.
                    ss.ShowPrintPreview();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력중 오류가 발생했습니다.\n" + ex.Message,
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void GRID_SAVE()
        {
            // Stores the current column layout through the manager created in Load.
            layoutManager.SaveLayout();
        }
        void GRID_CLEAR()
        {
            // Resets the column layout through the same manager.
            layoutManager.ResetLayout();
        }


        /// <summary>
        /// Marks a row for update when one of its cells is edited. MODE edits are ignored because
        /// SetRowCellValue below changes MODE and raises this event again. Negative row handles are
        /// not data rows.
        /// </summary>
        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0)
                return;

            var mode = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

            // 상태가 없거나 '삭제'이면 '변경'으로 설정
            if (mode == "" || mode == "Delete")
            {
                masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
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
        /// Either Enter or F2 in the search box runs the query with the current filters.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Fills the unbound NUM column with each row's 1-based position on screen, so the third
        /// displayed row shows 3 and the numbers follow sorting and filtering.
        /// </summary>
        private void masterView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName != "NUM" || !e.IsGetData) return;


            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Converts the data source index into a row handle and then into a visible index,
            // which is why the number tracks the display and not the table order.
            e.Value = view.GetVisibleIndex(view.GetRowHandle(e.ListSourceRowIndex)) + 1; // 현재 화면 순번
        }
    }
}
