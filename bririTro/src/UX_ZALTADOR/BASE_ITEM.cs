/*
 * A user control that lists, filters, edits and saves item rows of AS_BASE_ITEM through a SOAP
 * query service. On load it points the proxy at the user's SOAP address, restores the saved grid
 * layout, fills the lookup editors from base codes and then runs the first item query. Each row in
 * dtWorkSet carries a MODE value ("", "Add", "Edit" or "Delete") that the add, delete and
 * cell-change handlers set. Saving turns every marked row into one batch of SQL sent in a single
 * call and then reloads the grid. A CHK column, toggled by clicks on its cells and header, selects
 * the rows that delete acts on.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraBars.Docking2010;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace bririTro.UX_ZALTADOR
{
    public partial class BASE_ITEM : DevExpress.XtraEditors.XtraUserControl
    {
        // SOAP 통신 공용 객체
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Bound to GRID as its data source and replaced by each successful query, so any reference
        /// held to an older table goes stale after a refresh.
        /// </summary>
        public DataTable dtWorkSet = null;
        public TB_COM_USER userInfo = null;

        /// <summary>
        /// Holds the base-code rows for the three groups; only COMBO_DATA_INIT reads it, to build
        /// the lookup lists.
        /// </summary>
        private DataTable dtAllCode=null;
        /// <summary>
        /// Created in Load and keyed by the runtime type name; GRID_SAVE and GRID_CLEAR depend on
        /// Load having run first.
        /// </summary>
        private GridLayoutManager layoutManager;


        /// <summary>
        /// Only stores the user info here; the proxy and tables are built in Load, because every
        /// query needs userInfo's SOAP address and database name.
        /// </summary>
        public BASE_ITEM(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            this.userInfo = paramUserInfo;
        }
        private void BASE_ITEM_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint must be set before COMBO_DATA_INIT runs, because that method
            // immediately issues the first two queries through this proxy.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            layoutManager = new GridLayoutManager(masterView, GetType().Name ?? "");
            // Empty tables are created so that DATA_REFLASH's opening Clear has a table to work on
            // before any query has returned.
            dtWorkSet = new DataTable();
            dtAllCode = new DataTable();
            //최초 한번 그리드의 레이아웃을 로드합니다
            layoutManager.LoadLayout();
            // Also performs the first item load, because COMBO_DATA_INIT ends by calling
            // DATA_REFLASH once the lookups are filled.
            COMBO_DATA_INIT();
        }
        /// <summary>
        /// Loads the ITEMGRPT, ITEMGRPZ and ACCT_FG code groups in one query and splits them into
        /// separate lookup lists; if the query fails it returns before the first DATA_REFLASH, so
        /// the grid stays empty.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            StringBuilder sbSql = new StringBuilder();
            RTNSQL returnQuery = new RTNSQL();
            
            sbSql.Clear();
            sbSql.AppendLine("SELECT A.G_CD ");
            sbSql.AppendLine(",A.DISP_SQ ");
            sbSql.AppendLine(",A.L_CD ");
            sbSql.AppendLine(",A.M_CD ");
            sbSql.AppendLine(",A.S_CD ");
            // The ".." form takes the database name from the user info and leaves the schema to
            // the server default.
            sbSql.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            sbSql.AppendLine("WHERE A.G_CD IN ('ITEMGRPT' ,'ITEMGRPZ','ACCT_FG' ) ");
            sbSql.AppendLine("ORDER BY A.DISP_SQ , A.S_CD ");

            returnQuery = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbSql.ToString());

            // A positive RTN_CODE counts as success here and in every other call in this control.
            if (returnQuery.RTN_CODE > 0)
            {
                dtAllCode = returnQuery.RTN_DATATABLE;
                
            }
            else
            {
                XtraMessageBox.Show("기준데이터를 가져올 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var Qitems_T = dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "ITEMGRPT").Select(s => s);
            List<CBO_TYPE> lstData_T = new List<CBO_TYPE>();
            foreach(DataRow row in Qitems_T)
            {
                // ITEMGRPT entries use S_CD as both value and text, while ITEMGRPZ entries below
                // use L_CD, so the two combos hold codes taken from different columns.
                lstData_T.Add(new CBO_TYPE() { Value = row["S_CD"].ToString(), Text = row["S_CD"].ToString() });
            }

            CBO_ITEMGRP_S_CD.Properties.DataSource = lstData_T;
            var Qitems_Z = dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "ITEMGRPZ").Select(s => s);
            List<CBO_TYPE> lstData_Z = new List<CBO_TYPE>();
            foreach (DataRow row in Qitems_Z)
            {
                lstData_Z.Add(new CBO_TYPE() { Value = row["L_CD"].ToString(), Text = row["L_CD"].ToString() });
            }
            
            CBO_ITEMGRP_S_CD_Z.Properties.DataSource = lstData_Z;

            // The grid's group lookup gets both lists combined, so a cell holding a code from
            // either group finds a matching entry.
            List<CBO_TYPE> lstData = new List<CBO_TYPE>();
            lstData.AddRange(lstData_T);
            lstData.AddRange(lstData_Z);

            RI_ITEMGRP_S_CD.DataSource = lstData;

            var Qaccts = dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "ACCT_FG").Select(s => s);
            List<CBO_TYPE> lstDataZZ = new List<CBO_TYPE>();
            // The placeholder with an empty value sits at index 0; DATA_REFLASH filters on account
            // only when ItemIndex > 0, so picking it means no account filter. The grid lookup
            // shares this list and also offers it.
            lstDataZZ.Add(new CBO_TYPE() { Value = "", Text = "== 자산분류 ==" });
            foreach (DataRow row in Qaccts)
            {
                lstDataZZ.Add(new CBO_TYPE() { Value = row["L_CD"].ToString(), Text = row["L_CD"].ToString() });
            } 
            CBO_ACCT_FG.Properties.DataSource = lstDataZZ;
            RI_ACCT_FG.DataSource = lstDataZZ;
            DATA_REFLASH(); // 기초데이터 바인딩
        }
        /// <summary>
        /// Rebuilds the item query from the current filters; the constant CHK 0 and empty MODE make
        /// every loaded row start unchecked and unchanged.
        /// </summary>
        private void DATA_REFLASH()
        {
            // The table cleared here is the one still bound to the grid, so if the query fails the
            // grid is left empty and the label shows "0 행".
            dtWorkSet.Clear();
            StringBuilder sbSql = new StringBuilder();

            sbSql.Clear();
            sbSql.AppendLine("SELECT 0 AS CHK ");
            sbSql.AppendLine(", '' AS MODE  ");
            sbSql.AppendLine(", A.ITEM_CD ");
            sbSql.AppendLine(", A.ITEM_NM ");
            sbSql.AppendLine(", A.ITEM_DC ");
            sbSql.AppendLine(", A.ITEM_ATNM ");
            sbSql.AppendLine(", A.MODEL_REP ");

            sbSql.AppendLine(", A.ACCT_FG");
            sbSql.AppendLine(", A.UNIT_DC");
            sbSql.AppendLine(", A.ITEMGRP_S_CD ");
            sbSql.AppendLine(", A.PRICE_FG ");
            sbSql.AppendLine(", A.PRICE_UM ");
            sbSql.AppendLine(", A.IDID ");
            sbSql.AppendLine(", A.ITEM_USE ");
            sbSql.AppendLine(", A.INSRT_DT ");
            sbSql.AppendLine(", A.UPDT_DT ");
            sbSql.AppendLine(", A.SAFETY_STOCK_QT ");

            sbSql.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM A (NOLOCK) ");
            // The always-true condition lets each optional filter below begin with AND.
            sbSql.AppendLine("WHERE 1 = 1 ");

            // A negative ItemIndex means no selection. If both combos are set, rows of either code
            // match. For example, picking X and Y gives ITEMGRP_S_CD = 'X' OR ITEMGRP_S_CD = 'Y'.
            // If only one is set, an equality test is used, and if neither is set, no group filter
            // is added.
            if (CBO_ITEMGRP_S_CD.ItemIndex >= 0 && CBO_ITEMGRP_S_CD_Z.ItemIndex >= 0)
            {
                // Quotes are doubled so a code containing ' stays inside the N'' literal.
                sbSql.AppendLine($" AND ( A.ITEMGRP_S_CD = N'{Convert.ToString(CBO_ITEMGRP_S_CD.EditValue).Replace("'", "''")}' ");
                sbSql.AppendLine($" OR    A.ITEMGRP_S_CD = N'{Convert.ToString(CBO_ITEMGRP_S_CD_Z.EditValue).Replace("'", "''")}' ");
                sbSql.AppendLine(" ) ");
            }
            else if (CBO_ITEMGRP_S_CD.ItemIndex >= 0 && !(CBO_ITEMGRP_S_CD_Z.ItemIndex >= 0))
            {
                sbSql.AppendLine($" AND A.ITEMGRP_S_CD = N'{Convert.ToString(CBO_ITEMGRP_S_CD.EditValue).Replace("'", "''")}' ");
            }
            else if (CBO_ITEMGRP_S_CD.ItemIndex < 0 && CBO_ITEMGRP_S_CD_Z.ItemIndex >= 0)
            {
                sbSql.AppendLine($" AND A.ITEMGRP_S_CD = N'{Convert.ToString(CBO_ITEMGRP_S_CD_Z.EditValue).Replace("'", "''")}' ");
            }
            else if (CBO_ITEMGRP_S_CD.ItemIndex < 0 && !(CBO_ITEMGRP_S_CD_Z.ItemIndex >= 0))
            {
            }

            if (CBO_ACCT_FG.ItemIndex > 0)
            {
                sbSql.AppendLine($" AND A.ACCT_FG = N'{Convert.ToString(CBO_ACCT_FG.EditValue).Replace("'", "''")}' ");
            }

            // Unlike the code filters, quotes are removed rather than doubled, so a search for
            // O'Neil matches the text ONeil. The text is matched as a substring against eight
            // columns.
            if (TXT_SEARCH.Text.Length > 0)
            {
                sbSql.AppendLine(" AND ( A.ITEM_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSql.AppendLine(" OR    A.ITEM_NM LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSql.AppendLine(" OR    A.ITEM_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSql.AppendLine(" OR    A.ITEM_ATNM LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSql.AppendLine(" OR    A.MODEL_REP LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");


                sbSql.AppendLine(" OR    A.ACCT_FG LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSql.AppendLine(" OR    A.UNIT_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSql.AppendLine(" OR    A.ITEMGRP_S_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbSql.AppendLine(" ) ");
            }
            sbSql.AppendLine("ORDER BY A.ITEM_CD , A.ITEM_NM , A.ITEM_DC");

            RTNSQL returnQuery = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbSql.ToString());
 
            if (returnQuery.RTN_CODE > 0)
            {
                dtWorkSet = returnQuery.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
                // The row count is formatted with thousands separators, e.g. 1234 rows gives
                // "1,234 행".
                LBL_TOTAL.Text = string.Format("{0:#,##0} 행", dtWorkSet.Rows.Count);
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}\n{2}", returnQuery.RTN_CODE, returnQuery.RTN_MESSAGE, returnQuery.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LBL_TOTAL.Text = "0 행";
                return;
            }
            sbSql.Clear();
            sbSql = null;
        }
        // 그리드에 데이터 한줄 추가 [그리드에 해당 컬럼과 매치]
        
        private void DATA_ADD()
        { 
            // Appends ADD_CNT.Value blank rows marked "Add"; a count of 0 adds none. The code
            // stays empty, so a row saved without a code is skipped by DATA_SAVE_FROM.
            if (dtWorkSet == null) { return; }
            DataRow worRow;
            for (int i = 0; i < ADD_CNT.Value; i++)
            {
                worRow = dtWorkSet.NewRow();
                worRow["CHK"] = 0;
                worRow["MODE"] = "Add";
                worRow["ITEM_CD"] = "";
                worRow["ITEM_NM"] = "";
                worRow["ITEM_DC"] = "";
                worRow["ITEM_ATNM"] = "";
                worRow["MODEL_REP"] = "";

                worRow["ACCT_FG"] = "";
                worRow["UNIT_DC"] = "";
                worRow["ITEMGRP_S_CD"] = "";
                worRow["PRICE_FG"] = "별도";
                worRow["PRICE_UM"] = 1;
                worRow["IDID"] = 0;
                worRow["ITEM_USE"] = "Y";
                worRow["INSRT_DT"] = DateTime.Now;
                worRow["UPDT_DT"] = DateTime.Now;
                worRow["SAFETY_STOCK_QT"] = 0m;
                dtWorkSet.Rows.Add(worRow);
            }
            // This resets DataRow states to Unchanged; pending work is tracked only through the
            // MODE column, never through RowState.
            dtWorkSet.AcceptChanges();
        }
        /// <summary>
        /// Checked rows that were only added in the grid are dropped from the table, since they do
        /// not exist in the database. Other checked rows are only marked "Delete" and are removed
        /// when saved.
        /// </summary>
        private void DATA_DELETE()
        {
            //  LINQ 문법으로 체크된 Add 행 삭제
            dtWorkSet.AsEnumerable()
                .Where(r => r.Field<int>("CHK") == 1 && r.Field<string>("MODE") == "Add")
                .ToList()
                .ForEach(row => row.Delete());

            // Committing here removes the deleted Add rows physically, so the view loop below no
            // longer sees them.
            dtWorkSet.AcceptChanges();

            // 2) 체크만 된 행(CHK=1) → MODE를 "Delete"로 변경
            // 그리드 성능 향상???? 위해 BeginUpdate() ~ EndUpdate() 사용
            masterView.BeginUpdate();
            // The loop walks the view's rows rather than the table, so it marks only rows the view
            // currently shows. Setting MODE raises CellValueChanged, which ignores MODE changes
            // and so keeps "Delete" from being turned into "Edit".
            try
            {
                for (int i = 0; i < masterView.RowCount; i++)
                {
                    object val = masterView.GetRowCellValue(i, "CHK");
                    if (val != null && Convert.ToInt32(val) == 1)
                    {
                        masterView.SetRowCellValue(i, "MODE", "Delete");
                    }
                }
            }
            finally
            {
                masterView.EndUpdate();
            }
        }
        /// <summary>
        /// Same as the save button, which calls DATA_SAVE_FROM("") directly.
        /// </summary>
        private void DATA_SAVE()
        {
            DATA_SAVE_FROM("");
        }
        /// <summary>
        /// An empty SFG writes Add, Edit and Delete rows to AS_BASE_ITEM. Any other value, as sent
        /// by BTN_TEST, builds INSERT text for AS_BASE_ITEM_X instead.
        /// </summary>
        private void DATA_SAVE_FROM(string SFG)
        {
            // Stops with a message when no row carries a pending MODE, so an unchanged grid sends
            // nothing.
            if (dtWorkSet.AsEnumerable().Select(s => s).Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit").Count() < 1)
            {
                XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StringBuilder sbSql = new StringBuilder();
            sbSql.Clear();
            if (SFG == "")
            {
                foreach (DataRow row in dtWorkSet.AsEnumerable().Select(s => s).Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit"))
                {
                    // Spaces are stripped and written back into the row, e.g. "AB 12" becomes
                    // AB12. A code that ends up empty, such as an untouched added row, is skipped.
                    row["ITEM_CD"] = row["ITEM_CD"].ToString().Replace(" ", "");
                    // 삭제 체크

                    if (row["ITEM_CD"].ToString().Length <= 0)
                    {
                        continue;
                    }

                    if (row["MODE"].ToString() == "Delete")
                    {
                        sbSql.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM ");
                        // Rows are identified by ITEM_CD alone, which is why ShowingEditor lets
                        // that cell be edited only on "Add" rows.
                        sbSql.AppendLine($"WHERE ITEM_CD = '{row["ITEM_CD"].ToString().Replace("'", "''")}' ; ");
                    }
                    // 수정 체크
                    else if (row["MODE"].ToString() == "Edit")
                    {
                        // ITEM_CD is not in the SET list, and UPDT_DT is taken from the server
                        // clock rather than from the row's value.
                        sbSql.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM ");
                        sbSql.AppendLine("SET ITEM_NM = '" + row["ITEM_NM"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(" ,  ITEM_DC = '" + row["ITEM_DC"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(" ,  ITEM_ATNM = '" + row["ITEM_ATNM"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(" ,  MODEL_REP = '" + row["MODEL_REP"].ToString().Replace("'", "''") + "' ");

                        sbSql.AppendLine(" ,  ACCT_FG = '" + row["ACCT_FG"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(" ,  UNIT_DC = '" + row["UNIT_DC"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(" ,  ITEMGRP_S_CD = '" + row["ITEMGRP_S_CD"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(" , PRICE_FG = '" + row["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine($" , PRICE_UM =  {ConvertX.ToDecimal(row["PRICE_UM"])} ");
                        sbSql.AppendLine(" , ITEM_USE = '" + row["ITEM_USE"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(" , UPDT_DT = GETDATE() ");
                        sbSql.AppendLine($", SAFETY_STOCK_QT = {ConvertX.ToDecimal(row["SAFETY_STOCK_QT"])} ");
                        sbSql.AppendLine($"WHERE ITEM_CD = '{row["ITEM_CD"].ToString().Replace("'", "''")}' ; ");
                    }
                    else if (row["MODE"].ToString() == "Add")
                    {
                        // IDID is left out of the column list, and both dates come from GETDATE(),
                        // not from the DateTime.Now values DATA_ADD put in the row.
                        sbSql.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM ");
                        sbSql.AppendLine("( ITEM_CD  , ITEM_NM , ITEM_DC , ITEM_ATNM , MODEL_REP , ACCT_FG , UNIT_DC  , ITEMGRP_S_CD  , PRICE_FG , PRICE_UM ,ITEM_USE,INSRT_DT,UPDT_DT");
                        sbSql.AppendLine(" , SAFETY_STOCK_QT ");
                        sbSql.AppendLine(") VALUES ");
                        sbSql.AppendLine("( '" + row["ITEM_CD"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["ITEM_NM"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["ITEM_DC"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["ITEM_ATNM"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["MODEL_REP"].ToString().Replace("'", "''") + "' ");

                        sbSql.AppendLine(", '" + row["ACCT_FG"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["UNIT_DC"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["ITEMGRP_S_CD"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine($",  {ConvertX.ToDecimal(row["PRICE_UM"])} ");
                        sbSql.AppendLine(", '" + row["ITEM_USE"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", GETDATE() ");
                        sbSql.AppendLine(", GETDATE() ");
                        sbSql.AppendLine($",  {ConvertX.ToDecimal(row["SAFETY_STOCK_QT"])} ");

                        sbSql.AppendLine(");");
                    }
                }

                // All statements go to the server in one call. On success the reload replaces the
                // table and resets every MODE and CHK. On failure the rows keep their modes, so
                // pressing save again resends them.
                RTNSQL returnQuery = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbSql.ToString());
                if (returnQuery.RTN_CODE > 0)
                {
                    XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DATA_REFLASH();
                }
                else
                {
                    XtraMessageBox.Show(returnQuery.RTN_CODE.ToString() + returnQuery.RTN_MESSAGE + Environment.NewLine + returnQuery.RTN_DETAIL);
                }
            }
            else
            {
                // In this branch every pending row becomes an INSERT whatever its MODE, and rows
                // with an empty code are not skipped.
                foreach (DataRow row in dtWorkSet.AsEnumerable().Select(s => s).Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit"))
                {
                    row["ITEM_CD"] = row["ITEM_CD"].ToString().Replace(" ", "");
                        sbSql.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM_X ");
                        sbSql.AppendLine("( ITEM_CD  , ITEM_NM , ITEM_DC , ITEM_ATNM , MODEL_REP , ACCT_FG , UNIT_DC  , ITEMGRP_S_CD  , PRICE_FG , PRICE_UM ");
                        sbSql.AppendLine(", SAFETY_STOCK_QT ");
                        sbSql.AppendLine("VALUES ");
                        sbSql.AppendLine("( '" + row["ITEM_CD"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["ITEM_NM"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["ITEM_DC"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["ITEM_ATNM"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["MODEL_REP"].ToString().Replace("'", "''") + "' ");

                        sbSql.AppendLine(", '" + row["ACCT_FG"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["UNIT_DC"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["ITEMGRP_S_CD"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine(", '" + row["PRICE_FG"].ToString().Replace("'", "''") + "' ");
                        sbSql.AppendLine($",  {ConvertX.ToDecimal(row["PRICE_UM"])} ");
                        sbSql.AppendLine($",  {ConvertX.ToDecimal(row["SAFETY_STOCK_QT"])} ");
                        sbSql.AppendLine(");");
                }

                XtraMessageBox.Show("저장울 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs the stored procedure with the month count from spinEditMonth written as a number
        /// into the EXEC text, then reloads the grid.
        /// </summary>
        private async Task DATA_COLLECT_SAFETY_STOCK()
        {
            this.Cursor = Cursors.WaitCursor;
           int resultCount = proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), $"EXEC iMCSINFDB..SP_SAFETY_STOCK_COLLECT {spinEditMonth.Value} ");
            this.Cursor = Cursors.Default;
            XtraMessageBox.Show("안전재고를 적용했습니다.");
            DATA_REFLASH();
        }
        /// <summary>
        /// Writes the grid as it appears on screen to an .xlsx file in the downloads folder that
        /// KnownFolders returns, and then opens it. Any failure along the way is shown in a
        /// message.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string sheetName = "";
                // When hosted as a docked document, the tab caption names the file and sheet;
                // otherwise the control's type name does.
                var documentContainer = this.Parent as DocumentContainer;
                if (documentContainer != null)
                {
                    //이게 탭의 문구 입니다.
                    sheetName = documentContainer.Document.Caption;
                }
                else
                {
                    sheetName = GetType().Name ?? "";
                }

                // 보안 처리된 파일명
                string safeFileName = sheetName;

                // 1) 먼저 파일명 치환
                foreach (char invalid in Path.GetInvalidFileNameChars())
                {
                    // Each character that is invalid in a file name becomes '-', so a caption such
                    // as A/B gives A-B. A "yyMMdd HHmmss" timestamp is then appended to the file
                    // name only, not to the sheet name.
                    safeFileName = safeFileName.Replace(invalid, '-');
                }

                // 2) 최종 경로 생성

                string filePath = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{safeFileName}{DateTime.Now.ToString("yyMMdd HHmmss")}.xlsx"
                );

                // Excel 옵션 설정

                XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,  // ✅ 그리드 라인 포함
                    SheetName = safeFileName
                };



                // Excel로 내보내기
                GRID.ExportToXlsx(filePath, exportOptions);

                // Excel 파일 자동 열기
                System.Diagnostics.Process.Start(filePath);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void GRID_SAVE()
        {
            // Saves the current grid layout through the layout manager created in Load.
            layoutManager.SaveLayout();
        }
        private void GRID_CLEAR()
        {
            // Resets the grid layout through the same manager.
            layoutManager.ResetLayout();
        }
        //행 수정 이벤트 MODE 상태값 수정
        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changes to MODE are ignored, because DATA_DELETE sets MODE through the view and that
            // would otherwise flip "Delete" to "Edit". CHK clicks and group rows (negative
            // handles) are ignored too.
            if (e.Column.FieldName == "MODE" || e.Column.FieldName == "CHK" || e.RowHandle < 0)
            {
                return;
            }

            string MODE = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";
            // Only unchanged or pending-delete rows become "Edit", so editing a row marked for
            // deletion cancels the delete, while "Add" rows stay "Add".
            if (MODE == "" || MODE == "Delete")
            {
                masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }
        #region 버튼 이벤트
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE_FROM("");
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box reruns the query with the current filters.
            if(e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
            }
        }

        private void BTN_TEST_Click(object sender, EventArgs e)
        {
            // Sends the non-empty flag, which takes the AS_BASE_ITEM_X branch of DATA_SAVE_FROM.
            DATA_SAVE_FROM("X");
        }

        private async void BTN_SAFETY_STOCK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            // DATA_COLLECT_SAFETY_STOCK already reloads the grid, so the grid is queried again on
            // the next line.
            await DATA_COLLECT_SAFETY_STOCK();
            DATA_REFLASH();
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 항목 편집 전 이벤트: 주요 항목들은 편집 불가

        //-- ShowingEditor: 편집기(에디터)가 열릴 때 제어
        private void masterView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 해당 컬럼, 행을 가져오기
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // ITEM_CD is the key used in the UPDATE and DELETE WHERE clauses, so its editor opens
            // only on rows still marked "Add".
            if (view == null) return;

            // 예: 사용자가 "ITEM_CD" 컬럼을 편집하려 할 때
            if (view.FocusedColumn.FieldName == "ITEM_CD")
            {
                // 현재 행 데이터 확인
                var rowData = view.GetDataRow(view.FocusedRowHandle);
                if (rowData != null)
                {
                    // 예: MODE 컬럼이 "Add"일 때만 편집 허용
                    var mode = ConvertX.ToString(rowData["MODE"]);
                    if (mode != "Add")
                    {
                        e.Cancel = true; // 편집 불가
                    }
                }
            }
        }
        #endregion

        #region 행 번호 매기기
        private void masterView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            //---- CustomUnboundColumnData: 가상 칼럼(Unbound) 표현
            //---- 현재 그리드의 행 번호표시하기             
            if (e.Column.FieldName == "NUM" && e.IsGetData)
            {
                GridView view = sender as GridView;
                // NUM is an unbound column whose value is the row's visible position plus one, so
                // numbering follows the current sort and filter, and the first shown row reads 1.
                e.Value = view.GetVisibleIndex(view.GetRowHandle(e.ListSourceRowIndex)) + 1;
            }
        }
        #endregion

        #region 체크박스 마우스 이벤트
        private void masterView_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking a CHK cell toggles it directly, so one click is enough and no editor has to
            // be opened first.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = masterView.CalcHitInfo(e.Location);
            // 2) 체크박스 컬럼 이름이 "CHK"라고 가정: hitInfo.Column.FieldName == "CHK"
            //    데이터 셀(행) 클릭 시
            if (hitInfo.InRowCell && hitInfo.Column.FieldName == "CHK")
            {
                // 클릭한 행을 현재 행으로 만들어주면 수정감(EditorEditMode) 올라옴
                masterView.FocusedRowHandle = hitInfo.RowHandle;
                masterView.FocusedColumn = hitInfo.Column;

                // 클릭 시 체크박스 토글
                var val = Convert.ToBoolean(masterView.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column));
                // Convert.ToBoolean maps the stored 0 or 1 to false or true, and the negated value
                // is written back. CellValueChanged ignores CHK, so MODE is left alone.
                masterView.SetRowCellValue(hitInfo.RowHandle, hitInfo.Column, !val);
            }

            // 3) 헤더 클릭 시: 싱글클릭 → 모두 체크(1), 더블클릭 → 모두 체크 해제(0)
            if (hitInfo.InColumn && hitInfo.Column.FieldName == "CHK")
            {
                // A double-click first delivers a single click, so the header checks every row and
                // then unchecks them all, ending at 0.
                if (e.Clicks == 1)
                {
                    SetAllCheckValues(masterView, hitInfo.Column, 1);
                }
                else if (e.Clicks == 2)
                {
                    SetAllCheckValues(masterView, hitInfo.Column, 0);
                }
            }
        }


        /// <summary>
        /// Sets CHK on every data row the view holds. BeginUpdate with EndUpdate in finally makes
        /// the grid repaint once, even if a set fails.
        /// </summary>
        private void SetAllCheckValues(DevExpress.XtraGrid.Views.Grid.GridView view, GridColumn col, int value)
        {
            view.BeginUpdate();
            try
            {
                // 모든 데이터 행(DataRowCount 기준) 체크
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    view.SetRowCellValue(i, col, value);
                }
                // Posts any open editor's value, so a cell in edit mode does not keep its old
                // check state.
                view.PostEditor();  // 혹시 수정모드 중인 상태를 마무리
            }
            finally
            {
                view.EndUpdate();
            }
        }
        #endregion
    }
}
