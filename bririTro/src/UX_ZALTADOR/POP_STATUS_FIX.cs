/*
 * Shows a pick list of status codes read from AS_BASE_CODE through the SOAP proxy's direct query
 * call, in a grid with a checkbox column, and returns the user's choice through the shared
 * PARAM_POP_COMMON object. The Load handler builds the proxy and reads the search text and group
 * code from that object before the first DATA_REFLASH. The search box reruns the query on Return.
 * DATA_SEND writes either every checked row or the focused row's L_CD back into the object and
 * closes with OK, so the caller reads the results once the dialog returns.
 */
namespace bririTro.UX_ZALTADOR
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using bririTro.UX_POP;
    using bririTro.iMCSINFToolkitWEBAPI_SOAP;
    using System.Data;
    using System.Linq;

    public class POP_STATUS_FIX : XtraForm
    {
        /// <summary>
        /// Serves as both input (QUERY_DUMMY1 for search text, QUERY_DUMMY2 for group code) and
        /// output (RTN_DATATABLE, RTN_MULTI_STRING, RTN_CD), so the caller sees results through its
        /// own reference.
        /// </summary>
        public PARAM_POP_COMMON paramRtn;

        public string psPRICE_FG;
        public decimal pdPRICE;
        public string pAcctFg;

        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public TB_COM_USER userInfo;

        /// <summary>
        /// Replaced by the service result on each refresh. Its CHK column is where the grid's
        /// checkbox selector stores ticks, which is how DATA_SEND finds the selection.
        /// </summary>
        DataTable dtPOP;

        private SimpleButton BTN_OK;
        private SimpleButton BTN_CANCEL;
        private LayoutControl POP_STATUSlayoutControl1ConvertedLayout;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private GridColumn L_CD;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem gridControl1item;
        private LayoutControlItem BTN_OKitem;
        private LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components = null;

        public POP_STATUS_FIX(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();
            this.paramRtn = paramParam;
            this.userInfo = paramUserInfo;

            this.psPRICE_FG = "";
            this.pdPRICE = 0;
        }
        private void POP_STATUS_FIX_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint comes from the user's SERVICE_URL_SOAP, so the proxy must be built
            // here, after userInfo is set.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtPOP = new DataTable();

            if (paramRtn.QUERY_DUMMY1 != null)
            {
                this.TXT_SEARCH.Text = paramRtn.QUERY_DUMMY1;
            }

            if (paramRtn.QUERY_DUMMY2 != null)
            {
                this.pAcctFg = paramRtn.QUERY_DUMMY2;
            }
            else
            {
                // A missing group code becomes an empty string, so the Replace call in
                // DATA_REFLASH never runs on null.
                this.pAcctFg = "";
            }

            DATA_REFLASH();
        }

        private void DATA_REFLASH()
        {
            dtPOP.Clear();
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.Clear();
            // The constant 0 gives every row an unticked CHK, which the grid binds through
            // CheckBoxSelectorField.
            sbSQL.AppendLine("SELECT 0 AS CHK,A.IDID ");
            sbSQL.AppendLine(", A.G_CD ");
            sbSQL.AppendLine(", A.DISP_SQ ");
            sbSQL.AppendLine(", A.L_CD ");
            sbSQL.AppendLine(", A.M_CD ");
            sbSQL.AppendLine(", A.S_CD ");
            sbSQL.AppendLine(", A.SS_CD ");
            sbSQL.AppendLine(", A.KEY_CD ");
            sbSQL.AppendLine(", A.REMARK_DC ");
            sbSQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            // Quotes in the group code are doubled inside the literal, while quotes in the search
            // text below are dropped.
            sbSQL.AppendLine("WHERE A.G_CD = '" + pAcctFg.Replace("'", "''") + "' ");
            sbSQL.AppendLine(" AND  A.L_CD IN ('조치 완료', '조치 완료(전화상담)', '접수 취소') ");

            if (TXT_SEARCH.Text.Length > 0)
            {
                sbSQL.AppendLine(" AND A.L_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
            }

            // The grid is rebound to the new table, so any ticks made before a refresh are lost.
            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbSQL.ToString());
            GRID_POP.DataSource = dtPOP;
        }

        private void DATA_SEND()
        {
            // Field<int> expects CHK to come back as an int column.
            if (dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() > 0)
            {
                int pnRow = 0;
                StringBuilder sbSQL = new StringBuilder();

                // Builds a comma-joined list of quoted codes; for example, two ticked rows X and Y
                // give 'X','Y'. pnRow only prevents a leading comma.
                foreach (DataRow _row in dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s))
                {
                    if (pnRow != 0)
                    {
                        sbSQL.Append(",");
                    }
                    sbSQL.Append(string.Format("'{0}'", _row["L_CD"]));

                    pnRow = pnRow + 1;
                }

                paramRtn.RTN_DATATABLE = dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).CopyToDataTable();
                paramRtn.RTN_MULTI_STRING = sbSQL.ToString();

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // With nothing ticked, the focused row is used instead. A negative handle means no
                // data row has focus, for instance when the grid is empty, and the dialog closes
                // as Cancel.
                int pnFocusedRowHandle = masterView.FocusedRowHandle;

                if (pnFocusedRowHandle < 0)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                }
                else
                {
                    // Only RTN_CD is set on this path, so RTN_DATATABLE and RTN_MULTI_STRING keep
                    // whatever they already held.
                    paramRtn.RTN_CD = masterView.GetRowCellValue(pnFocusedRowHandle, "L_CD").ToString();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            DATA_SEND();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(POP_STATUS_FIX));
            BTN_OK = new SimpleButton();
            POP_STATUSlayoutControl1ConvertedLayout = new LayoutControl();
            GRID_POP = new DevExpress.XtraGrid.GridControl();
            masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            L_CD = new GridColumn();
            BTN_CANCEL = new SimpleButton();
            TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            gridControl1item = new LayoutControlItem();
            BTN_OKitem = new LayoutControlItem();
            BTN_CANCELitem = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)POP_STATUSlayoutControl1ConvertedLayout).BeginInit();
            POP_STATUSlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GRID_POP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)masterView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_OKitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_CANCELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // BTN_OK
            // 
            BTN_OK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BTN_OK.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_OK.ImageOptions.SvgImage");
            BTN_OK.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_OK.Location = new Point(198, 12);
            BTN_OK.Name = "BTN_OK";
            BTN_OK.Size = new Size(63, 22);
            BTN_OK.StyleController = POP_STATUSlayoutControl1ConvertedLayout;
            BTN_OK.TabIndex = 62;
            BTN_OK.Text = "확인";
            BTN_OK.Click += BTN_OK_Click;
            // 
            // POP_STATUSlayoutControl1ConvertedLayout
            // 
            POP_STATUSlayoutControl1ConvertedLayout.Controls.Add(GRID_POP);
            POP_STATUSlayoutControl1ConvertedLayout.Controls.Add(BTN_OK);
            POP_STATUSlayoutControl1ConvertedLayout.Controls.Add(BTN_CANCEL);
            POP_STATUSlayoutControl1ConvertedLayout.Controls.Add(TXT_SEARCH);
            POP_STATUSlayoutControl1ConvertedLayout.Dock = DockStyle.Fill;
            POP_STATUSlayoutControl1ConvertedLayout.Location = new Point(0, 0);
            POP_STATUSlayoutControl1ConvertedLayout.Name = "POP_STATUSlayoutControl1ConvertedLayout";
            POP_STATUSlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            POP_STATUSlayoutControl1ConvertedLayout.Size = new Size(273, 299);
            POP_STATUSlayoutControl1ConvertedLayout.TabIndex = 65;
            // 
            // GRID_POP
            // 
            GRID_POP.Location = new Point(12, 38);
            GRID_POP.MainView = masterView;
            GRID_POP.Name = "GRID_POP";
            GRID_POP.Size = new Size(249, 249);
            GRID_POP.TabIndex = 64;
            GRID_POP.ViewCollection.AddRange(new BaseView[] { masterView });
            GRID_POP.KeyDown += GRID_POP_KeyDown;
            // 
            // masterView
            // 
            masterView.Columns.AddRange(new GridColumn[] { L_CD });
            masterView.GridControl = GRID_POP;
            masterView.Name = "masterView";
            masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            masterView.OptionsSelection.MultiSelect = true;
            masterView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            masterView.OptionsView.ShowGroupPanel = false;
            // 
            // L_CD
            // 
            L_CD.Caption = "상태";
            L_CD.FieldName = "L_CD";
            L_CD.Name = "L_CD";
            L_CD.Visible = true;
            L_CD.VisibleIndex = 1;
            // 
            // BTN_CANCEL
            // 
            BTN_CANCEL.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BTN_CANCEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage");
            BTN_CANCEL.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_CANCEL.Location = new Point(129, 12);
            BTN_CANCEL.Name = "BTN_CANCEL";
            BTN_CANCEL.Size = new Size(65, 22);
            BTN_CANCEL.StyleController = POP_STATUSlayoutControl1ConvertedLayout;
            BTN_CANCEL.TabIndex = 63;
            BTN_CANCEL.Text = "취소";
            BTN_CANCEL.Click += BTN_CANCEL_Click;
            // 
            // TXT_SEARCH
            // 
            TXT_SEARCH.Location = new Point(12, 12);
            TXT_SEARCH.Name = "TXT_SEARCH";
            TXT_SEARCH.Size = new Size(113, 20);
            TXT_SEARCH.StyleController = POP_STATUSlayoutControl1ConvertedLayout;
            TXT_SEARCH.TabIndex = 65;
            TXT_SEARCH.KeyUp += TXT_SEARCH_KeyUp;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { gridControl1item, BTN_OKitem, BTN_CANCELitem, layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(273, 299);
            layoutControlGroup1.TextVisible = false;
            // 
            // gridControl1item
            // 
            gridControl1item.Control = GRID_POP;
            gridControl1item.Location = new Point(0, 26);
            gridControl1item.Name = "gridControl1item";
            gridControl1item.Size = new Size(253, 253);
            gridControl1item.TextSize = new Size(0, 0);
            gridControl1item.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            BTN_OKitem.Control = BTN_OK;
            BTN_OKitem.Location = new Point(186, 0);
            BTN_OKitem.MaxSize = new Size(67, 26);
            BTN_OKitem.MinSize = new Size(67, 26);
            BTN_OKitem.Name = "BTN_OKitem";
            BTN_OKitem.Size = new Size(67, 26);
            BTN_OKitem.SizeConstraintsType = SizeConstraintsType.Custom;
            BTN_OKitem.TextSize = new Size(0, 0);
            BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            BTN_CANCELitem.Control = BTN_CANCEL;
            BTN_CANCELitem.Location = new Point(117, 0);
            BTN_CANCELitem.MaxSize = new Size(69, 26);
            BTN_CANCELitem.MinSize = new Size(69, 26);
            BTN_CANCELitem.Name = "BTN_CANCELitem";
            BTN_CANCELitem.Size = new Size(69, 26);
            BTN_CANCELitem.SizeConstraintsType = SizeConstraintsType.Custom;
            BTN_CANCELitem.TextSize = new Size(0, 0);
            BTN_CANCELitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = TXT_SEARCH;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(117, 26);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // POP_STATUS_FIX
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(273, 299);
            Controls.Add(POP_STATUSlayoutControl1ConvertedLayout);
            IconOptions.ShowIcon = false;
            Name = "POP_STATUS_FIX";
            Text = "품목";
            Load += POP_STATUS_FIX_Load;
            ((System.ComponentModel.ISupportInitialize)POP_STATUSlayoutControl1ConvertedLayout).EndInit();
            POP_STATUSlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GRID_POP).EndInit();
            ((System.ComponentModel.ISupportInitialize)masterView).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_OKitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_CANCELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// Ticks the focused row and then sends. Because ticked rows take priority in DATA_SEND,
        /// rows ticked earlier are returned together with this one.
        /// </summary>
        private void GRID_POP_DoubleClick(object sender, EventArgs e)
        {
            int pnFocusedRowHandle = masterView.FocusedRowHandle;
            masterView.SetRowCellValue(pnFocusedRowHandle, "CHK", 1);
            DATA_SEND();
        }

        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Return reruns the query; other keystrokes leave the grid as it is.
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
                e.Handled = true;
            }
        }

        private void GRID_POP_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Tab inside the grid picks the focused row the same way a double-click
            // does.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                GRID_POP_DoubleClick(this.GRID_POP, new EventArgs());
            }
        }
    }

}
