/*
 * Searches addresses in AS_BASE_ADDRESS of the user's INFDB_NAME database. Load points the SOAP
 * client at userInfo.SERVICE_URL_SOAP before the first DATA_REFLASH, which needs it. DATA_REFLASH
 * sends a built SELECT through DBQuerySelect and binds the result to GRID_POP. The text given to
 * the constructor prefills the search box, so the first load is already filtered, and Enter in the
 * box runs the search again. OK, a double-click, or Enter on a grid row all go through DATA_SEND,
 * which copies the focused row into paramRtn and closes the form with OK.
 */
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// 주소(우편번호) 조회 화면
    /// </summary>
    public class ZIPADDRESSPOP : XtraForm
    {
        public PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        public TB_COM_USER userInfo = null;
        /// <summary>
        /// Starts as an empty table in Load, so the failure branch can always Clear it; a
        /// successful query replaces it with the server's table.
        /// </summary>
        DataTable dtPOP = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl PNL_TOP;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD, DO_DC, SI_DC, ADD_DC;

        public ZIPADDRESSPOP(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam, string paramSearch)
        {
            InitializeComponent();
            paramRtn = paramParam;
            userInfo = paramUserInfo;
            TXT_SEARCH.Text = paramSearch ?? "";
        }

        private void ZIPADDRESSPOP_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtPOP = new DataTable();
            DATA_REFLASH();
            GRID_POP.Focus();
        }

        private void DATA_REFLASH()
        {
            // 검색어에 띄어쓰기는 %로 바꾼다
            string search = TXT_SEARCH.Text.Trim().Replace("'", "''").Replace(" ", "%");
            StringBuilder sSql = new StringBuilder();
            // With no search text, at most 500 rows are returned; with search text, every match is
            // returned.
            sSql.AppendLine(search.Length > 0 ? "SELECT A.ZIP_CD " : "SELECT TOP 500 A.ZIP_CD ");
            sSql.AppendLine(",A.DO_DC ,A.SI_DC ,A.ADD_DC ");
            sSql.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ADDRESS A (NOLOCK) ");
            sSql.AppendLine("WHERE 1 = 1 ");
            if (search.Length > 0)
            {
                sSql.AppendLine(" AND ( A.ZIP_CD LIKE N'%" + search + "%' ");
                // Text matches the zip code or the three parts joined with spaces. ISNULL keeps
                // one null part from voiding the whole string, and the join lets "서울%강남" match
                // across DO_DC and SI_DC.
                sSql.AppendLine(" OR    ISNULL(A.DO_DC,'') + ' ' + ISNULL(A.SI_DC,'') + ' ' + ISNULL(A.ADD_DC,'') LIKE N'%" + search + "%' ) ");
            }
            sSql.AppendLine("ORDER BY A.ZIP_CD ,A.DO_DC ,A.SI_DC ,A.ADD_DC");

            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sSql.ToString());
            // Only a positive RTN_CODE counts as success; otherwise the grid is emptied and the
            // code, message and detail are shown.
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

        // RTN_CD: 우편번호, RTN_NM: 도/시 주소, RTN_DC: 나머지 주소
        private void DATA_SEND()
        {
            // An empty grid or no focused row closes with Cancel, so paramRtn is left untouched
            // instead of being filled with blanks.
            DataRow row = masterView.GetFocusedDataRow();
            if (row == null)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            paramRtn.RTN_CD = row["ZIP_CD"].ToString();
            // DBNull parts concatenate as empty text. The result always ends in one space; for
            // example, DO_DC "경기" and an empty SI_DC give "경기 ".
            paramRtn.RTN_NM = (row["DO_DC"] + " " + row["SI_DC"]).Trim() + " ";
            paramRtn.RTN_DC = row["ADD_DC"].ToString();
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
            // Negative row handles are not data rows in the DevExpress grid, so a double-click on
            // them is ignored.
            if (masterView.FocusedRowHandle >= 0) DATA_SEND();
        }

        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH();
                // Marks Enter as handled after the search has been rerun.
                e.Handled = true;
            }
        }

        private void GRID_POP_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid goes through the double-click handler, so the same row-handle
            // check applies.
            if (e.KeyCode == Keys.Enter) GRID_POP_DoubleClick(GRID_POP, new EventArgs());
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
            // Builds a visible, read-only-view column whose Name equals its field name, placed at
            // the given index and width.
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
            this.ZIP_CD = NEW_COLUMN("ZIP_CD", "우편번호", 0, 70);
            this.DO_DC = NEW_COLUMN("DO_DC", "도", 1, 90);
            this.SI_DC = NEW_COLUMN("SI_DC", "시/군/구", 2, 110);
            this.ADD_DC = NEW_COLUMN("ADD_DC", "주소", 3, 300);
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
            this.PNL_TOP.Size = new System.Drawing.Size(600, 36);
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
            this.BTN_OK.Location = new System.Drawing.Point(437, 6);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 24);
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "확인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(517, 6);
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
            this.ZIP_CD, this.DO_DC, this.SI_DC, this.ADD_DC});
            this.masterView.GridControl = this.GRID_POP;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsView.ShowGroupPanel = false;
            // 
            // ZIPADDRESSPOP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.GRID_POP);
            this.Controls.Add(this.PNL_TOP);
            this.Name = "ZIPADDRESSPOP";
            this.Text = "주소 검색";
            this.Load += new System.EventHandler(this.ZIPADDRESSPOP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
