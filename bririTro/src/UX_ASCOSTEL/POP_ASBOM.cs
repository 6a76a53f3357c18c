/*
 * Shows a popup listing A/S BOM rows (model text plus child item code, name, spec, unit and
 * quantity) that the user can filter and tick, and returns the ticked rows to the caller. Load
 * builds the SOAP client and runs the first query, which every later query reuses. The search
 * button and Enter or Tab in the model box rebuild the SQL from both search boxes and rebind the
 * grid to dtPOP. OK copies the rows whose CHK is 1 into paramRtn.RTN_obj before closing.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using bririTro.UX_POP;

namespace bririTro.UX_ASCOSTEL
{
    public partial class POP_ASBOM : XtraForm
    {
        /// <summary>
        /// Carries data both ways: QUERY_DUMMY1 seeds the model search box on load, and RTN_obj
        /// receives the chosen rows on OK.
        /// </summary>
        public PARAM_POP_COMMON paramRtn = null;

        public bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo = null;


        /// <summary>
        /// Holds the latest query result and is the grid's data source, so the grid's check boxes
        /// write into its CHK column.
        /// </summary>
        DataTable dtPOP = null;


        public POP_ASBOM(bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();
            this.paramRtn = paramParam;
            this.userInfo = paramUserInfo;
        }
        #region EVENTS
        private void POP_ASBOM_Load(object sender, EventArgs e)
        {
            // The client must exist before DATA_REFLASH runs, because every query goes through it.
            proxyService = new bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);
 
            dtPOP = new DataTable();

            // Starts the model filter from the caller's value, so the first query is already
            // narrowed.
            this.TX_SEARCH.Text = ConvertX.ToString(paramRtn.QUERY_DUMMY1) ?? "";

            DATA_REFLASH();

        }
        /// <summary>
        /// Doubles single quotes so the text stays inside its quoted literal; for example, ab'c
        /// becomes ab''c. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        private void DATA_REFLASH()
        {
            StringBuilder strSQL = new StringBuilder();

            // CHK starts at 0 on every row and backs the grid's check-box selector field; BTN_OK
            // later keeps the rows where it is 1.
            strSQL.AppendLine("SELECT  0 AS CHK ");
            strSQL.AppendLine(",  (B.MODEL_NM + ' ' + B.MODEL_DC) AS SEARCH_TX ");
            strSQL.AppendLine(",  B.CHILD_CD AS ITEM_CD ");
            strSQL.AppendLine(",  I.ITEM_NM  AS ITEM_NM ");
            strSQL.AppendLine(",  I.ITEM_DC  AS ITEM_DC ");
            strSQL.AppendLine(",  I.UNIT_DC ");
            strSQL.AppendLine(",  B.ITEM_QT ");
            strSQL.AppendLine("FROM iMCSINFDB.dbo.AS_BASE_BOM B  (NOLOCK) ");
            strSQL.AppendLine("  INNER JOIN iMCSINFDB.dbo.AS_BASE_ITEM I (NOLOCK) ON B.CHILD_CD = I.ITEM_CD ");
            strSQL.AppendLine("WHERE B.USE_YN = 1 ");

            // Each search box adds its own AND group only when it has text, so two empty boxes
            // return every row with USE_YN = 1.
            if (this.TX_SEARCH.Text.Length > 0)
            {
                strSQL.AppendLine(" AND  (  B.MODEL_NM LIKE '" + EscapeSql(ConvertX.ConditionContain(this.TX_SEARCH.Text)) + "'  ");
                strSQL.AppendLine("      OR ( B.MODEL_NM + ' ' + B.MODEL_DC ) LIKE '" + EscapeSql(ConvertX.ConditionContain(this.TX_SEARCH.Text)) + "'  ");
                strSQL.AppendLine("      OR B.MODEL_DC LIKE '" + EscapeSql(ConvertX.ConditionContain(this.TX_SEARCH.Text)) + "'  ");
                strSQL.AppendLine("      OR B.MODEL_CD LIKE '" + EscapeSql(ConvertX.ConditionContain(this.TX_SEARCH.Text)) + "'  ");
                strSQL.AppendLine("      )   ");
            }

            if (this.TX_SEARCHCHILD.Text.Length > 0)
            {
                strSQL.AppendLine(" AND  (  I.ITEM_CD LIKE '" + EscapeSql(ConvertX.ConditionContain(this.TX_SEARCHCHILD.Text)) + "'  ");
                strSQL.AppendLine("      OR I.ITEM_NM LIKE '" + EscapeSql(ConvertX.ConditionContain(this.TX_SEARCHCHILD.Text)) + "'  ");
                strSQL.AppendLine("      OR I.ITEM_DC LIKE '" + EscapeSql(ConvertX.ConditionContain(this.TX_SEARCHCHILD.Text)) + "'  ");
                strSQL.AppendLine("      )   ");
            }




            strSQL.AppendLine("ORDER BY  B.MODEL_CD , B.MODEL_NM , B.SQ , B.CHILD_CD ");

   
            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strSQL.ToString());

            // A positive RTN_CODE means success. Otherwise dtPOP keeps its earlier table, and the
            // grid is rebound to it below.
            if (rtnSQL.RTN_CODE > 0)
            {
                // Empties the old table before it is replaced, so rows from an earlier search are
                // not left in it.
                if (this.dtPOP != null) this.dtPOP.Clear();

                this.dtPOP = rtnSQL.RTN_DATATABLE;
                // A successful query that returns no rows still binds, and the user sees an empty
                // grid along with the message.
                if (this.dtPOP == null || this.dtPOP.Rows.Count < 1)
                {
                    XtraMessageBox.Show("A/S BOM 자재가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
            }
            else
            {
                XtraMessageBox.Show(rtnSQL.RTN_CODE + "" + rtnSQL.RTN_MESSAGE + "" + rtnSQL.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.GRID_POP.SuspendLayout();
            this.GRID_POP.DataSource = this.dtPOP;
            this.GRID_POP.ResumeLayout();

            strSQL.Clear(); strSQL = null;
        }
      
        

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // Blocks OK until at least one row is ticked. This check also guards CopyToDataTable,
            // which cannot build a table from zero rows.
            if (this.dtPOP == null || this.dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() < 1)
            {
                XtraMessageBox.Show("선택한 건이 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Copies only the ticked rows, columns included, into a new table, so the caller gets
            // a table separate from dtPOP.
            paramRtn.RTN_obj = this.dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).CopyToDataTable();

            DialogResult = DialogResult.OK;
            this.Close();
        }



        #endregion

        #region Control Events


        private void TX_SEARCH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Tab also reruns the query, so leaving the box refreshes the grid.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                DATA_REFLASH();
            }
        }
        private void gridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;

            // Replaces the grid's own copy with the display text of the focused cell only. If
            // several rows are selected, only that one cell is copied.
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.C)
            {
                int rowHandle = view.FocusedRowHandle;
                var col = view.FocusedColumn;
                int colIndex = col.VisibleIndex;

                if (rowHandle >= 0 && colIndex >= 0)
                {
                    try
                    {
                        string text = view.GetRowCellDisplayText(rowHandle, col);
                        System.Windows.Forms.Clipboard.SetText(text);
                    }
                    catch
                    {
                        // If setting the clipboard fails, it is cleared so no earlier content is
                        // left to paste.
                        System.Windows.Forms.Clipboard.Clear();
                    }

                    e.Handled = true; // 기본 복사 막기
                }
            }
        }
        private void BTN_REFLASH_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        #endregion
    }
}
