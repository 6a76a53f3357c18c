/*
 * Shows a pick list of base-code rows whose G_CD matches a group value passed in by the caller,
 * narrowed by a substring of L_CD typed in the search box. Loading the form creates the SOAP proxy
 * and runs the first query. Enter in the search box runs the query again. Choosing hands the
 * result back through the shared paramRtn object and sets DialogResult. If any rows are ticked,
 * their rows and a quoted list of their L_CD values are returned. Otherwise the L_CD of the
 * focused row is returned.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ZALTADOR
{
    /// <summary>
    /// 상태코드 조회 화면
    /// </summary>
    public class POP_STATUS : XtraForm
    {
        /// <summary>
        /// Carries the caller's query values in and the chosen values out, so the caller reads it
        /// after the dialog closes.
        /// </summary>
        public UX_POP.PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        public TB_COM_USER userInfo = null;
        public string psPRICE_FG;
        public decimal pdPRICE;
        /// <summary>
        /// Holds the rows bound to the grid; the query results replace it, and DATA_SEND reads the
        /// CHK column from it.
        /// </summary>
        DataTable dtPOP = null;
        public string pAcctFg;

        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraLayout.LayoutControl POP_STATUSlayoutControl1ConvertedLayout;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn L_CD;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem gridControl1item;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components = null;

        public POP_STATUS(TB_COM_USER paramUserInfo,
                            UX_POP.PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();
            paramRtn = paramParam;
            userInfo = paramUserInfo;
            psPRICE_FG = "";
            pdPRICE = 0;
        }

        /// <summary>
        /// The proxy must point at the user's SOAP address before DATA_REFLASH runs, because every
        /// query goes through it.
        /// </summary>
        private void POP_ITEM_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtPOP = new DataTable();
            if (paramRtn.QUERY_DUMMY1 != null)
            {
                TXT_SEARCH.Text = paramRtn.QUERY_DUMMY1;
            }
            // A null group value becomes an empty string so the Replace call in DATA_REFLASH does
            // not throw; an empty value then matches only rows whose G_CD is empty.
            if (paramRtn.QUERY_DUMMY2 != null)
            {
                pAcctFg = paramRtn.QUERY_DUMMY2;
            }
            else
            {
                pAcctFg = "";
            }
            DATA_REFLASH();
        }

        /// <summary>
        /// Builds the query text and fetches the rows through the proxy instead of a local
        /// connection. The returned table replaces dtPOP and is bound to the grid again. CHK starts
        /// at 0 for every row.
        /// </summary>
        private void DATA_REFLASH()
        {
            dtPOP.Clear();

            StringBuilder stbQuery = new StringBuilder();
            stbQuery.Clear();
            stbQuery.AppendLine("SELECT 0 AS CHK,A.IDID ");
            stbQuery.AppendLine(", A.G_CD ");
            stbQuery.AppendLine(", A.DISP_SQ ");
            stbQuery.AppendLine(", A.L_CD ");
            stbQuery.AppendLine(", A.M_CD ");
            stbQuery.AppendLine(", A.S_CD ");
            stbQuery.AppendLine(", A.SS_CD ");
            stbQuery.AppendLine(", A.KEY_CD ");
            stbQuery.AppendLine(", A.REMARK_DC ");
            stbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            // Single quotes in the group value are doubled so the literal stays closed; quotes
            // typed in the search text are removed instead.
            stbQuery.AppendLine("WHERE A.G_CD = '" + pAcctFg.Replace("'", "''") + "' ");
            if (TXT_SEARCH.Text.Length > 0)
            {
                stbQuery.AppendLine(" AND A.L_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
            }

            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), stbQuery.ToString());
            GRID_POP.DataSource = dtPOP;
        }

        private void DATA_SEND()
        {
            // The ticked path requires CHK to be read as an int, which the literal 0 in the query
            // provides.
            if (dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() > 0)
            {
                int i = 0;
                StringBuilder sbL_CD = new StringBuilder();
                foreach (DataRow rows in dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s))
                {
                    if (i != 0)
                    {
                        sbL_CD.Append(",");
                    }
                    // For ticked rows with L_CD values A and B, the loop builds 'A','B'; the
                    // counter i puts a comma before every value except the first.
                    sbL_CD.Append(string.Format("'{0}'", rows["L_CD"]));
                    i++;
                }

                paramRtn.RTN_DATATABLE = dtPOP.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).CopyToDataTable();
                paramRtn.RTN_MULTI_STRING = sbL_CD.ToString();
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // A negative handle means no data row is focused, so the dialog closes as Cancel
                // with nothing returned.
                int selectRows = masterView.FocusedRowHandle;
                if (selectRows < 0)
                {
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                }
                else
                {
                    paramRtn.RTN_CD = masterView.GetRowCellValue(selectRows, "L_CD").ToString();
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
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

        /// <summary>
        /// Enter or Tab in the grid also comes here. The focused row is unticked first, so it is
        /// returned through RTN_CD only when no other rows are still ticked.
        /// </summary>
        private void GRID_POP_DoubleClick(object sender, EventArgs e)
        {
            int selectRows = masterView.FocusedRowHandle;
            masterView.SetRowCellValue(selectRows, "CHK", 0);
            DATA_SEND();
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
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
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
        /// The CHK field is bound as the checkbox selector, so ticking a row writes 1 into the CHK
        /// column that DATA_SEND filters on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_STATUS));
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.POP_STATUSlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridControl1item = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.POP_STATUSlayoutControl1ConvertedLayout)).BeginInit();
            this.POP_STATUSlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OK.ImageOptions.SvgImage")));
            this.BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OK.Location = new System.Drawing.Point(198, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(63, 22);
            this.BTN_OK.StyleController = this.POP_STATUSlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 62;
            this.BTN_OK.Text = "확인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // POP_STATUSlayoutControl1ConvertedLayout
            // 
            this.POP_STATUSlayoutControl1ConvertedLayout.Controls.Add(this.GRID_POP);
            this.POP_STATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.POP_STATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.POP_STATUSlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.POP_STATUSlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POP_STATUSlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.POP_STATUSlayoutControl1ConvertedLayout.Name = "POP_STATUSlayoutControl1ConvertedLayout";
            this.POP_STATUSlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.POP_STATUSlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(273, 299);
            this.POP_STATUSlayoutControl1ConvertedLayout.TabIndex = 65;
            // 
            // GRID_POP
            // 
            this.GRID_POP.Location = new System.Drawing.Point(12, 38);
            this.GRID_POP.MainView = this.masterView;
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.Size = new System.Drawing.Size(249, 249);
            this.GRID_POP.TabIndex = 64;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            this.GRID_POP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GRID_POP_KeyDown);
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.L_CD});
            this.masterView.GridControl = this.GRID_POP;
            this.masterView.Name = "masterView";
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.masterView.OptionsView.ShowGroupPanel = false;
            // 
            // L_CD
            // 
            this.L_CD.Caption = "상태";
            this.L_CD.FieldName = "L_CD";
            this.L_CD.Name = "L_CD";
            this.L_CD.Visible = true;
            this.L_CD.VisibleIndex = 1;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(129, 12);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(65, 22);
            this.BTN_CANCEL.StyleController = this.POP_STATUSlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 63;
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
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(273, 299);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // gridControl1item
            // 
            this.gridControl1item.Control = this.GRID_POP;
            this.gridControl1item.Location = new System.Drawing.Point(0, 26);
            this.gridControl1item.Name = "gridControl1item";
            this.gridControl1item.Size = new System.Drawing.Size(253, 253);
            this.gridControl1item.TextSize = new System.Drawing.Size(0, 0);
            this.gridControl1item.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.Location = new System.Drawing.Point(186, 0);
            this.BTN_OKitem.MaxSize = new System.Drawing.Size(67, 26);
            this.BTN_OKitem.MinSize = new System.Drawing.Size(67, 26);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Size = new System.Drawing.Size(67, 26);
            this.BTN_OKitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(117, 0);
            this.BTN_CANCELitem.MaxSize = new System.Drawing.Size(69, 26);
            this.BTN_CANCELitem.MinSize = new System.Drawing.Size(69, 26);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Size = new System.Drawing.Size(69, 26);
            this.BTN_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(12, 12);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(113, 20);
            this.TXT_SEARCH.StyleController = this.POP_STATUSlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 65;
            this.TXT_SEARCH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyUp);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TXT_SEARCH;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // POP_STATUS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(273, 299);
            this.Controls.Add(this.POP_STATUSlayoutControl1ConvertedLayout);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("POP_STATUS.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "POP_STATUS";
            this.Text = "품목";
            this.Load += new System.EventHandler(this.POP_ITEM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.POP_STATUSlayoutControl1ConvertedLayout)).EndInit();
            this.POP_STATUSlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
