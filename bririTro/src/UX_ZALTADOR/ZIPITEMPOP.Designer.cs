namespace bririTro.UX_ZALTADOR
{
    partial class ZIPITEMPOP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZIPITEMPOP));
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.ZIPITEMPOPlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.GRID_ITEM = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_ATNM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCT_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRID_ITEMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ZIPITEMPOPlayoutControl1ConvertedLayout)).BeginInit();
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ITEMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_CANCEL.Location = new System.Drawing.Point(582, 12);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 24);
            this.BTN_CANCEL.StyleController = this.ZIPITEMPOPlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 3;
            this.BTN_CANCEL.TabStop = false;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // ZIPITEMPOPlayoutControl1ConvertedLayout
            // 
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.Controls.Add(this.GRID_ITEM);
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.Name = "ZIPITEMPOPlayoutControl1ConvertedLayout";
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(749, 412);
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.TabIndex = 95;
            // 
            // GRID_ITEM
            // 
            this.GRID_ITEM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_ITEM.Location = new System.Drawing.Point(12, 40);
            this.GRID_ITEM.MainView = this.masterView;
            this.GRID_ITEM.Name = "GRID_ITEM";
            this.GRID_ITEM.Size = new System.Drawing.Size(725, 360);
            this.GRID_ITEM.TabIndex = 0;
            this.GRID_ITEM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.ITEM_ATNM,
            this.UNIT_DC,
            this.ITEMGRP_S_CD,
            this.ACCT_FG});
            this.masterView.GridControl = this.GRID_ITEM;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.masterView.Click += new System.EventHandler(this.masterView_Click);
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 0;
            this.ITEM_CD.Width = 119;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명(모델명)";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 1;
            this.ITEM_NM.Width = 251;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 2;
            this.ITEM_DC.Width = 220;
            // 
            // ITEM_ATNM
            // 
            this.ITEM_ATNM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_ATNM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_ATNM.Caption = "약식명";
            this.ITEM_ATNM.FieldName = "ITEM_ATNM";
            this.ITEM_ATNM.Name = "ITEM_ATNM";
            this.ITEM_ATNM.Width = 140;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.Width = 48;
            // 
            // ITEMGRP_S_CD
            // 
            this.ITEMGRP_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEMGRP_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEMGRP_S_CD.Caption = "품목군";
            this.ITEMGRP_S_CD.FieldName = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.Name = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.Visible = true;
            this.ITEMGRP_S_CD.VisibleIndex = 3;
            this.ITEMGRP_S_CD.Width = 92;
            // 
            // ACCT_FG
            // 
            this.ACCT_FG.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCT_FG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCT_FG.Caption = "계정";
            this.ACCT_FG.FieldName = "ACCT_FG";
            this.ACCT_FG.Name = "ACCT_FG";
            this.ACCT_FG.Width = 67;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_SEARCH.Location = new System.Drawing.Point(12, 14);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(566, 20);
            this.TXT_SEARCH.StyleController = this.ZIPITEMPOPlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 1;
            this.TXT_SEARCH.TabStop = false;
            this.TXT_SEARCH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyUp);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OK.ImageOptions.SvgImage")));
            this.BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_OK.Location = new System.Drawing.Point(661, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(76, 24);
            this.BTN_OK.StyleController = this.ZIPITEMPOPlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 2;
            this.BTN_OK.TabStop = false;
            this.BTN_OK.Text = "확인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRID_ITEMitem,
            this.TXT_SEARCHitem,
            this.BTN_OKitem,
            this.BTN_CANCELitem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(749, 412);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GRID_ITEMitem
            // 
            this.GRID_ITEMitem.Control = this.GRID_ITEM;
            this.GRID_ITEMitem.Location = new System.Drawing.Point(0, 28);
            this.GRID_ITEMitem.Name = "GRID_ITEMitem";
            this.GRID_ITEMitem.Size = new System.Drawing.Size(729, 364);
            this.GRID_ITEMitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_ITEMitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(0, 0);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(570, 28);
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(0, 0);
            this.TXT_SEARCHitem.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.Location = new System.Drawing.Point(649, 0);
            this.BTN_OKitem.MaxSize = new System.Drawing.Size(80, 28);
            this.BTN_OKitem.MinSize = new System.Drawing.Size(80, 28);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Size = new System.Drawing.Size(80, 28);
            this.BTN_OKitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(570, 0);
            this.BTN_CANCELitem.MaxSize = new System.Drawing.Size(79, 28);
            this.BTN_CANCELitem.MinSize = new System.Drawing.Size(79, 28);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Size = new System.Drawing.Size(79, 28);
            this.BTN_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // ZIPITEMPOP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(749, 412);
            this.Controls.Add(this.ZIPITEMPOPlayoutControl1ConvertedLayout);
            this.Name = "ZIPITEMPOP";
            this.Text = "모델선택";
            this.Load += new System.EventHandler(this.ZIPITEMPOP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ZIPITEMPOPlayoutControl1ConvertedLayout)).EndInit();
            this.ZIPITEMPOPlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ITEMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID_ITEM;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_ATNM;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ACCT_FG;
        private DevExpress.XtraLayout.LayoutControl ZIPITEMPOPlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem GRID_ITEMitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
    }
}
