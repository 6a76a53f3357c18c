/*
 * A modal WinForms pick-list that loads base codes through a SOAP query service and hands the
 * selected code back to the caller. The constructor stores the user and the category key. The Load
 * handler builds the service proxy and then calls DATA_REFLASH, which picks SQL for the category,
 * runs it through the proxy and binds the result to the grid. The OK button and a double-click
 * both go to DATA_SEND, which fills paramRtn, sets DialogResult and closes the form. The three
 * recognized categories build an identical query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Spreadsheet;
using DevExpress.XtraPivotGrid;

using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

using DevExpress.XtraPivotGrid.Data;

using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using Google.Apis.Download;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

using Microsoft.Win32;
using Google.Apis.Drive.v3.Data;

namespace bririTro.UX_ASCOSTEL {
    /// <summary>
    /// Modal pick-list for base codes. The caller reads paramRtn after DialogResult.OK.
    /// </summary>
    public class BASE_CODE_CALLETO_POP : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Created in the constructor, so it is never null. Only DATA_SEND writes to it, so after a
        /// cancel it keeps its freshly constructed values.
        /// </summary>
        public UX_POP.PARAM_POP_COMMON paramRtn;

        /// <summary>
        /// Stays null until the Load handler runs, so DATA_REFLASH can only work once the form has
        /// loaded.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Supplies the SOAP service URL and the database name that goes into the query.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;

        /// <summary>
        /// Serves as the grid's data source, and each reload replaces it with the table the service
        /// returns.
        /// </summary>
        private DataTable dtPOP;

        /// <summary>
        /// The category key that the switch in DATA_REFLASH compares with exact, case-sensitive
        /// matches.
        /// </summary>
        private string sG_CD;

        /// <summary>
        /// pG_CD picks the code category. TREAT, SYMP and CAUSE are the values DATA_REFLASH
        /// handles, and any other value makes it cancel the dialog.
        /// </summary>
        public BASE_CODE_CALLETO_POP(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo, string pG_CD) {
            InitializeComponent();

            paramRtn = new UX_POP.PARAM_POP_COMMON();

            userInfo = paramUserInfo;

            sG_CD = pG_CD;
        }

        /// <summary>
        /// The proxy is built before DATA_REFLASH runs because the query goes through it.
        /// </summary>
        private void BASE_CODE_CALLETO_POP_Load(object sender, EventArgs e) {
            //Proxy 생성
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint comes from the signed-in user's settings, so each user's service URL
            // replaces the configured address.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // An empty table is created first so that the Clear call at the start of DATA_REFLASH
            // has a non-null table to work on.
            dtPOP = new DataTable();

            DATA_REFLASH();
        }

        /// <summary>
        /// Wraps each dot-separated part in square brackets and doubles any inner ']', so "INF.dbo"
        /// becomes "[INF].[dbo]" and "a]b" becomes "[a]]b]". Brackets already around a part are
        /// trimmed first, so "[INF]" stays "[INF]". Null or empty input is returned unchanged.
        /// </summary>
        private static string QuoteDbName(string name) {
            if (string.IsNullOrEmpty(name)) return name;
            // Split keeps empty parts, so "a..b" becomes "[a].[].[b]".
            return string.Join(".", name.Split('.').Select(p => "[" + p.Trim('[', ']').Replace("]", "]]") + "]"));
        }

        /// <summary>
        /// The database name is quoted with QuoteDbName and followed by ".dbo.AS_BASE_CODE". Only
        /// rows whose G_CD is 'ITEMGRPS' are read, in DISP_SQ order.
        /// </summary>
        private void DATA_REFLASH() {
            // Clears the previous rows before reloading.
            dtPOP.Clear();

            StringBuilder strQry = new StringBuilder();

            switch (sG_CD) {
                case "TREAT":
                    // L_CD is aliased to CD to match the grid column's FieldName and the field
                    // that DATA_SEND reads. Renaming any one of the three breaks the binding.
                    strQry.AppendLine("SELECT L_CD AS CD FROM " + QuoteDbName(userInfo.INFDB_NAME) + ".dbo.AS_BASE_CODE (NOLOCK) WHERE G_CD ='ITEMGRPS' ORDER BY DISP_SQ ");
                    break;
                case "SYMP":
                    strQry.AppendLine("SELECT L_CD AS CD FROM " + QuoteDbName(userInfo.INFDB_NAME) + ".dbo.AS_BASE_CODE (NOLOCK) WHERE G_CD ='ITEMGRPS' ORDER BY DISP_SQ ");
                    break;
                case "CAUSE":
                    strQry.AppendLine("SELECT L_CD AS CD FROM " + QuoteDbName(userInfo.INFDB_NAME) + ".dbo.AS_BASE_CODE (NOLOCK) WHERE G_CD ='ITEMGRPS' ORDER BY DISP_SQ ");
                    break;
                default:
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
            }

            // The grid is bound to the table the service returns, which replaces the one cleared
            // above.
            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), strQry.ToString());
            GRID_POP.DataSource = dtPOP;
        }

        /// <summary>
        /// Each branch closes the dialog, with OK only when a row is focused.
        /// </summary>
        private void DATA_SEND()
        {
            // A negative handle means no data row is focused, as with an empty grid, so the dialog
            // cancels instead of returning a code.
            int nfocusrow = masterView.FocusedRowHandle;
            if (nfocusrow < 0)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else {
                // A null cell gives a null RTN_CD rather than throwing. Only the code column is
                // loaded, so name and description go back empty.
                string rtn_cd = masterView.GetRowCellValue(nfocusrow, "CD")?.ToString();
                paramRtn.RTN_CD = rtn_cd;
                paramRtn.RTN_NM = "";
                paramRtn.RTN_DC = "";
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        
        /// <summary>
        /// A cancel leaves paramRtn untouched.
        /// </summary>
        private void BTN_CANCEL_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// With no focused row, OK behaves like cancel because DATA_SEND handles that case.
        /// </summary>
        private void BTN_OK_Click(object sender, EventArgs e) {
            DATA_SEND();        
        }

        /// <summary>
        /// A double-click anywhere on the view returns the focused row, which is usually the row
        /// just clicked.
        /// </summary>
        private void masterView_DoubleClick(object sender, EventArgs e) {
            DATA_SEND();
        }

        /// <summary>
        /// Dispose releases this container only when it is non-null. The base Dispose takes care of
        /// the form's controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout puts an empty space, Cancel and OK in the top row, with the grid underneath.
        /// The view is read-only and has the single CD column. This method also wires the Load,
        /// Click and DoubleClick handlers, which is why the constructor calls it first.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_CODE_CALLETO_POP));
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout)).BeginInit();
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Location = new System.Drawing.Point(86, 12);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(70, 22);
            this.BTN_CANCEL.StyleController = this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 4;
            this.BTN_CANCEL.Text = "취  소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout
            // 
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.Controls.Add(this.GRID_POP);
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.Name = "BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout";
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(245, 342);
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.TabIndex = 6;
            // 
            // BTN_OK
            // 
            this.BTN_OK.Location = new System.Drawing.Point(160, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(73, 22);
            this.BTN_OK.StyleController = this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 5;
            this.BTN_OK.Text = "확  인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BTN_OKitem,
            this.BTN_CANCELitem,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(245, 342);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.Location = new System.Drawing.Point(148, 0);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Size = new System.Drawing.Size(77, 26);
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(74, 0);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Size = new System.Drawing.Size(74, 26);
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(74, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GRID_POP
            // 
            this.GRID_POP.Location = new System.Drawing.Point(12, 38);
            this.GRID_POP.MainView = this.masterView;
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.Size = new System.Drawing.Size(221, 292);
            this.GRID_POP.TabIndex = 6;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CD});
            this.masterView.GridControl = this.GRID_POP;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.GRID_POP;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(225, 296);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // CD
            // 
            this.CD.Caption = "코드";
            this.CD.FieldName = "CD";
            this.CD.Name = "CD";
            this.CD.Visible = true;
            this.CD.VisibleIndex = 0;
            // 
            // BASE_CODE_CALLETO_POP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(245, 342);
            this.Controls.Add(this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BASE_CODE_CALLETO_POP.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "BASE_CODE_CALLETO_POP";
            this.Text = "기준코드 코드";
            this.Load += new System.EventHandler(this.BASE_CODE_CALLETO_POP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout)).EndInit();
            this.BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraLayout.LayoutControl BASE_CODE_CALLETO_POPlayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        /// <summary>
        /// Bound through FieldName "CD" to the alias produced by the query in DATA_REFLASH.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
