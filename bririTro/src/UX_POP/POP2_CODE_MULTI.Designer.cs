namespace bririTro.UX_POP
{
    partial class POP2_CODE_MULTI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.S_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PARENT_G_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PARENT_G_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRID_POPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POP2_CODE_GROUPlayoutControl1ConvertedLayout)).BeginInit();
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            this.SuspendLayout();
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(12, 12);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(172, 20);
            this.TXT_SEARCH.StyleController = this.POP2_CODE_GROUPlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 62;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // POP2_CODE_GROUPlayoutControl1ConvertedLayout
            // 
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.Controls.Add(this.GRID_POP);
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.Name = "POP2_CODE_GROUPlayoutControl1ConvertedLayout";
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(392, 417);
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.TabIndex = 66;
            // 
            // GRID_POP
            // 
            this.GRID_POP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_POP.Location = new System.Drawing.Point(12, 38);
            this.GRID_POP.MainView = this.masterView;
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.Size = new System.Drawing.Size(368, 367);
            this.GRID_POP.TabIndex = 65;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.S_CD,
            this.S_NM,
            this.PARENT_G_CD,
            this.PARENT_G_NM});
            this.masterView.GridControl = this.GRID_POP;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.masterView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
            // 
            // S_CD
            // 
            this.S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.S_CD.Caption = "코드";
            this.S_CD.FieldName = "S_CD";
            this.S_CD.Name = "S_CD";
            this.S_CD.OptionsColumn.AllowEdit = false;
            this.S_CD.Visible = true;
            this.S_CD.VisibleIndex = 1;
            this.S_CD.Width = 111;
            // 
            // S_NM
            // 
            this.S_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.S_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.S_NM.Caption = "코드명";
            this.S_NM.FieldName = "S_NM";
            this.S_NM.Name = "S_NM";
            this.S_NM.OptionsColumn.AllowEdit = false;
            this.S_NM.Visible = true;
            this.S_NM.VisibleIndex = 2;
            this.S_NM.Width = 232;
            // 
            // PARENT_G_CD
            // 
            this.PARENT_G_CD.Caption = "PARENT_G_CD";
            this.PARENT_G_CD.FieldName = "PARENT_G_CD";
            this.PARENT_G_CD.Name = "PARENT_G_CD";
            // 
            // PARENT_G_NM
            // 
            this.PARENT_G_NM.Caption = "PARENT_G_NM";
            this.PARENT_G_NM.FieldName = "PARENT_G_NM";
            this.PARENT_G_NM.Name = "PARENT_G_NM";
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OK.Location = new System.Drawing.Point(273, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(107, 22);
            this.BTN_OK.StyleController = this.POP2_CODE_GROUPlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 64;
            this.BTN_OK.Text = "확인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(188, 12);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(81, 22);
            this.BTN_CANCEL.StyleController = this.POP2_CODE_GROUPlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 63;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRID_POPitem,
            this.BTN_OKitem,
            this.BTN_CANCELitem,
            this.TXT_SEARCHitem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(392, 417);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GRID_POPitem
            // 
            this.GRID_POPitem.Control = this.GRID_POP;
            this.GRID_POPitem.Location = new System.Drawing.Point(0, 26);
            this.GRID_POPitem.Name = "GRID_POPitem";
            this.GRID_POPitem.Size = new System.Drawing.Size(372, 371);
            this.GRID_POPitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_POPitem.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.Location = new System.Drawing.Point(261, 0);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Size = new System.Drawing.Size(111, 26);
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(176, 0);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Size = new System.Drawing.Size(85, 26);
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(0, 0);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(176, 26);
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(0, 0);
            this.TXT_SEARCHitem.TextVisible = false;
            // 
            // POP2_CODE_MULTI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 417);
            this.Controls.Add(this.POP2_CODE_GROUPlayoutControl1ConvertedLayout);
            this.Name = "POP2_CODE_MULTI";
            this.Text = "코드(멀티)";
            this.Load += new System.EventHandler(this.POP2_CODE_MULTI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POP2_CODE_GROUPlayoutControl1ConvertedLayout)).EndInit();
            this.POP2_CODE_GROUPlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraLayout.LayoutControl POP2_CODE_GROUPlayoutControl1ConvertedLayout;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn S_NM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem GRID_POPitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraGrid.Columns.GridColumn PARENT_G_CD;
        private DevExpress.XtraGrid.Columns.GridColumn PARENT_G_NM;
    }
}
