namespace bririTro.UX_ASCOSTEL
{
    partial class ZIPADDRESSITEMPOP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZIPADDRESSITEMPOP));
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_NEW_ADDRESS = new DevExpress.XtraEditors.SimpleButton();
            this.GRID_ADDRESS_ITEM = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADD_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_NEW_ADDRESSitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRID_ADDRESS_ITEMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout)).BeginInit();
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ADDRESS_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_NEW_ADDRESSitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ADDRESS_ITEMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_SEARCH.Location = new System.Drawing.Point(130, 12);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(607, 20);
            this.TXT_SEARCH.StyleController = this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 2;
            this.TXT_SEARCH.TabStop = false;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout
            // 
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_NEW_ADDRESS);
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Controls.Add(this.GRID_ADDRESS_ITEM);
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Name = "ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout";
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(901, 394);
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.TabIndex = 87;
            // 
            // BTN_NEW_ADDRESS
            // 
            this.BTN_NEW_ADDRESS.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_NEW_ADDRESS.ImageOptions.SvgImage")));
            this.BTN_NEW_ADDRESS.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_NEW_ADDRESS.Location = new System.Drawing.Point(12, 12);
            this.BTN_NEW_ADDRESS.Name = "BTN_NEW_ADDRESS";
            this.BTN_NEW_ADDRESS.Size = new System.Drawing.Size(74, 22);
            this.BTN_NEW_ADDRESS.StyleController = this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout;
            this.BTN_NEW_ADDRESS.TabIndex = 999;
            this.BTN_NEW_ADDRESS.TabStop = false;
            this.BTN_NEW_ADDRESS.Text = "신규 주소";
            this.BTN_NEW_ADDRESS.Click += new System.EventHandler(this.BTN_NEW_ADDRESS_Click);
            // 
            // GRID_ADDRESS_ITEM
            // 
            this.GRID_ADDRESS_ITEM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_ADDRESS_ITEM.Location = new System.Drawing.Point(12, 38);
            this.GRID_ADDRESS_ITEM.MainView = this.masterView;
            this.GRID_ADDRESS_ITEM.Name = "GRID_ADDRESS_ITEM";
            this.GRID_ADDRESS_ITEM.Size = new System.Drawing.Size(877, 344);
            this.GRID_ADDRESS_ITEM.TabIndex = 1;
            this.GRID_ADDRESS_ITEM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDID,
            this.ZIP_CD,
            this.ADD_DC,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.ITEMGRP_CD,
            this.ITEMGRP_S_CD});
            this.masterView.GridControl = this.GRID_ADDRESS_ITEM;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            this.masterView.Click += new System.EventHandler(this.masterView_Click);
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.AppearanceCell.Options.UseTextOptions = true;
            this.ZIP_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ZIP_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ZIP_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ZIP_CD.Caption = "우편번호";
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.OptionsColumn.AllowEdit = false;
            this.ZIP_CD.Visible = true;
            this.ZIP_CD.VisibleIndex = 0;
            this.ZIP_CD.Width = 56;
            // 
            // ADD_DC
            // 
            this.ADD_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ADD_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ADD_DC.Caption = "주소";
            this.ADD_DC.FieldName = "ADD_DC";
            this.ADD_DC.Name = "ADD_DC";
            this.ADD_DC.OptionsColumn.AllowEdit = false;
            this.ADD_DC.Visible = true;
            this.ADD_DC.VisibleIndex = 1;
            this.ADD_DC.Width = 320;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.AllowEdit = false;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 2;
            this.ITEM_CD.Width = 91;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명(모델명)";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.OptionsColumn.AllowEdit = false;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 3;
            this.ITEM_NM.Width = 192;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.AllowEdit = false;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 4;
            this.ITEM_DC.Width = 138;
            // 
            // ITEMGRP_CD
            // 
            this.ITEMGRP_CD.Caption = "ITEMGRP_CD";
            this.ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.ITEMGRP_CD.Name = "ITEMGRP_CD";
            this.ITEMGRP_CD.OptionsColumn.AllowEdit = false;
            // 
            // ITEMGRP_S_CD
            // 
            this.ITEMGRP_S_CD.Caption = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.FieldName = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.Name = "ITEMGRP_S_CD";
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OK.ImageOptions.SvgImage")));
            this.BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OK.Location = new System.Drawing.Point(819, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(70, 22);
            this.BTN_OK.StyleController = this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 3;
            this.BTN_OK.TabStop = false;
            this.BTN_OK.Text = "확 인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(741, 12);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(74, 22);
            this.BTN_CANCEL.StyleController = this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 4;
            this.BTN_CANCEL.TabStop = false;
            this.BTN_CANCEL.Text = "취 소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TXT_SEARCHitem,
            this.BTN_NEW_ADDRESSitem,
            this.GRID_ADDRESS_ITEMitem,
            this.BTN_OKitem,
            this.BTN_CANCELitem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(901, 394);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(78, 0);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(651, 26);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // BTN_NEW_ADDRESSitem
            // 
            this.BTN_NEW_ADDRESSitem.Control = this.BTN_NEW_ADDRESS;
            this.BTN_NEW_ADDRESSitem.Location = new System.Drawing.Point(0, 0);
            this.BTN_NEW_ADDRESSitem.Name = "BTN_NEW_ADDRESSitem";
            this.BTN_NEW_ADDRESSitem.Size = new System.Drawing.Size(78, 26);
            this.BTN_NEW_ADDRESSitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_NEW_ADDRESSitem.TextVisible = false;
            // 
            // GRID_ADDRESS_ITEMitem
            // 
            this.GRID_ADDRESS_ITEMitem.Control = this.GRID_ADDRESS_ITEM;
            this.GRID_ADDRESS_ITEMitem.Location = new System.Drawing.Point(0, 26);
            this.GRID_ADDRESS_ITEMitem.Name = "GRID_ADDRESS_ITEMitem";
            this.GRID_ADDRESS_ITEMitem.Size = new System.Drawing.Size(881, 348);
            this.GRID_ADDRESS_ITEMitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_ADDRESS_ITEMitem.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.Location = new System.Drawing.Point(807, 0);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Size = new System.Drawing.Size(74, 26);
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(729, 0);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Size = new System.Drawing.Size(78, 26);
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // ZIPADDRESSITEMPOP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(901, 394);
            this.Controls.Add(this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout);
            this.Name = "ZIPADDRESSITEMPOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "주소품목 이력 검색";
            this.Load += new System.EventHandler(this.ZIPADDRESSITEMPOP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout)).EndInit();
            this.ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ADDRESS_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_NEW_ADDRESSitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ADDRESS_ITEMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraGrid.GridControl GRID_ADDRESS_ITEM;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.SimpleButton BTN_NEW_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ADD_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_S_CD;
        private DevExpress.XtraLayout.LayoutControl ZIPADDRESSITEMPOPlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_NEW_ADDRESSitem;
        private DevExpress.XtraLayout.LayoutControlItem GRID_ADDRESS_ITEMitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
    }
}
