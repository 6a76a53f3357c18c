namespace bririTro.UX_ASCOSTEL
{
    partial class POP_ASBOM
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_ASBOM));
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.POP_ASBOMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SEARCH_TX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_REFLASH = new DevExpress.XtraEditors.SimpleButton();
            this.TX_SEARCHCHILD = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRID_POPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_CANCELitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_SEARCHitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.POP_ASBOMlayoutControl1ConvertedLayout)).BeginInit();
            this.POP_ASBOMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHCHILD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem1)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(898, 10);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(90, 22);
            this.BTN_CANCEL.StyleController = this.POP_ASBOMlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "취  소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // POP_ASBOMlayoutControl1ConvertedLayout
            // 
            this.POP_ASBOMlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.POP_ASBOMlayoutControl1ConvertedLayout.Controls.Add(this.GRID_POP);
            this.POP_ASBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.POP_ASBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.POP_ASBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_REFLASH);
            this.POP_ASBOMlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCHCHILD);
            this.POP_ASBOMlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POP_ASBOMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.POP_ASBOMlayoutControl1ConvertedLayout.Name = "POP_ASBOMlayoutControl1ConvertedLayout";
            this.POP_ASBOMlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.POP_ASBOMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(998, 568);
            this.POP_ASBOMlayoutControl1ConvertedLayout.TabIndex = 5;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(10, 11);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Properties.NullText = "모델 검색어";
            this.TX_SEARCH.Properties.NullValuePrompt = "모델 검색어";
            this.TX_SEARCH.Size = new System.Drawing.Size(290, 20);
            this.TX_SEARCH.StyleController = this.POP_ASBOMlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 4;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown);
            // 
            // GRID_POP
            // 
            this.GRID_POP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_POP.Location = new System.Drawing.Point(10, 42);
            this.GRID_POP.MainView = this.gridView1;
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GRID_POP.Size = new System.Drawing.Size(978, 516);
            this.GRID_POP.TabIndex = 3;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SEARCH_TX,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.UNIT_DC,
            this.ITEM_QT});
            this.gridView1.GridControl = this.GRID_POP;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView1.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // SEARCH_TX
            // 
            this.SEARCH_TX.AppearanceHeader.Options.UseTextOptions = true;
            this.SEARCH_TX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEARCH_TX.Caption = "모델";
            this.SEARCH_TX.FieldName = "SEARCH_TX";
            this.SEARCH_TX.Name = "SEARCH_TX";
            this.SEARCH_TX.OptionsColumn.AllowEdit = false;
            this.SEARCH_TX.Visible = true;
            this.SEARCH_TX.VisibleIndex = 1;
            this.SEARCH_TX.Width = 410;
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
            this.ITEM_CD.Width = 108;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.OptionsColumn.AllowEdit = false;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 3;
            this.ITEM_NM.Width = 223;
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
            this.ITEM_DC.Width = 204;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.OptionsColumn.AllowEdit = false;
            this.UNIT_DC.Width = 44;
            // 
            // ITEM_QT
            // 
            this.ITEM_QT.AppearanceCell.Options.UseTextOptions = true;
            this.ITEM_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_QT.Caption = "필요수량";
            this.ITEM_QT.DisplayFormat.FormatString = "#,##0";
            this.ITEM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ITEM_QT.FieldName = "ITEM_QT";
            this.ITEM_QT.Name = "ITEM_QT";
            this.ITEM_QT.Visible = true;
            this.ITEM_QT.VisibleIndex = 5;
            this.ITEM_QT.Width = 55;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OK.ImageOptions.SvgImage")));
            this.BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OK.Location = new System.Drawing.Point(798, 10);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(90, 22);
            this.BTN_OK.StyleController = this.POP_ASBOMlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "확  인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_REFLASH
            // 
            this.BTN_REFLASH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_REFLASH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_REFLASH.ImageOptions.SvgImage")));
            this.BTN_REFLASH.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_REFLASH.Location = new System.Drawing.Point(460, 10);
            this.BTN_REFLASH.Name = "BTN_REFLASH";
            this.BTN_REFLASH.Size = new System.Drawing.Size(90, 22);
            this.BTN_REFLASH.StyleController = this.POP_ASBOMlayoutControl1ConvertedLayout;
            this.BTN_REFLASH.TabIndex = 2;
            this.BTN_REFLASH.Text = "조  회";
            this.BTN_REFLASH.Click += new System.EventHandler(this.BTN_REFLASH_Click);
            // 
            // TX_SEARCHCHILD
            // 
            this.TX_SEARCHCHILD.EditValue = "";
            this.TX_SEARCHCHILD.Location = new System.Drawing.Point(310, 11);
            this.TX_SEARCHCHILD.Name = "TX_SEARCHCHILD";
            this.TX_SEARCHCHILD.Properties.NullText = "자재 검색어";
            this.TX_SEARCHCHILD.Properties.NullValuePrompt = "자재 검색어";
            this.TX_SEARCHCHILD.Size = new System.Drawing.Size(140, 20);
            this.TX_SEARCHCHILD.StyleController = this.POP_ASBOMlayoutControl1ConvertedLayout;
            this.TX_SEARCHCHILD.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_SEARCHitem,
            this.GRID_POPitem,
            this.BTN_CANCELitem,
            this.emptySpaceItem1,
            this.BTN_CANCELitem1,
            this.BTN_OKitem,
            this.TX_SEARCHitem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(998, 568);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TX_SEARCHitem
            // 
            this.TX_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_SEARCHitem.Control = this.TX_SEARCH;
            this.TX_SEARCHitem.Location = new System.Drawing.Point(0, 0);
            this.TX_SEARCHitem.MaxSize = new System.Drawing.Size(300, 32);
            this.TX_SEARCHitem.MinSize = new System.Drawing.Size(300, 32);
            this.TX_SEARCHitem.Name = "TX_SEARCHitem";
            this.TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem.Size = new System.Drawing.Size(300, 32);
            this.TX_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_SEARCHitem.TextSize = new System.Drawing.Size(0, 0);
            this.TX_SEARCHitem.TextVisible = false;
            // 
            // GRID_POPitem
            // 
            this.GRID_POPitem.Control = this.GRID_POP;
            this.GRID_POPitem.Location = new System.Drawing.Point(0, 32);
            this.GRID_POPitem.Name = "GRID_POPitem";
            this.GRID_POPitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.GRID_POPitem.Size = new System.Drawing.Size(988, 526);
            this.GRID_POPitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_POPitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(888, 0);
            this.BTN_CANCELitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_CANCELitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(550, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(238, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_CANCELitem1
            // 
            this.BTN_CANCELitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_CANCELitem1.Control = this.BTN_REFLASH;
            this.BTN_CANCELitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_CANCELitem1.CustomizationFormText = "BTN_CANCELitem";
            this.BTN_CANCELitem1.Location = new System.Drawing.Point(450, 0);
            this.BTN_CANCELitem1.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem1.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem1.Name = "BTN_CANCELitem1";
            this.BTN_CANCELitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_CANCELitem1.Size = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem1.Text = "BTN_CANCELitem";
            this.BTN_CANCELitem1.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem1.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.Location = new System.Drawing.Point(788, 0);
            this.BTN_OKitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_OKitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_OKitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_OKitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // TX_SEARCHitem1
            // 
            this.TX_SEARCHitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_SEARCHitem1.Control = this.TX_SEARCHCHILD;
            this.TX_SEARCHitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_SEARCHitem1.CustomizationFormText = "TX_SEARCHitem";
            this.TX_SEARCHitem1.Location = new System.Drawing.Point(300, 0);
            this.TX_SEARCHitem1.MaxSize = new System.Drawing.Size(150, 32);
            this.TX_SEARCHitem1.MinSize = new System.Drawing.Size(150, 32);
            this.TX_SEARCHitem1.Name = "TX_SEARCHitem1";
            this.TX_SEARCHitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem1.Size = new System.Drawing.Size(150, 32);
            this.TX_SEARCHitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_SEARCHitem1.Text = "TX_SEARCHitem";
            this.TX_SEARCHitem1.TextSize = new System.Drawing.Size(0, 0);
            this.TX_SEARCHitem1.TextVisible = false;
            // 
            // POP_ASBOM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(998, 568);
            this.Controls.Add(this.POP_ASBOMlayoutControl1ConvertedLayout);
            this.Name = "POP_ASBOM";
            this.Text = "A/S BOM";
            this.Load += new System.EventHandler(this.POP_ASBOM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.POP_ASBOMlayoutControl1ConvertedLayout)).EndInit();
            this.POP_ASBOMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHCHILD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraGrid.Columns.GridColumn SEARCH_TX;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_QT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraLayout.LayoutControl POP_ASBOMlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRID_POPitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_REFLASH;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem1;
        private DevExpress.XtraEditors.TextEdit TX_SEARCHCHILD;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem1;
    }
}
