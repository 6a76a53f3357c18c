namespace bririTro.UX_ASCOSTEL
{
    partial class POP_URGENT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_URGENT));
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.POP_URGENTlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_DETAIL_DC = new DevExpress.XtraEditors.MemoEdit();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.URGENT_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.URGENT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_DETAIL_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRID_POPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.POP_URGENTlayoutControl1ConvertedLayout)).BeginInit();
            this.POP_URGENTlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(603, 12);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(82, 22);
            this.BTN_CANCEL.StyleController = this.POP_URGENTlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // POP_URGENTlayoutControl1ConvertedLayout
            // 
            this.POP_URGENTlayoutControl1ConvertedLayout.Controls.Add(this.TX_DETAIL_DC);
            this.POP_URGENTlayoutControl1ConvertedLayout.Controls.Add(this.GRID_POP);
            this.POP_URGENTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.POP_URGENTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.POP_URGENTlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POP_URGENTlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.POP_URGENTlayoutControl1ConvertedLayout.Name = "POP_URGENTlayoutControl1ConvertedLayout";
            this.POP_URGENTlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.POP_URGENTlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(697, 342);
            this.POP_URGENTlayoutControl1ConvertedLayout.TabIndex = 401;
            // 
            // TX_DETAIL_DC
            // 
            this.TX_DETAIL_DC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_DETAIL_DC.Location = new System.Drawing.Point(12, 55);
            this.TX_DETAIL_DC.Name = "TX_DETAIL_DC";
            this.TX_DETAIL_DC.Size = new System.Drawing.Size(673, 54);
            this.TX_DETAIL_DC.StyleController = this.POP_URGENTlayoutControl1ConvertedLayout;
            this.TX_DETAIL_DC.TabIndex = 3;
            // 
            // GRID_POP
            // 
            this.GRID_POP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_POP.Location = new System.Drawing.Point(12, 130);
            this.GRID_POP.MainView = this.masterView;
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.Size = new System.Drawing.Size(673, 200);
            this.GRID_POP.TabIndex = 4;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDID,
            this.RCP_NB,
            this.URGENT_SQ,
            this.URGENT_DC,
            this.INSRT_RESNO,
            this.INSRT_USER_NM,
            this.INSRT_DT});
            this.masterView.GridControl = this.GRID_POP;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.Width = 51;
            // 
            // RCP_NB
            // 
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.OptionsColumn.AllowEdit = false;
            this.RCP_NB.Width = 106;
            // 
            // URGENT_SQ
            // 
            this.URGENT_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.URGENT_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.URGENT_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.URGENT_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.URGENT_SQ.Caption = "NO";
            this.URGENT_SQ.FieldName = "URGENT_SQ";
            this.URGENT_SQ.Name = "URGENT_SQ";
            this.URGENT_SQ.OptionsColumn.AllowEdit = false;
            this.URGENT_SQ.Visible = true;
            this.URGENT_SQ.VisibleIndex = 0;
            this.URGENT_SQ.Width = 41;
            // 
            // URGENT_DC
            // 
            this.URGENT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.URGENT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.URGENT_DC.Caption = "독촉내용";
            this.URGENT_DC.FieldName = "URGENT_DC";
            this.URGENT_DC.Name = "URGENT_DC";
            this.URGENT_DC.OptionsColumn.AllowEdit = false;
            this.URGENT_DC.Visible = true;
            this.URGENT_DC.VisibleIndex = 1;
            this.URGENT_DC.Width = 410;
            // 
            // INSRT_RESNO
            // 
            this.INSRT_RESNO.Caption = "등록자";
            this.INSRT_RESNO.FieldName = "INSRT_RESNO";
            this.INSRT_RESNO.Name = "INSRT_RESNO";
            this.INSRT_RESNO.Width = 84;
            // 
            // INSRT_USER_NM
            // 
            this.INSRT_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.INSRT_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_USER_NM.Caption = "등록자";
            this.INSRT_USER_NM.FieldName = "INSRT_USER_NM";
            this.INSRT_USER_NM.Name = "INSRT_USER_NM";
            this.INSRT_USER_NM.OptionsColumn.AllowEdit = false;
            this.INSRT_USER_NM.Visible = true;
            this.INSRT_USER_NM.VisibleIndex = 2;
            this.INSRT_USER_NM.Width = 100;
            // 
            // INSRT_DT
            // 
            this.INSRT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.INSRT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.INSRT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_DT.Caption = "등록시간";
            this.INSRT_DT.DisplayFormat.FormatString = "yy-MM-dd HH:mm";
            this.INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.INSRT_DT.FieldName = "INSRT_DT";
            this.INSRT_DT.Name = "INSRT_DT";
            this.INSRT_DT.OptionsColumn.AllowEdit = false;
            this.INSRT_DT.Visible = true;
            this.INSRT_DT.VisibleIndex = 3;
            this.INSRT_DT.Width = 120;
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(508, 12);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(91, 22);
            this.BTN_SAVE.StyleController = this.POP_URGENTlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 0;
            this.BTN_SAVE.Text = "독촉 저장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_DETAIL_DCitem,
            this.GRID_POPitem,
            this.BTN_SAVEitem,
            this.BTN_CANCELitem,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(697, 342);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TX_DETAIL_DCitem
            // 
            this.TX_DETAIL_DCitem.Control = this.TX_DETAIL_DC;
            this.TX_DETAIL_DCitem.Location = new System.Drawing.Point(0, 26);
            this.TX_DETAIL_DCitem.Name = "TX_DETAIL_DCitem";
            this.TX_DETAIL_DCitem.Size = new System.Drawing.Size(677, 75);
            this.TX_DETAIL_DCitem.Text = "내용";
            this.TX_DETAIL_DCitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.TX_DETAIL_DCitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // GRID_POPitem
            // 
            this.GRID_POPitem.Control = this.GRID_POP;
            this.GRID_POPitem.Location = new System.Drawing.Point(0, 101);
            this.GRID_POPitem.Name = "GRID_POPitem";
            this.GRID_POPitem.Size = new System.Drawing.Size(677, 221);
            this.GRID_POPitem.Text = "독촉 이력";
            this.GRID_POPitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.GRID_POPitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.Location = new System.Drawing.Point(496, 0);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(95, 26);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(95, 26);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Size = new System.Drawing.Size(95, 26);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(591, 0);
            this.BTN_CANCELitem.MaxSize = new System.Drawing.Size(86, 26);
            this.BTN_CANCELitem.MinSize = new System.Drawing.Size(86, 26);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Size = new System.Drawing.Size(86, 26);
            this.BTN_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(496, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // POP_URGENT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(697, 342);
            this.Controls.Add(this.POP_URGENTlayoutControl1ConvertedLayout);
            this.Name = "POP_URGENT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "독촉";
            this.Load += new System.EventHandler(this.POP_URGENT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.POP_URGENTlayoutControl1ConvertedLayout)).EndInit();
            this.POP_URGENTlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn URGENT_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn URGENT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_DT;
        private DevExpress.XtraEditors.MemoEdit TX_DETAIL_DC;
        private DevExpress.XtraLayout.LayoutControl POP_URGENTlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TX_DETAIL_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem GRID_POPitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
