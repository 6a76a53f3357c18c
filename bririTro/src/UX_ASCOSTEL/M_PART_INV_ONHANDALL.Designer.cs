namespace bririTro.UX_ASCOSTEL
{
    partial class M_PART_INV_ONHANDALL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_INV_ONHANDALL));
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.CBO_ITEM_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_ITEM_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ITEM_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SAFETY_STOCK_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_ITEM_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout)).BeginInit();
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            this.SuspendLayout();
            // 
            // M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout
            // 
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Controls.Add(this.CBO_ITEM_CD);
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Name = "M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout";
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(968, 479);
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.TabIndex = 273;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 48);
            this.BTN_SELECT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            this.BTN_SELECT.StyleController = this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(130, 49);
            this.TXT_SEARCH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(823, 20);
            this.TXT_SEARCH.StyleController = this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 209;
            this.TXT_SEARCH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyUp);
            // 
            // CBO_ITEM_CD
            // 
            this.CBO_ITEM_CD.Location = new System.Drawing.Point(55, 15);
            this.CBO_ITEM_CD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CBO_ITEM_CD.Name = "CBO_ITEM_CD";
            this.CBO_ITEM_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_ITEM_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEM_CD.Properties.DisplayMember = "ITEM_NM";
            this.CBO_ITEM_CD.Properties.NullText = "품목 선택";
            this.CBO_ITEM_CD.Properties.PopupView = this.CBO_ITEM_CD_VIEW;
            this.CBO_ITEM_CD.Properties.ValueMember = "ITEM_CD";
            this.CBO_ITEM_CD.Size = new System.Drawing.Size(233, 20);
            this.CBO_ITEM_CD.StyleController = this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout;
            this.CBO_ITEM_CD.TabIndex = 272;
            // 
            // CBO_ITEM_CD_VIEW
            // 
            this.CBO_ITEM_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ITEM_CD_COMBO,
            this.ITEM_NM_COMBO,
            this.ITEM_DC_COMBO,
            this.UNIT_DC});
            this.CBO_ITEM_CD_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_ITEM_CD_VIEW.Name = "CBO_ITEM_CD_VIEW";
            this.CBO_ITEM_CD_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_ITEM_CD_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // ITEM_CD_COMBO
            // 
            this.ITEM_CD_COMBO.Caption = "품목코드";
            this.ITEM_CD_COMBO.FieldName = "ITEM_CD";
            this.ITEM_CD_COMBO.Name = "ITEM_CD_COMBO";
            this.ITEM_CD_COMBO.OptionsColumn.FixedWidth = true;
            this.ITEM_CD_COMBO.Visible = true;
            this.ITEM_CD_COMBO.VisibleIndex = 0;
            this.ITEM_CD_COMBO.Width = 80;
            // 
            // ITEM_NM_COMBO
            // 
            this.ITEM_NM_COMBO.Caption = "품목명";
            this.ITEM_NM_COMBO.FieldName = "ITEM_NM";
            this.ITEM_NM_COMBO.Name = "ITEM_NM_COMBO";
            this.ITEM_NM_COMBO.Visible = true;
            this.ITEM_NM_COMBO.VisibleIndex = 1;
            this.ITEM_NM_COMBO.Width = 160;
            // 
            // ITEM_DC_COMBO
            // 
            this.ITEM_DC_COMBO.Caption = "품목규격";
            this.ITEM_DC_COMBO.FieldName = "ITEM_DC";
            this.ITEM_DC_COMBO.Name = "ITEM_DC_COMBO";
            this.ITEM_DC_COMBO.OptionsColumn.FixedWidth = true;
            this.ITEM_DC_COMBO.Visible = true;
            this.ITEM_DC_COMBO.VisibleIndex = 2;
            this.ITEM_DC_COMBO.Width = 117;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.OptionsColumn.FixedWidth = true;
            this.UNIT_DC.Visible = true;
            this.UNIT_DC.VisibleIndex = 3;
            this.UNIT_DC.Width = 50;
            // 
            // GRID
            // 
            this.GRID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GRID.Location = new System.Drawing.Point(12, 80);
            this.GRID.MainView = this.masterView;
            this.GRID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(944, 387);
            this.GRID.TabIndex = 240;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.SAFETY_STOCK_QT,
            this.ITEM_QT});
            this.masterView.FooterPanelHeight = 25;
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowFooter = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.AllowEdit = false;
            this.ITEM_CD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ITEM_CD.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, DevExpress.Data.SummaryMode.Mixed, "ITEM_CD", "{0:n0} 건")});
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 0;
            this.ITEM_CD.Width = 114;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.OptionsColumn.AllowEdit = false;
            this.ITEM_NM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 1;
            this.ITEM_NM.Width = 220;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.AllowEdit = false;
            this.ITEM_DC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 2;
            this.ITEM_DC.Width = 220;
            // 
            // SAFETY_STOCK_QT
            // 
            this.SAFETY_STOCK_QT.Caption = "안전재고";
            this.SAFETY_STOCK_QT.DisplayFormat.FormatString = "n0";
            this.SAFETY_STOCK_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SAFETY_STOCK_QT.FieldName = "SAFETY_STOCK_QT";
            this.SAFETY_STOCK_QT.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.SAFETY_STOCK_QT.Name = "SAFETY_STOCK_QT";
            this.SAFETY_STOCK_QT.Visible = true;
            this.SAFETY_STOCK_QT.VisibleIndex = 3;
            this.SAFETY_STOCK_QT.Width = 66;
            // 
            // ITEM_QT
            // 
            this.ITEM_QT.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(122)))));
            this.ITEM_QT.AppearanceCell.Options.UseForeColor = true;
            this.ITEM_QT.AppearanceCell.Options.UseTextOptions = true;
            this.ITEM_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ITEM_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_QT.Caption = "품목수량";
            this.ITEM_QT.DisplayFormat.FormatString = "n0";
            this.ITEM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ITEM_QT.FieldName = "ITEM_QT";
            this.ITEM_QT.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.ITEM_QT.Name = "ITEM_QT";
            this.ITEM_QT.OptionsColumn.AllowEdit = false;
            this.ITEM_QT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, DevExpress.Data.SummaryMode.Mixed, "ITEM_QT", "{0:n0}")});
            this.ITEM_QT.Visible = true;
            this.ITEM_QT.VisibleIndex = 4;
            this.ITEM_QT.Width = 70;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_ITEM_CDitem,
            this.emptySpaceItem1,
            this.BTN_SELitem,
            this.TXT_SEARCHitem,
            this.GRIDitem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(968, 479);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // CBO_ITEM_CDitem
            // 
            this.CBO_ITEM_CDitem.Control = this.CBO_ITEM_CD;
            this.CBO_ITEM_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_ITEM_CDitem.MaxSize = new System.Drawing.Size(283, 30);
            this.CBO_ITEM_CDitem.MinSize = new System.Drawing.Size(283, 30);
            this.CBO_ITEM_CDitem.Name = "CBO_ITEM_CDitem";
            this.CBO_ITEM_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ITEM_CDitem.Size = new System.Drawing.Size(283, 30);
            this.CBO_ITEM_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ITEM_CDitem.Text = "품  목";
            this.CBO_ITEM_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_ITEM_CDitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(283, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(665, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SELECT;
            this.BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELitem.CustomizationFormText = "BTN_SELitem";
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 30);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(75, 30);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(873, 38);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 68);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(948, 391);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // M_PART_INV_ONHANDALL
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "M_PART_INV_ONHANDALL";
            this.Size = new System.Drawing.Size(968, 479);
            this.Load += new System.EventHandler(this.M_PART_INV_ONHANDALL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout)).EndInit();
            this.M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl M_PART_INV_ONHANDALLlayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_ITEM_CD;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_ITEM_CD_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_QT;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEM_CDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraGrid.Columns.GridColumn SAFETY_STOCK_QT;
    }
}
