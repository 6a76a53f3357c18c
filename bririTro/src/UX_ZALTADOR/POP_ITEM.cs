/*
 * Shows a lookup dialog that lists items from the AS_BASE_ITEM table of the user's database and
 * hands the chosen item or items back to the caller. On Load, the form points the SOAP client at
 * the user's service URL, copies any preset search text into the box, and runs DATA_REFLASH, which
 * builds the query and binds the result to the grid. The OK button, a double-click, or Enter in
 * the grid all end in DATA_SEND. DATA_SEND writes the result into the caller's paramRtn and
 * psPRICE_FG and closes the form with OK, or with Cancel when no row is focused.
 */
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ZALTADOR
{
    /// <summary>
    /// 품목 조회 화면
    /// </summary>
    public class POP_ITEM : XtraForm
    {
        /// <summary>
        /// This is the object the caller passed in, so the values DATA_SEND writes into it are
        /// still readable by the caller after the form closes.
        /// </summary>
        public PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        public TB_COM_USER userInfo = null;
        /// <summary>
        /// Set only when a single row is returned; it stays "" after a multi-row return or a
        /// cancel.
        /// </summary>
        public string psPRICE_FG;
        private bool pMultiSelect;
        DataTable dtPOP = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl PNL_TOP;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ITEMGRP_S_CD, ACCT_FG, PRICE_FG;

        public POP_ITEM(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam, bool paramMultiSelect)
        {
            InitializeComponent();
            paramRtn = paramParam;
            userInfo = paramUserInfo;
            pMultiSelect = paramMultiSelect;
            psPRICE_FG = "";
            if (pMultiSelect)
            {
                // Binds the checkbox selector to the CHK column, which every query row starts at
                // 0; DATA_SEND treats a row as chosen when CHK converts to 1.
                masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
                masterView.OptionsSelection.MultiSelect = true;
                masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            }
        }

        private void POP_ITEM_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint comes from the user record rather than from configuration, and it must
            // be set before DATA_REFLASH makes the first call.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtPOP = new DataTable();
            // A preset search text comes in QUERY_DUMMY1; when it is null the box stays empty and
            // the first load shows the top-500 listing.
            if (paramRtn.QUERY_DUMMY1 != null)
            {
                TXT_SEARCH.Text = paramRtn.QUERY_DUMMY1;
            }
            DATA_REFLASH();
            GRID_POP.Focus();
        }

        private void DATA_REFLASH()
        {
            string search = TXT_SEARCH.Text.Replace("'", "''");
            StringBuilder sSql = new StringBuilder();
            // With an empty search box only the first 500 items by ITEM_CD are fetched; with any
            // search text every match is fetched.
            sSql.AppendLine(search.Length > 0 ? "SELECT 0 AS CHK " : "SELECT TOP 500 0 AS CHK ");
            sSql.AppendLine(",A.ITEM_CD ,A.ITEM_NM ,A.ITEM_DC ,A.UNIT_DC ,A.ITEMGRP_S_CD ,A.ACCT_FG ,A.PRICE_FG ");
            sSql.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM A (NOLOCK) ");
            sSql.AppendLine("WHERE 1 = 1 ");
            if (search.Length > 0)
            {
                // Example: a search of AB matches any item whose code, name, ITEM_DC or
                // ITEMGRP_S_CD contains AB anywhere.
                sSql.AppendLine(" AND ( A.ITEM_CD LIKE N'%" + search + "%' ");
                sSql.AppendLine(" OR    A.ITEM_NM LIKE N'%" + search + "%' ");
                sSql.AppendLine(" OR    A.ITEM_DC LIKE N'%" + search + "%' ");
                sSql.AppendLine(" OR    A.ITEMGRP_S_CD LIKE N'%" + search + "%' ) ");
            }
            sSql.AppendLine("ORDER BY A.ITEM_CD");

            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sSql.ToString());
            // A positive RTN_CODE counts as success. Otherwise the current rows are cleared and
            // the error is shown as "code:message", followed by the detail on a new line.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtPOP = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                dtPOP.Clear();
                XtraMessageBox.Show(string.Format("{0}:{1}{2}{3}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, System.Environment.NewLine, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            GRID_POP.DataSource = dtPOP;
        }

        private void DATA_SEND()
        {
            // In multi-select mode, checked rows take priority over the focused row. Example:
            // checking A01 and B02 gives a copied table of both rows and RTN_MULTI_STRING
            // 'A01','B02'. With nothing checked, the code falls through to the focused row.
            if (pMultiSelect && dtPOP.AsEnumerable().Any(w => ConvertX.ToInt32(w["CHK"]) == 1))
            {
                var rows = dtPOP.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1);
                paramRtn.RTN_DATATABLE = rows.CopyToDataTable();
                paramRtn.RTN_MULTI_STRING = string.Join(",", rows.Select(s => string.Format("'{0}'", s["ITEM_CD"])));
                DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            DataRow row = masterView.GetFocusedDataRow();
            // An empty grid, or one with no focused row, closes the form as Cancel with paramRtn
            // left unchanged.
            if (row == null)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            paramRtn.RTN_CD = row["ITEM_CD"].ToString();
            paramRtn.RTN_NM = row["ITEM_NM"].ToString();
            paramRtn.RTN_DC = row["ITEM_DC"].ToString();
            paramRtn.RTN_DUMMY1 = row["UNIT_DC"].ToString();
            paramRtn.RTN_DUMMY2 = row["ITEMGRP_S_CD"].ToString();
            psPRICE_FG = row["PRICE_FG"].ToString();
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            DATA_SEND();
        }

        private void GRID_POP_DoubleClick(object sender, EventArgs e)
        {
            if (masterView.FocusedRowHandle >= 0)
            {
                // Clearing every check first makes DATA_SEND return just the double-clicked row,
                // even in multi-select mode.
                dtPOP.AsEnumerable().ToList().ForEach(r => r["CHK"] = 0);
                DATA_SEND();
            }
        }

        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH();
                e.Handled = true;
            }
        }

        private void GRID_POP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid acts exactly like a double-click on the focused row.
                GRID_POP_DoubleClick(GRID_POP, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraGrid.Columns.GridColumn NEW_COLUMN(string fieldName, string caption, int index, int width)
        {
            // FieldName must match a column name in the query result, or the column shows empty.
            return new DevExpress.XtraGrid.Columns.GridColumn() { FieldName = fieldName, Name = fieldName, Caption = caption, Visible = true, VisibleIndex = index, Width = width };
        }

        private void InitializeComponent()
        {
            this.PNL_TOP = new DevExpress.XtraEditors.PanelControl();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ITEM_CD = NEW_COLUMN("ITEM_CD", "품번", 1, 110);
            this.ITEM_NM = NEW_COLUMN("ITEM_NM", "품명", 2, 180);
            this.ITEM_DC = NEW_COLUMN("ITEM_DC", "규격", 3, 150);
            this.UNIT_DC = NEW_COLUMN("UNIT_DC", "단위", 4, 50);
            this.ITEMGRP_S_CD = NEW_COLUMN("ITEMGRP_S_CD", "품목군", 5, 90);
            this.ACCT_FG = NEW_COLUMN("ACCT_FG", "자산분류", 6, 70);
            this.PRICE_FG = NEW_COLUMN("PRICE_FG", "부가세구분", 7, 70);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            this.SuspendLayout();
            // 
            // PNL_TOP
            // 
            this.PNL_TOP.Controls.Add(this.TXT_SEARCH);
            this.PNL_TOP.Controls.Add(this.BTN_OK);
            this.PNL_TOP.Controls.Add(this.BTN_CANCEL);
            this.PNL_TOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_TOP.Name = "PNL_TOP";
            this.PNL_TOP.Size = new System.Drawing.Size(749, 36);
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(8, 8);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(300, 20);
            this.TXT_SEARCH.TabIndex = 0;
            this.TXT_SEARCH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyUp);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.Location = new System.Drawing.Point(586, 6);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 24);
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "확인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(666, 6);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 24);
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // GRID_POP
            // 
            this.GRID_POP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID_POP.MainView = this.masterView;
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.TabIndex = 3;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            this.GRID_POP.DoubleClick += new System.EventHandler(this.GRID_POP_DoubleClick);
            this.GRID_POP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GRID_POP_KeyDown);
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ITEM_CD, this.ITEM_NM, this.ITEM_DC, this.UNIT_DC, this.ITEMGRP_S_CD, this.ACCT_FG, this.PRICE_FG});
            this.masterView.GridControl = this.GRID_POP;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsView.ShowGroupPanel = false;
            // 
            // POP_ITEM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(749, 412);
            this.Controls.Add(this.GRID_POP);
            this.Controls.Add(this.PNL_TOP);
            this.Name = "POP_ITEM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "품목";
            this.Load += new System.EventHandler(this.POP_ITEM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
