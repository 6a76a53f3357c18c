/*
 * Shows a user-picker dialog filled from a SQL query sent through a SOAP service, and hands the
 * chosen user back through paramRtn. Load builds the service client from the user's SOAP URL, then
 * DATA_REFLASH queries users, filtered by department code when one is given, and binds the result
 * to the grid. OK returns the first checked row plus every checked row as a table, while Enter
 * returns the focused row. Each path sets DialogResult before closing so the caller can tell a
 * choice from Cancel.
 */
namespace bririTro.UX_ZALTADOR
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using bririTro.iMCSINFToolkitWEBAPI_SOAP;
    using bririTro.UX_POP;

    public class POP_CHARGE_EMP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Carries the department filter in through QUERY_DUMMY1 and receives the RTN_* results
        /// out.
        /// </summary>
        public PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public TB_COM_USER userInfo;
        /// <summary>
        /// iMCS 검색 Grid에 바인딩할 DataTable
        /// </summary>
        private DataTable dtPOP;

        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraLayout.LayoutControl POP_CHARGE_EMPlayoutControl1ConvertedLayout;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem gridControl1item;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn USER_NM;
        private System.ComponentModel.IContainer components = null;


        public POP_CHARGE_EMP(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();
            this.paramRtn = paramParam;
            this.userInfo = paramUserInfo;

        }

        /// <summary>
        /// The client must exist before DATA_REFLASH runs, because the query is sent through it.
        /// </summary>
        private void POP_CHARGE_EMP_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtPOP = new DataTable(); 
            this.DATA_REFLASH();
        }

        private void DATA_REFLASH()
        {
            string code = "";
            dtPOP.Clear();
            // A null or empty filter both mean no WHERE clause, so every user is listed.
            if (paramRtn.QUERY_DUMMY1 == null || paramRtn.QUERY_DUMMY1 == "")
            {
                code = "";
            }
            else
            {
                code = paramRtn.QUERY_DUMMY1;
            }


            StringBuilder innerSb01 = new StringBuilder();

            innerSb01.AppendLine("SELECT 0 AS CHK");
            innerSb01.AppendLine(", RESNO ");
            innerSb01.AppendLine(", USER_NM ");
            innerSb01.AppendLine(", DEPT_CD ");
            innerSb01.AppendLine(", DEPT_NM ");
            innerSb01.AppendLine(", TEL_HP ");
            // CHK starts at 0 on every row. The grid's checkbox selector is bound to this column,
            // so checking a row is what makes BTN_OK_Click count it.
            innerSb01.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER (NOLOCK) ");
            if (code != "")
            {
                // Single quotes are doubled so the code stays one SQL literal. For example, A'1
                // becomes 'A''1'.
                innerSb01.AppendLine("WHERE DEPT_CD = '" + code.Replace("'", "''") + "' ");
            }
            innerSb01.AppendLine("ORDER BY DEPT_CD , RESNO ");

            // The returned table replaces dtPOP, so the grid and BTN_OK_Click both work on the
            // same rows.
            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), innerSb01.ToString());
            this.GRID_POP.DataSource = dtPOP;
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // At least one checked row is needed. With none, a message is shown and the form stays
            // open.
            if (dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("담당자 선택 후에 확인 버튼을 클릭하세요.", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            var query = (from u in dtPOP.AsEnumerable() where u.Field<int>("CHK") == 1 select u);
            if (query == null || query.Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("담당자 선택 후에 확인 버튼을 클릭하세요.", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // The scalar results come from the first checked row in table order, while
            // RTN_DATATABLE holds every checked row. For example, with rows 2 and 5 checked,
            // RTN_CD is row 2's RESNO and the table has two rows.
            paramRtn.RTN_CD = query.First().Field<string>("RESNO");
            paramRtn.RTN_NM = query.First().Field<string>("USER_NM");
            paramRtn.RTN_DC = query.First().Field<string>("TEL_HP");
            paramRtn.RTN_DUMMY1 = query.First().Field<string>("DEPT_CD");
            paramRtn.RTN_DUMMY2 = query.First().Field<string>("DEPT_NM");
            paramRtn.RTN_DATATABLE = query.CopyToDataTable();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns only the focused row and leaves RTN_DATATABLE as it was.
        /// </summary>
        private void GRID_POP_DoubleClick(object sender, EventArgs e)
        {
            int rowHandle = masterView.FocusedRowHandle;
            // Negative handles, such as the auto-filter row's, are not data rows, so nothing is
            // returned.
            if(rowHandle < 0)
            {
                return;
            }

            paramRtn.RTN_CD = masterView.GetRowCellValue(rowHandle, "RESNO").ToString();
            paramRtn.RTN_NM = masterView.GetRowCellValue(rowHandle, "USER_NM").ToString();
            paramRtn.RTN_DC = masterView.GetRowCellValue(rowHandle, "TEL_HP").ToString();
            paramRtn.RTN_DUMMY1 = masterView.GetRowCellValue(rowHandle, "DEPT_CD").ToString();
            paramRtn.RTN_DUMMY2 = masterView.GetRowCellValue(rowHandle, "DEPT_NM").ToString();

            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Enter takes the same path as a double-click on the focused row.
        /// </summary>
        private void GRID_POP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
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

        /// <summary>
        /// The view is read-only and uses checkbox row selection bound to CHK, with an auto-filter
        /// row. TEL_HP has no column but stays in the bound data, which is where the return
        /// handlers read it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_CHARGE_EMP));
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridControl1item = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.POP_CHARGE_EMPlayoutControl1ConvertedLayout)).BeginInit();
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OK.ImageOptions.SvgImage")));
            this.BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OK.Location = new System.Drawing.Point(357, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(72, 22);
            this.BTN_OK.StyleController = this.POP_CHARGE_EMPlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 4;
            this.BTN_OK.Text = "확인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // POP_CHARGE_EMPlayoutControl1ConvertedLayout
            // 
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.Controls.Add(this.GRID_POP);
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.Name = "POP_CHARGE_EMPlayoutControl1ConvertedLayout";
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(441, 365);
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.TabIndex = 7;
            // 
            // GRID_POP
            // 
            this.GRID_POP.Location = new System.Drawing.Point(12, 38);
            this.GRID_POP.MainView = this.masterView;
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.Size = new System.Drawing.Size(417, 315);
            this.GRID_POP.TabIndex = 6;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            this.GRID_POP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GRID_POP_KeyDown);
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DEPT_CD,
            this.DEPT_NM,
            this.RESNO,
            this.USER_NM});
            this.masterView.GridControl = this.GRID_POP;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.Caption = "부서코드";
            this.DEPT_CD.FieldName = "DEPT_CD";
            this.DEPT_CD.Name = "DEPT_CD";
            this.DEPT_CD.OptionsColumn.FixedWidth = true;
            this.DEPT_CD.Visible = true;
            this.DEPT_CD.VisibleIndex = 1;
            // 
            // DEPT_NM
            // 
            this.DEPT_NM.Caption = "부서명";
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 2;
            this.DEPT_NM.Width = 125;
            // 
            // RESNO
            // 
            this.RESNO.Caption = "아이디";
            this.RESNO.FieldName = "RESNO";
            this.RESNO.Name = "RESNO";
            this.RESNO.OptionsColumn.FixedWidth = true;
            this.RESNO.Visible = true;
            this.RESNO.VisibleIndex = 3;
            // 
            // USER_NM
            // 
            this.USER_NM.Caption = "이  름";
            this.USER_NM.FieldName = "USER_NM";
            this.USER_NM.Name = "USER_NM";
            this.USER_NM.OptionsColumn.FixedWidth = true;
            this.USER_NM.Visible = true;
            this.USER_NM.VisibleIndex = 4;
            this.USER_NM.Width = 100;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(277, 12);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(76, 22);
            this.BTN_CANCEL.StyleController = this.POP_CHARGE_EMPlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 5;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.gridControl1item,
            this.BTN_OKitem,
            this.BTN_CANCELitem,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(441, 365);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // gridControl1item
            // 
            this.gridControl1item.Control = this.GRID_POP;
            this.gridControl1item.Location = new System.Drawing.Point(0, 26);
            this.gridControl1item.Name = "gridControl1item";
            this.gridControl1item.Size = new System.Drawing.Size(421, 319);
            this.gridControl1item.TextSize = new System.Drawing.Size(0, 0);
            this.gridControl1item.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.Location = new System.Drawing.Point(345, 0);
            this.BTN_OKitem.MaxSize = new System.Drawing.Size(76, 26);
            this.BTN_OKitem.MinSize = new System.Drawing.Size(76, 26);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Size = new System.Drawing.Size(76, 26);
            this.BTN_OKitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(265, 0);
            this.BTN_CANCELitem.MaxSize = new System.Drawing.Size(80, 26);
            this.BTN_CANCELitem.MinSize = new System.Drawing.Size(80, 26);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Size = new System.Drawing.Size(80, 26);
            this.BTN_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(265, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // POP_CHARGE_EMP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(441, 365);
            this.Controls.Add(this.POP_CHARGE_EMPlayoutControl1ConvertedLayout);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("POP_CHARGE_EMP.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "POP_CHARGE_EMP";
            this.Text = "담당자 선택";
            this.Load += new System.EventHandler(this.POP_CHARGE_EMP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.POP_CHARGE_EMPlayoutControl1ConvertedLayout)).EndInit();
            this.POP_CHARGE_EMPlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
