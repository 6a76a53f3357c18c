/*
 * Shows an item price grid that reads lookup codes and item rows through a SOAP client's query
 * call, lets the user change prices, and writes changes back as generated SQL batches. On load the
 * client is pointed at the user's configured endpoint and the saved grid layout is restored.
 * COMBO_DATA_INIT then fills the filter combos, appends extra price columns and calls
 * DATA_REFLASH, which loads rows into dtWorkSet. Edits set each row's MODE column, and DATA_SAVE
 * uses that marker to pick changed rows and send one insert-or-update or delete batch. A separate
 * upload path refills dtWorkSet with blank rows for pasting and saves every row that has an item
 * code.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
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
    public partial class BASE_ITEM_PRICE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, not the constructor, so any query method called before Load
        /// runs would find this null.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// The table the grid is bound to, and the one that DATA_SAVE, the discount button and both
        /// upload handlers read and change; DATA_REFLASH swaps in a new table object on each
        /// successful load.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Supplies the SOAP endpoint URL, the database name prefixed to every table in the
        /// generated SQL, and the RESNO value that decides whether the upload buttons are shown.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        /// <summary>
        /// Holds the lookup rows for all four code groups fetched in one query by COMBO_DATA_INIT;
        /// the combos and dynamic columns are built from it, and it is not reloaded afterwards.
        /// </summary>
        DataTable dtAllCode;

        /// <summary>
        /// Saves, restores and resets the grid layout under a key made from this control's type
        /// name.
        /// </summary>
        private GridLayoutManager layoutManager;
        /// <summary>
        /// Only stores the user record; the service client, tables and layout manager are built
        /// later in the Load handler because they depend on this record and on the initialized
        /// controls.
        /// </summary>
        public BASE_ITEM_PRICE(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }





        /// <summary>
        /// The order of steps matters: the client must exist before COMBO_DATA_INIT queries, and
        /// the layout is restored before COMBO_DATA_INIT adds its price columns, so those columns
        /// are appended after whatever layout was loaded.
        /// </summary>
        private void BASE_ITEM_PRICE_Load(object sender, System.EventArgs e)
        {

            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces the configured address with the per-user SOAP URL, so every call in this
            // control goes to the endpoint stored on the user record.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            layoutManager = new GridLayoutManager(gridView, this.GetType().Name ?? "");
            dtWorkSet = new System.Data.DataTable();
            dtAllCode = new System.Data.DataTable();
            // Restoring the layout here, before the dynamic columns exist, means the saved layout
            // can only place the columns that were defined at design time.
            layoutManager.LoadLayout();
            COMBO_DATA_INIT();
        }



        /// <summary>
        /// Runs once from Load: it sets upload button visibility, fetches the lookup codes, fills
        /// three combo data sources, adds one grid column per matching price code, and then loads
        /// the grid. If the lookup query fails, it returns early, so the combos stay empty, no
        /// columns are added and DATA_REFLASH is not called.
        /// </summary>
        private void COMBO_DATA_INIT()
        {

            // Only an exact match of RESNO with this fixed value shows the two upload buttons; any
            // other value, including a different letter case, hides them.
            if (userInfo.RESNO == "infadmin")
            {
                BTN_UPLOAD.Visible = true;
                BTN_UPLOAD_SAVE.Visible = true;
            }
            else
            {
                BTN_UPLOAD.Visible = false;
                BTN_UPLOAD_SAVE.Visible = false;
            }


            StringBuilder queryString = new StringBuilder();

            // This placeholder instance is replaced by the object the service call returns.
            RTNSQL rtnSQL = new RTNSQL();
            bririTro.iMCSINFToolkitWEBAPI_SOAP.SEC_MODEL arg_sec = AES_IMCS.GetSECObject();



            queryString.Clear();
            queryString.AppendLine("SELECT A.G_CD ");
            queryString.AppendLine(",A.DISP_SQ ");
            queryString.AppendLine(",A.L_CD ");
            queryString.AppendLine(",A.M_CD ");
            queryString.AppendLine(",A.S_CD ");
            queryString.AppendLine(",A.KEY_CD ");
            // Uses the database..table form, which relies on the default schema, while the other
            // queries in this control name dbo explicitly.
            queryString.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            // One round trip fetches all four groups, and the LINQ queries below split them by
            // G_CD on the client.
            queryString.AppendLine("WHERE A.G_CD IN ('ITEMGRPT' ,'ITEMGRPZ','ACCT_FG','SHIP_T'  ) ");
            // This ordering fixes the order of entries in each combo and the order in which the
            // price columns are appended to the grid.
            queryString.AppendLine("ORDER BY A.DISP_SQ , A.S_CD ");
            rtnSQL = proxyService.DBQuerySelect(arg_sec, queryString.ToString());
            // A RTN_CODE greater than zero is treated as success; zero or any negative code shows
            // an error and stops setup, so a code of 0 leaves the screen without combos or data.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtAllCode = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("기준데이터를 가져올 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }



            // The ITEMGRPT group takes its combo values from S_CD, while the ITEMGRPZ and ACCT_FG
            // groups below take theirs from L_CD, so each list holds a different level of the code
            // table.
            var select = from s in dtAllCode.AsEnumerable()
                         where (s.Field<string>("G_CD") == "ITEMGRPT")
                         select s;
            List<CBO_TYPE> _ITEMGRPT = new List<CBO_TYPE>();

            foreach (DataRow row in select)
            {
                // Value and Text are the same code, so a combo's EditValue is the raw code that
                // DATA_REFLASH places into its WHERE clause.
                _ITEMGRPT.Add(new CBO_TYPE { Value = row["S_CD"].ToString(), Text = row["S_CD"].ToString() });
            }
            // Gives the first item group combo its list; DATA_REFLASH filters on ITEMGRP_S_CD with
            // this combo's selected code.
            this.CBO_ITEMGRP_S_CD.Properties.DataSource = _ITEMGRPT;


            var select1 = from s in dtAllCode.AsEnumerable()
                          where (s.Field<string>("G_CD") == "ITEMGRPZ")
                          select s;
            List<CBO_TYPE> _ITEMGRPZ = new List<CBO_TYPE>();

            foreach (DataRow row in select1)
            {
                // Uses L_CD, not S_CD, so this second group combo offers codes from a different
                // column of the same lookup table.
                _ITEMGRPZ.Add(new CBO_TYPE { Value = row["L_CD"].ToString(), Text = row["L_CD"].ToString() });
            }
            // Together with the first group combo, this one feeds the ITEMGRP_S_CD filter in
            // DATA_REFLASH: either one alone gives an equality test, and both together give an OR
            // of the two.
            this.CBO_ITEMGRP_S_CD_Z.Properties.DataSource = _ITEMGRPZ;




            var select2 = from s in dtAllCode.AsEnumerable()
                          where (s.Field<string>("G_CD") == "ACCT_FG")
                          select s;
            List<CBO_TYPE> _ACCT_FG = new List<CBO_TYPE>();

            foreach (DataRow row in select2)
            {
                // Account codes also come from L_CD; the chosen value is compared with I.ACCT_FG
                // in DATA_REFLASH.
                _ACCT_FG.Add(new CBO_TYPE { Value = row["L_CD"].ToString(), Text = row["L_CD"].ToString() });
            }
            this.CBO_ACCT_FG.Properties.DataSource = _ACCT_FG;


            // Only SHIP_T rows whose KEY_CD starts with PRICE_UMS become grid columns. KEY_CD has
            // to match one of the PRICE_UMS01 to PRICE_UMS40 aliases returned by DATA_REFLASH, or
            // the new column has nothing to bind to.
            var selectU = from s in dtAllCode.AsEnumerable()
                          where s.Field<string>("G_CD") == "SHIP_T" && s.Field<string>("KEY_CD").StartsWith("PRICE_UMS")
                          select s;

            // When no code matches, the grid keeps only its design-time columns; the query still
            // returns all forty numbered price fields.
            if (selectU.Count() > 0)
            {
                foreach (var row in selectU)
                {
                    var col = new DevExpress.XtraGrid.Columns.GridColumn();
                    // The column binds to the field named by KEY_CD, so a code row with KEY_CD
                    // PRICE_UMS03 shows the PRICE_UMS03 value and takes its caption from that
                    // row's S_CD.
                    col.FieldName = $"{row["KEY_CD"]}";
                    col.Caption = $"{row["S_CD"]}";
                    col.Width = 80;
                    col.Visible = true;
                    // Setting the index to the current column count places each new column after
                    // all existing ones, in the order the code rows were returned.
                    col.VisibleIndex = gridView.Columns.Count;
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // The n0 format shows whole numbers with group separators, so a stored 12345.6
                    // is displayed as 12,346 while the underlying value keeps its decimals.
                    col.DisplayFormat.FormatString = "n0";
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gridView.Columns.Add(col);
                }
            }

            // Loading comes last so the dynamic columns already exist when the grid is bound to
            // the returned table.
            DATA_REFLASH();
        }



        /// <summary>
        /// Builds one SELECT over all items in use, left-joined to the price table, then appends
        /// filters from the two group combos, the account combo and the search box. On success the
        /// returned table becomes dtWorkSet and is bound to the grid; on failure it shows the
        /// service's code, message and detail.
        /// </summary>
        private void DATA_REFLASH()
        {
            // Empties the current table first. If the grid is already bound to it and the query
            // then fails, the grid shows no rows.
            dtWorkSet.Clear();
            System.Text.StringBuilder queryString = new System.Text.StringBuilder();
            queryString.Clear();
            // Both branches of the CASE return an empty string, so every loaded row starts with
            // MODE empty; the cell-change handler and the discount button treat empty as unchanged
            // and switch it to Edit.
            queryString.AppendLine("SELECT CASE WHEN ISNULL(A.ITEM_CD,'') = '' THEN '' ELSE '' END AS MODE ");
            queryString.AppendLine(", I.ITEM_CD ");
            queryString.AppendLine(", I.ITEM_NM ");
            queryString.AppendLine(", I.ITEM_DC ");
            queryString.AppendLine(", I.ITEM_ATNM ");
            queryString.AppendLine(", I.MODEL_REP ");
            queryString.AppendLine(", I.ACCT_FG");
            queryString.AppendLine(", I.UNIT_DC");
            queryString.AppendLine(", I.ITEMGRP_S_CD ");
            // PRICE_FG is not wrapped in ISNULL, so items with no price row get NULL here while
            // their numeric prices come back as 0.
            queryString.AppendLine(", A.PRICE_FG ");
            // ISNULL turns missing prices into 0, so an item with no price row shows zeros and,
            // once marked Edit, is saved with zeros in every field the user left alone.
            queryString.AppendLine(", ISNULL(A.PRICE_UM1   ,0) AS PRICE_UM1   ");
            queryString.AppendLine(", ISNULL(A.PRICE_UM2   ,0) AS PRICE_UM2   ");
            queryString.AppendLine(", ISNULL(A.COST_UM ,0) AS COST_UM   ");
            // All forty numbered prices are always selected, whether or not a grid column was
            // created for them, so DATA_SAVE can read every field from each row.
            queryString.AppendLine(", ISNULL(A.PRICE_UMS01 ,0) AS PRICE_UMS01 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS02 ,0) AS PRICE_UMS02 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS03 ,0) AS PRICE_UMS03 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS04 ,0) AS PRICE_UMS04 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS05 ,0) AS PRICE_UMS05 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS06 ,0) AS PRICE_UMS06 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS07 ,0) AS PRICE_UMS07 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS08 ,0) AS PRICE_UMS08 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS09 ,0) AS PRICE_UMS09 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS10 ,0) AS PRICE_UMS10 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS11 ,0) AS PRICE_UMS11 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS12 ,0) AS PRICE_UMS12 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS13 ,0) AS PRICE_UMS13 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS14 ,0) AS PRICE_UMS14 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS15 ,0) AS PRICE_UMS15 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS16 ,0) AS PRICE_UMS16 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS17 ,0) AS PRICE_UMS17 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS18 ,0) AS PRICE_UMS18 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS19 ,0) AS PRICE_UMS19 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS20 ,0) AS PRICE_UMS20 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS21 ,0) AS PRICE_UMS21 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS22 ,0) AS PRICE_UMS22 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS23 ,0) AS PRICE_UMS23 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS24 ,0) AS PRICE_UMS24 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS25 ,0) AS PRICE_UMS25 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS26 ,0) AS PRICE_UMS26 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS27 ,0) AS PRICE_UMS27 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS28 ,0) AS PRICE_UMS28 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS29 ,0) AS PRICE_UMS29 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS30 ,0) AS PRICE_UMS30 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS31 ,0) AS PRICE_UMS31 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS32 ,0) AS PRICE_UMS32 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS33 ,0) AS PRICE_UMS33 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS34 ,0) AS PRICE_UMS34 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS35 ,0) AS PRICE_UMS35 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS36 ,0) AS PRICE_UMS36 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS37 ,0) AS PRICE_UMS37 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS38 ,0) AS PRICE_UMS38 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS39 ,0) AS PRICE_UMS39 ");
            queryString.AppendLine(", ISNULL(A.PRICE_UMS40 ,0) AS PRICE_UMS40 ");
            queryString.AppendLine("FROM  " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ");
            // The left join keeps items that have no price row yet, which is why DATA_SAVE builds
            // an insert-or-update for every changed row.
            queryString.AppendLine("LEFT OUTER JOIN " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM_PRICE A (NOLOCK)  ON I.ITEM_CD = A.ITEM_CD ");
            // Under SQL Server's default ANSI_NULLS behaviour, rows whose ITEM_USE is NULL also
            // fail this comparison and are left out, along with those set to N.
            queryString.AppendLine("WHERE I.ITEM_USE != 'N' ");

            // An ItemIndex of -1 means nothing is selected. If both group combos hold a value,
            // either code matches; for example, choosing A1 and B2 returns items in group A1 or
            // B2. With one selected it is a plain equality, and with neither there is no group
            // filter.
            if (CBO_ITEMGRP_S_CD.ItemIndex >= 0 && CBO_ITEMGRP_S_CD_Z.ItemIndex >= 0)
            {
                queryString.AppendLine($" AND ( I.ITEMGRP_S_CD = N'{CBO_ITEMGRP_S_CD.EditValue}' ");
                queryString.AppendLine($" OR    I.ITEMGRP_S_CD = N'{CBO_ITEMGRP_S_CD_Z.EditValue}' ");
                queryString.AppendLine(" ) ");
            }
            else if (CBO_ITEMGRP_S_CD.ItemIndex >= 0 && !(CBO_ITEMGRP_S_CD_Z.ItemIndex >= 0))
            {
				queryString.AppendLine($" AND I.ITEMGRP_S_CD = N'{CBO_ITEMGRP_S_CD.EditValue}' ");
			}
            else if (!(CBO_ITEMGRP_S_CD.ItemIndex >= 0) && CBO_ITEMGRP_S_CD_Z.ItemIndex >= 0)
            {
                queryString.AppendLine($" AND I.ITEMGRP_S_CD = N'{CBO_ITEMGRP_S_CD_Z.EditValue}' ");
            }

			// The account filter is ANDed with any group filter, so it narrows the result further.
			if (CBO_ACCT_FG.ItemIndex >= 0)
            {
                queryString.AppendLine($" AND I.ACCT_FG = N'{CBO_ACCT_FG.EditValue}' ");
            }




            // Single quotes are removed from the search text, so O'Neil is searched as ONeil. The
            // remaining text is matched as a substring across eight item columns joined with OR,
            // and LIKE wildcards such as % or _ typed by the user still act as wildcards.
            if (TXT_SEARCH.Text.Length > 0)
            {
                queryString.AppendLine(" AND ( I.ITEM_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                queryString.AppendLine(" OR    I.ITEM_NM LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                queryString.AppendLine(" OR    I.ITEM_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                queryString.AppendLine(" OR    I.ITEM_ATNM LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                queryString.AppendLine(" OR    I.MODEL_REP LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                queryString.AppendLine(" OR    I.ACCT_FG LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                queryString.AppendLine(" OR    I.UNIT_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                queryString.AppendLine(" OR    I.ITEMGRP_S_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                queryString.AppendLine(" ) ");
            }

            // Ordering by item code keeps the row order stable across reloads.
            queryString.AppendLine("ORDER BY I.ITEM_CD , I.ITEM_NM , I.ITEM_DC");

            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), queryString.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                // The reference is replaced rather than refilled, so the earlier Clear only
                // affected the old table, and the grid is rebound to the new one.
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
            }
            else
            {
                // The message carries the service's code, message and detail so the failing SQL
                // can be diagnosed; the grid keeps whatever table it was bound to.
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE}:{rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            queryString.Clear();
            queryString = null;

        }



        /// <summary>
        /// Takes the rows whose MODE is Add, Edit or Delete and builds one SQL batch from them.
        /// Delete rows become a DELETE of the item's price row; all others become an IF NOT EXISTS
        /// insert, otherwise an update of every price field. The batch is sent in one call, and a
        /// successful save reloads the grid, which resets every MODE to empty.
        /// </summary>
        private void DATA_SAVE()
        {

            // Rows whose MODE is empty or null are skipped, so a row is saved only after an edit
            // or the discount button has marked it.
            var select = from w in dtWorkSet.AsEnumerable()
                         where (w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit")
                         select w;
            // With no marked rows, the method shows a message and sends nothing to the service.
            if (select.Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"저장할 변경 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StringBuilder queryString = new System.Text.StringBuilder();
            queryString.Clear();



            foreach (var row in select)
            {
                // Delete removes only the row in the price table; the item in AS_BASE_ITEM is
                // untouched and still appears after reload with zero prices.
                if (row["MODE"].ToString() == "Delete")
                {
                    queryString.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM_PRICE ");
                    // Each single quote in the code is doubled so it stays inside the SQL literal;
                    // an item code O'X is written as 'O''X'.
                    queryString.AppendLine($"WHERE ITEM_CD = '{row["ITEM_CD"].ToString().Replace("'", "''")}' ; ");
                }
                else
                {
                    // The server decides per item whether to insert or update, so the screen does
                    // not need to know whether a price row already exists; this is what lets items
                    // loaded with zero defaults through the left join be saved.
                    queryString.AppendLine($"IF NOT EXISTS (SELECT 1 FROM  {userInfo.INFDB_NAME}.dbo.AS_BASE_ITEM_PRICE  WHERE ITEM_CD = '{row["ITEM_CD"].ToString().Replace("'", "''")}' ) ");
                    queryString.AppendLine("BEGIN");
                    queryString.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM_PRICE ");
                    queryString.AppendLine("(ITEM_CD");
                    queryString.AppendLine(",PRICE_FG");
                    queryString.AppendLine(",PRICE_UM1");
                    queryString.AppendLine(",PRICE_UM2");
                    queryString.AppendLine(",PRICE_UMS01");
                    queryString.AppendLine(",PRICE_UMS02");
                    queryString.AppendLine(",PRICE_UMS03");
                    queryString.AppendLine(",PRICE_UMS04");
                    queryString.AppendLine(",PRICE_UMS05");
                    queryString.AppendLine(",PRICE_UMS06");
                    queryString.AppendLine(",PRICE_UMS07");
                    queryString.AppendLine(",PRICE_UMS08");
                    queryString.AppendLine(",PRICE_UMS09");
                    queryString.AppendLine(",PRICE_UMS10");
                    queryString.AppendLine(",PRICE_UMS11");
                    queryString.AppendLine(",PRICE_UMS12");
                    queryString.AppendLine(",PRICE_UMS13");
                    queryString.AppendLine(",PRICE_UMS14");
                    queryString.AppendLine(",PRICE_UMS15");
                    queryString.AppendLine(",PRICE_UMS16");
                    queryString.AppendLine(",PRICE_UMS17");
                    queryString.AppendLine(",PRICE_UMS18");
                    queryString.AppendLine(",PRICE_UMS19");
                    queryString.AppendLine(",PRICE_UMS20");
                    queryString.AppendLine(",PRICE_UMS21");
                    queryString.AppendLine(",PRICE_UMS22");
                    queryString.AppendLine(",PRICE_UMS23");
                    queryString.AppendLine(",PRICE_UMS24");
                    queryString.AppendLine(",PRICE_UMS25");
                    queryString.AppendLine(",PRICE_UMS26");
                    queryString.AppendLine(",PRICE_UMS27");
                    queryString.AppendLine(",PRICE_UMS28");
                    queryString.AppendLine(",PRICE_UMS29");
                    queryString.AppendLine(",PRICE_UMS30");
                    queryString.AppendLine(",PRICE_UMS31");
                    queryString.AppendLine(",PRICE_UMS32");
                    queryString.AppendLine(",PRICE_UMS33");
                    queryString.AppendLine(",PRICE_UMS34");
                    queryString.AppendLine(",PRICE_UMS35");
                    queryString.AppendLine(",PRICE_UMS36");
                    queryString.AppendLine(",PRICE_UMS37");
                    queryString.AppendLine(",PRICE_UMS38");
                    queryString.AppendLine(",PRICE_UMS39");
                    queryString.AppendLine(",PRICE_UMS40");
                    queryString.AppendLine(",COST_UM ");
                    queryString.AppendLine(") VALUES ");
                    // The item code is written as loaded, without changing its case, while the
                    // upload save uppercases it.
                    queryString.AppendLine("( '" + row["ITEM_CD"].ToString().Replace("'", "''") + "' ");
                    queryString.AppendLine(" ,'" + row["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                    // Each numeric field passes through ConvertX.ToDecimal and is written into the
                    // SQL as an unquoted literal, in the same order as the column list above.
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UM1"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UM2"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS01"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS02"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS03"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS04"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS05"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS06"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS07"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS08"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS09"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS10"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS11"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS12"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS13"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS14"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS15"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS16"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS17"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS18"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS19"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS20"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS21"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS22"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS23"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS24"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS25"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS26"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS27"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS28"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS29"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS30"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS31"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS32"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS33"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS34"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS35"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS36"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS37"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS38"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS39"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS40"])} ");
                    queryString.AppendLine($" , {ConvertX.ToDecimal(row["COST_UM"])} ");
                    queryString.AppendLine(");");
                    queryString.AppendLine("END");
                    queryString.AppendLine("ELSE");
                    queryString.AppendLine("BEGIN");
                    // The update rewrites every price field and PRICE_FG from the row, including
                    // ones the user did not touch, so the row's current values replace the stored
                    // ones as a whole.
                    queryString.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM_PRICE ");
                    queryString.AppendLine("SET PRICE_FG = '" + row["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                    queryString.AppendLine($" ,  PRICE_UM1=     {ConvertX.ToDecimal(row["PRICE_UM1"])} ");
                    queryString.AppendLine($" ,  PRICE_UM2 =    {ConvertX.ToDecimal(row["PRICE_UM2"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS01 =  {ConvertX.ToDecimal(row["PRICE_UMS01"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS02 =  {ConvertX.ToDecimal(row["PRICE_UMS02"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS03 =  {ConvertX.ToDecimal(row["PRICE_UMS03"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS04 =  {ConvertX.ToDecimal(row["PRICE_UMS04"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS05 =  {ConvertX.ToDecimal(row["PRICE_UMS05"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS06 =  {ConvertX.ToDecimal(row["PRICE_UMS06"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS07 =  {ConvertX.ToDecimal(row["PRICE_UMS07"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS08 =  {ConvertX.ToDecimal(row["PRICE_UMS08"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS09 =  {ConvertX.ToDecimal(row["PRICE_UMS09"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS10 =  {ConvertX.ToDecimal(row["PRICE_UMS10"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS11 =  {ConvertX.ToDecimal(row["PRICE_UMS11"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS12 =  {ConvertX.ToDecimal(row["PRICE_UMS12"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS13 =  {ConvertX.ToDecimal(row["PRICE_UMS13"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS14 =  {ConvertX.ToDecimal(row["PRICE_UMS14"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS15 =  {ConvertX.ToDecimal(row["PRICE_UMS15"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS16 =  {ConvertX.ToDecimal(row["PRICE_UMS16"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS17 =  {ConvertX.ToDecimal(row["PRICE_UMS17"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS18 =  {ConvertX.ToDecimal(row["PRICE_UMS18"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS19 =  {ConvertX.ToDecimal(row["PRICE_UMS19"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS20 =  {ConvertX.ToDecimal(row["PRICE_UMS20"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS21 =  {ConvertX.ToDecimal(row["PRICE_UMS21"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS22 =  {ConvertX.ToDecimal(row["PRICE_UMS22"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS23 =  {ConvertX.ToDecimal(row["PRICE_UMS23"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS24 =  {ConvertX.ToDecimal(row["PRICE_UMS24"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS25 =  {ConvertX.ToDecimal(row["PRICE_UMS25"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS26 =  {ConvertX.ToDecimal(row["PRICE_UMS26"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS27 =  {ConvertX.ToDecimal(row["PRICE_UMS27"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS28 =  {ConvertX.ToDecimal(row["PRICE_UMS28"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS29 =  {ConvertX.ToDecimal(row["PRICE_UMS29"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS30 =  {ConvertX.ToDecimal(row["PRICE_UMS30"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS31 =  {ConvertX.ToDecimal(row["PRICE_UMS31"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS32 =  {ConvertX.ToDecimal(row["PRICE_UMS32"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS33 =  {ConvertX.ToDecimal(row["PRICE_UMS33"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS34 =  {ConvertX.ToDecimal(row["PRICE_UMS34"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS35 =  {ConvertX.ToDecimal(row["PRICE_UMS35"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS36 =  {ConvertX.ToDecimal(row["PRICE_UMS36"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS37 =  {ConvertX.ToDecimal(row["PRICE_UMS37"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS38 =  {ConvertX.ToDecimal(row["PRICE_UMS38"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS39 =  {ConvertX.ToDecimal(row["PRICE_UMS39"])} ");
                    queryString.AppendLine($" ,  PRICE_UMS40 =  {ConvertX.ToDecimal(row["PRICE_UMS40"])} ");
                    queryString.AppendLine($" ,  COST_UM =  {ConvertX.ToDecimal(row["COST_UM"])} ");

                    queryString.AppendLine($"WHERE ITEM_CD = '{row["ITEM_CD"].ToString().Replace("'", "''")}' ; ");
                    queryString.AppendLine("END");

                }
            }

            // The whole batch for all marked rows goes in one call. On failure nothing is
            // reloaded, so the rows keep their MODE markers and can be saved again.
            RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), queryString.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DATA_REFLASH();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE} : {rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Exports the grid to an xlsx file in the downloads folder and opens it. The name starts
        /// with the hosting document's caption, or the type name when the control is not inside a
        /// document container. Characters that are invalid in file names become dashes, and a
        /// yyMMdd HHmmss stamp is appended, so a caption a/b yields a-b followed by the stamp.
        /// </summary>
        private void TO_EXCEL()
        {

            try
            {
                string docName = "";
                // The docking document's caption is used when the control's parent is a
                // DocumentContainer, so the file is named after the tab the user sees.
                var dc = Parent as DevExpress.XtraBars.Docking2010.DocumentContainer;
                if (dc != null)
                {
                    docName = dc.Document.Caption;
                }
                else
                {
                    docName = this.GetType().Name ?? "";
                }

                var baseName = docName;
                var ext = ".xlsx";
                // Every character that the file system rejects is replaced, so the name can always
                // be combined into a path.
                var invalidChars = Path.GetInvalidFileNameChars();
                foreach (var ch in invalidChars)
                    baseName = baseName.Replace(ch, '-');

                // The stamp format includes a space between date and time, so two exports in the
                // same second would target the same file name.
                var fileName = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{baseName}{DateTime.Now:yyMMdd HHmmss}{ext}"
                );

                // WYSIWYG export writes what the grid shows, including column order, captions and
                // number formats, and the sheet takes the cleaned base name.
                var expOpt = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = baseName
                };

                GRID.ExportToXlsx(fileName, expOpt);

                // Opens the file with the system's associated application; a failure here or in
                // the export is reported by the catch below.
                Process.Start(fileName);
            }
            catch (Exception ex)
            {
                // Any exception from building the path, exporting or opening the file ends up
                // here, and its message is shown to the user.
                DevExpress.XtraEditors.XtraMessageBox
                    .Show($"엑셀 저장 중 오류가 발생했습니다.\n{ex.Message}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GRID_SAVE()
        {
            // Stores the current column layout under this control's key so the next Load restores
            // it.
            layoutManager.SaveLayout();
        }


        private void GRID_CLEAR()
        {
            // Returns the grid to its default layout through the layout manager.
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// Turns a user edit into a save marker. Changes to MODE itself and to non-data row handles
        /// are ignored. A row whose MODE is empty or Delete becomes Edit, so editing a row marked
        /// for deletion brings it back as an update, while Add and Edit rows keep their marker.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The MODE check stops the SetRowCellValue call below from re-entering this handler
            // for its own change, and negative handles are not rows of the bound table.
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0)
            {
                return;
            }

            // A null MODE, as on blank rows, is treated as an empty string and therefore becomes
            // Edit.
            var currentMode = gridView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

            // row가 이미 Add 상태면 건드리지 않음
            if (currentMode == "" || currentMode == "Delete")
            {
                gridView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }


        #region -- Event --


        #region -- Event : 단가 관련 핸들러    BTN_SELECT_Click , BTN_SAVE_Click , BTN_EXCEL_Click --


        /// <summary>
        /// Reloads with the current combo and search filters, discarding any unsaved MODE markers
        /// because the table is replaced.
        /// </summary>
        private void BTN_SELECT_Click(object sender, System.EventArgs e)
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// Saves only rows that carry a MODE marker.
        /// </summary>
        private void BTN_SAVE_Click(object sender, System.EventArgs e)
        {
            DATA_SAVE();
        }

        /// <summary>
        /// Exports whatever the grid currently shows.
        /// </summary>
        private void BTN_EXCEL_Click(object sender, System.EventArgs e)
        {
            TO_EXCEL();
        }
        /// <summary>
        /// Enter or F2 in the search box reloads the grid, as the search button does.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                DATA_REFLASH();
            }
        }
        #endregion


        /// <summary>
        /// Sets PRICE_UM2 on every row of dtWorkSet, including rows hidden by a grid filter, to
        /// PRICE_UM1 times the rate divided by 100, rounded to a whole number with halves away from
        /// zero. For example, 12345 at 85 becomes 10493.25 and then 10493, and 25 at 50 becomes
        /// 12.5 and then 13. Rows whose value changed are marked for saving.
        /// </summary>
        private void BTN_DISCOUNT_Click(object sender, System.EventArgs e)
        {

            // Without loaded rows there is nothing to apply the rate to, so the method stops with
            // a message.
            if (dtWorkSet == null || dtWorkSet.Rows.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"적용할 행이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Holds each row's previous PRICE_UM2 for the comparison below; it is not the COST_UM
            // column.
            var cost = 0.0M;
            foreach (DataRow row in dtWorkSet.Rows)
            {

                // The old value is read before it is overwritten, so the check below can tell
                // whether the rate actually changed this row.
                cost = ConvertX.ToDecimal(row["PRICE_UM2"]);
                row["PRICE_UM2"] = Math.Round(ConvertX.ToDecimal(row["PRICE_UM1"]) * (DISCOUNT_RT.Value / 100.0M), 0, MidpointRounding.AwayFromZero);

                // Rows whose new value equals the old one keep their MODE; at a rate of 100, a row
                // where PRICE_UM2 already equals PRICE_UM1 stays unmarked.
                if (Convert.ToDecimal(row["PRICE_UM2"]) != cost)
                {
                    // The DataRow is written directly instead of through the grid editor, so the
                    // MODE marker is set here rather than left to the cell-change handler; Add and
                    // Edit rows stay as they are.
                    if (row["MODE"].ToString() == "")
                    {
                        row["MODE"] = "Edit";
                    }
                    else if (row["MODE"].ToString() == "Delete")
                    {
                        row["MODE"] = "Edit";
                    }
                }
            }
        }

        /// <summary>
        /// Turns the loaded table into a blank form for pasting: it requires a prior load so
        /// dtWorkSet already has every column, replaces all rows with 5000 empty ones, and makes
        /// ITEM_CD and PRICE_FG editable. The blank rows have a null MODE, so DATA_SAVE would
        /// ignore them until edited; BTN_UPLOAD_SAVE is the path that saves them.
        /// </summary>
        private void BTN_UPLOAD_Click(object sender, EventArgs e)
        {

            if (dtWorkSet == null || dtWorkSet.Rows.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("조회후 작업하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Suspending grid updates avoids redrawing the grid once for each of the 5000 added
            // rows.
            gridView.BeginUpdate();
            // Clear removes the loaded rows but keeps the columns, which the blank rows and the
            // later save depend on.
            dtWorkSet.Clear();

            // 5000행 생성 (필요시)
            for (int i = 0; i < 5000; i++)
            {
                var newRow = dtWorkSet.NewRow();
                dtWorkSet.Rows.Add(newRow);
            }

            // After this the pasted values are the only changes to the rows, although the upload
            // save does not check row state.
            dtWorkSet.AcceptChanges();      // 새 행을 커밋 (RowState = Unchanged)
            gridView.EndUpdate();


            // The two key columns are opened for editing so pasted codes and flags can be entered;
            // the null checks skip a column the view does not have.
            var itemCdCol = gridView.Columns["ITEM_CD"];
            if (itemCdCol != null) itemCdCol.OptionsColumn.AllowEdit = true;

            var priceFgCol = gridView.Columns["PRICE_FG"];
            if (priceFgCol != null) priceFgCol.OptionsColumn.AllowEdit = true;



            DevExpress.XtraEditors.XtraMessageBox.Show("업로드 양식이 준비되었습니다.", "완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Saves every row of dtWorkSet that has a non-empty ITEM_CD, whether or not its MODE is
        /// set, using the same IF NOT EXISTS insert, otherwise update, statement as DATA_SAVE, sent
        /// in one call. The grid is not reloaded afterwards, so it keeps showing the uploaded rows.
        /// </summary>
        private void BTN_UPLOAD_SAVE_Click(object sender, EventArgs e)
        {

            // Row states are committed before the save, which reads the current values of every
            // row regardless of state.
            dtWorkSet.AcceptChanges();
            StringBuilder queryString = new System.Text.StringBuilder();
            queryString.Clear();


            // Of the 5000 blank rows, only those given an item code are saved; if none have one,
            // the batch sent is empty.
            var select = from w in dtWorkSet.AsEnumerable()
                         where (!string.IsNullOrEmpty(w.Field<string>("ITEM_CD")))
                         select w;
            foreach (var row in select)
            {
                queryString.AppendLine($"IF NOT EXISTS (SELECT 1 FROM  {userInfo.INFDB_NAME}.dbo.AS_BASE_ITEM_PRICE  WHERE ITEM_CD = '{row["ITEM_CD"].ToString().Replace("'", "''")}' ) ");
                queryString.AppendLine("BEGIN");
                queryString.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM_PRICE ");
                queryString.AppendLine("(ITEM_CD");
                queryString.AppendLine(",PRICE_FG");
                queryString.AppendLine(",PRICE_UM1");
                queryString.AppendLine(",PRICE_UM2");
                queryString.AppendLine(",PRICE_UMS01");
                queryString.AppendLine(",PRICE_UMS02");
                queryString.AppendLine(",PRICE_UMS03");
                queryString.AppendLine(",PRICE_UMS04");
                queryString.AppendLine(",PRICE_UMS05");
                queryString.AppendLine(",PRICE_UMS06");
                queryString.AppendLine(",PRICE_UMS07");
                queryString.AppendLine(",PRICE_UMS08");
                queryString.AppendLine(",PRICE_UMS09");
                queryString.AppendLine(",PRICE_UMS10");
                queryString.AppendLine(",PRICE_UMS11");
                queryString.AppendLine(",PRICE_UMS12");
                queryString.AppendLine(",PRICE_UMS13");
                queryString.AppendLine(",PRICE_UMS14");
                queryString.AppendLine(",PRICE_UMS15");
                queryString.AppendLine(",PRICE_UMS16");
                queryString.AppendLine(",PRICE_UMS17");
                queryString.AppendLine(",PRICE_UMS18");
                queryString.AppendLine(",PRICE_UMS19");
                queryString.AppendLine(",PRICE_UMS20");
                queryString.AppendLine(",PRICE_UMS21");
                queryString.AppendLine(",PRICE_UMS22");
                queryString.AppendLine(",PRICE_UMS23");
                queryString.AppendLine(",PRICE_UMS24");
                queryString.AppendLine(",PRICE_UMS25");
                queryString.AppendLine(",PRICE_UMS26");
                queryString.AppendLine(",PRICE_UMS27");
                queryString.AppendLine(",PRICE_UMS28");
                queryString.AppendLine(",PRICE_UMS29");
                queryString.AppendLine(",PRICE_UMS30");
                queryString.AppendLine(",PRICE_UMS31");
                queryString.AppendLine(",PRICE_UMS32");
                queryString.AppendLine(",PRICE_UMS33");
                queryString.AppendLine(",PRICE_UMS34");
                queryString.AppendLine(",PRICE_UMS35");
                queryString.AppendLine(",PRICE_UMS36");
                queryString.AppendLine(",PRICE_UMS37");
                queryString.AppendLine(",PRICE_UMS38");
                queryString.AppendLine(",PRICE_UMS39");
                queryString.AppendLine(",PRICE_UMS40");
                queryString.AppendLine(",COST_UM ");
                queryString.AppendLine(") VALUES ");
                // The inserted item code is uppercased, so a pasted ab1 is stored as AB1; the
                // UPDATE below uppercases it the same way.
                queryString.AppendLine("( '" + ConvertX.ToString(row["ITEM_CD"]).ToUpper().Replace("'", "''") + "' ");
                // PRICE_FG goes through ConvertX.ToString before its quotes are doubled, unlike
                // DATA_SAVE, which calls ToString on the field directly.
                queryString.AppendLine(" ,'" + ConvertX.ToString(row["PRICE_FG"]).Replace("'", "''") + "' ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UM1"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UM2"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS01"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS02"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS03"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS04"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS05"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS06"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS07"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS08"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS09"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS10"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS11"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS12"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS13"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS14"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS15"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS16"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS17"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS18"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS19"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS20"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS21"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS22"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS23"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS24"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS25"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS26"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS27"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS28"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS29"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS30"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS31"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS32"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS33"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS34"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS35"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS36"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS37"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS38"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS39"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["PRICE_UMS40"])} ");
                queryString.AppendLine($" , {ConvertX.ToDecimal(row["COST_UM"])} ");
                queryString.AppendLine(");");
                queryString.AppendLine("END");
                queryString.AppendLine("ELSE");
                queryString.AppendLine("BEGIN");
                queryString.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM_PRICE ");
                queryString.AppendLine("SET PRICE_FG = '" + ConvertX.ToString(row["PRICE_FG"]).Replace("'", "''") + "' ");
                queryString.AppendLine($" ,  PRICE_UM1=     {ConvertX.ToDecimal(row["PRICE_UM1"])} ");
                queryString.AppendLine($" ,  PRICE_UM2 =    {ConvertX.ToDecimal(row["PRICE_UM2"])} ");
                queryString.AppendLine($" ,  PRICE_UMS01 =  {ConvertX.ToDecimal(row["PRICE_UMS01"])} ");
                queryString.AppendLine($" ,  PRICE_UMS02 =  {ConvertX.ToDecimal(row["PRICE_UMS02"])} ");
                queryString.AppendLine($" ,  PRICE_UMS03 =  {ConvertX.ToDecimal(row["PRICE_UMS03"])} ");
                queryString.AppendLine($" ,  PRICE_UMS04 =  {ConvertX.ToDecimal(row["PRICE_UMS04"])} ");
                queryString.AppendLine($" ,  PRICE_UMS05 =  {ConvertX.ToDecimal(row["PRICE_UMS05"])} ");
                queryString.AppendLine($" ,  PRICE_UMS06 =  {ConvertX.ToDecimal(row["PRICE_UMS06"])} ");
                queryString.AppendLine($" ,  PRICE_UMS07 =  {ConvertX.ToDecimal(row["PRICE_UMS07"])} ");
                queryString.AppendLine($" ,  PRICE_UMS08 =  {ConvertX.ToDecimal(row["PRICE_UMS08"])} ");
                queryString.AppendLine($" ,  PRICE_UMS09 =  {ConvertX.ToDecimal(row["PRICE_UMS09"])} ");
                queryString.AppendLine($" ,  PRICE_UMS10 =  {ConvertX.ToDecimal(row["PRICE_UMS10"])} ");
                queryString.AppendLine($" ,  PRICE_UMS11 =  {ConvertX.ToDecimal(row["PRICE_UMS11"])} ");
                queryString.AppendLine($" ,  PRICE_UMS12 =  {ConvertX.ToDecimal(row["PRICE_UMS12"])} ");
                queryString.AppendLine($" ,  PRICE_UMS13 =  {ConvertX.ToDecimal(row["PRICE_UMS13"])} ");
                queryString.AppendLine($" ,  PRICE_UMS14 =  {ConvertX.ToDecimal(row["PRICE_UMS14"])} ");
                queryString.AppendLine($" ,  PRICE_UMS15 =  {ConvertX.ToDecimal(row["PRICE_UMS15"])} ");
                queryString.AppendLine($" ,  PRICE_UMS16 =  {ConvertX.ToDecimal(row["PRICE_UMS16"])} ");
                queryString.AppendLine($" ,  PRICE_UMS17 =  {ConvertX.ToDecimal(row["PRICE_UMS17"])} ");
                queryString.AppendLine($" ,  PRICE_UMS18 =  {ConvertX.ToDecimal(row["PRICE_UMS18"])} ");
                queryString.AppendLine($" ,  PRICE_UMS19 =  {ConvertX.ToDecimal(row["PRICE_UMS19"])} ");
                queryString.AppendLine($" ,  PRICE_UMS20 =  {ConvertX.ToDecimal(row["PRICE_UMS20"])} ");
                queryString.AppendLine($" ,  PRICE_UMS21 =  {ConvertX.ToDecimal(row["PRICE_UMS21"])} ");
                queryString.AppendLine($" ,  PRICE_UMS22 =  {ConvertX.ToDecimal(row["PRICE_UMS22"])} ");
                queryString.AppendLine($" ,  PRICE_UMS23 =  {ConvertX.ToDecimal(row["PRICE_UMS23"])} ");
                queryString.AppendLine($" ,  PRICE_UMS24 =  {ConvertX.ToDecimal(row["PRICE_UMS24"])} ");
                queryString.AppendLine($" ,  PRICE_UMS25 =  {ConvertX.ToDecimal(row["PRICE_UMS25"])} ");
                queryString.AppendLine($" ,  PRICE_UMS26 =  {ConvertX.ToDecimal(row["PRICE_UMS26"])} ");
                queryString.AppendLine($" ,  PRICE_UMS27 =  {ConvertX.ToDecimal(row["PRICE_UMS27"])} ");
                queryString.AppendLine($" ,  PRICE_UMS28 =  {ConvertX.ToDecimal(row["PRICE_UMS28"])} ");
                queryString.AppendLine($" ,  PRICE_UMS29 =  {ConvertX.ToDecimal(row["PRICE_UMS29"])} ");
                queryString.AppendLine($" ,  PRICE_UMS30 =  {ConvertX.ToDecimal(row["PRICE_UMS30"])} ");
                queryString.AppendLine($" ,  PRICE_UMS31 =  {ConvertX.ToDecimal(row["PRICE_UMS31"])} ");
                queryString.AppendLine($" ,  PRICE_UMS32 =  {ConvertX.ToDecimal(row["PRICE_UMS32"])} ");
                queryString.AppendLine($" ,  PRICE_UMS33 =  {ConvertX.ToDecimal(row["PRICE_UMS33"])} ");
                queryString.AppendLine($" ,  PRICE_UMS34 =  {ConvertX.ToDecimal(row["PRICE_UMS34"])} ");
                queryString.AppendLine($" ,  PRICE_UMS35 =  {ConvertX.ToDecimal(row["PRICE_UMS35"])} ");
                queryString.AppendLine($" ,  PRICE_UMS36 =  {ConvertX.ToDecimal(row["PRICE_UMS36"])} ");
                queryString.AppendLine($" ,  PRICE_UMS37 =  {ConvertX.ToDecimal(row["PRICE_UMS37"])} ");
                queryString.AppendLine($" ,  PRICE_UMS38 =  {ConvertX.ToDecimal(row["PRICE_UMS38"])} ");
                queryString.AppendLine($" ,  PRICE_UMS39 =  {ConvertX.ToDecimal(row["PRICE_UMS39"])} ");
                queryString.AppendLine($" ,  PRICE_UMS40 =  {ConvertX.ToDecimal(row["PRICE_UMS40"])} ");
                queryString.AppendLine($" ,  COST_UM =  {ConvertX.ToDecimal(row["COST_UM"])} ");

                // The WHERE clause uses the uppercased code, matching what the insert branch would
                // store for the same row.
                queryString.AppendLine("WHERE ITEM_CD = '" + ConvertX.ToString(row["ITEM_CD"]).ToUpper().Replace("'", "''") + "' ; ");
                queryString.AppendLine("END");

            }

            // Success or failure is only reported; on success the grid is not refreshed, so reload
            // to see the stored values with their MODE cleared.
            RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), queryString.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장 했습니다.", "완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE.ToString() + rtnSQL .RTN_MESSAGE}{Environment.NewLine}{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Supplies the unbound NUM column with a 1-based position that follows the grid's current
        /// sorting and filtering, so the third visible row shows 3 whatever its place in dtWorkSet.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "NUM" && e.IsGetData)
            {
                GridView view = sender as GridView;
                // The data source index is mapped to a row handle and then to a visible index,
                // which starts at zero, so 1 is added.
                e.Value = view.GetVisibleIndex(view.GetRowHandle(e.ListSourceRowIndex)) + 1;
            }
        }




        #endregion




    }
}
