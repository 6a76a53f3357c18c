namespace bririTro.UX_ZALTADOR
{
    partial class BASE_WH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_WH));
            BASE_WHlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            GRID = new DevExpress.XtraGrid.GridControl();
            masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            WH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            WH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            USE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_USE_YN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            BAD_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_BAD_YN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)BASE_WHlayoutControl1ConvertedLayout).BeginInit();
            BASE_WHlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)masterView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_USE_YN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_BAD_YN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCHitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ADDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_DELETEitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVEitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).BeginInit();
            SuspendLayout();
            // 
            // BASE_WHlayoutControl1ConvertedLayout
            // 
            BASE_WHlayoutControl1ConvertedLayout.Controls.Add(TXT_SEARCH);
            BASE_WHlayoutControl1ConvertedLayout.Controls.Add(GRID);
            BASE_WHlayoutControl1ConvertedLayout.Controls.Add(BTN_SELECT);
            BASE_WHlayoutControl1ConvertedLayout.Controls.Add(BTN_ADD);
            BASE_WHlayoutControl1ConvertedLayout.Controls.Add(BTN_DELETE);
            BASE_WHlayoutControl1ConvertedLayout.Controls.Add(BTN_SAVE);
            BASE_WHlayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL);
            BASE_WHlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            BASE_WHlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            BASE_WHlayoutControl1ConvertedLayout.Name = "BASE_WHlayoutControl1ConvertedLayout";
            BASE_WHlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            BASE_WHlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(933, 372);
            BASE_WHlayoutControl1ConvertedLayout.TabIndex = 11;
            // 
            // TXT_SEARCH
            // 
            TXT_SEARCH.Location = new System.Drawing.Point(356, 14);
            TXT_SEARCH.Name = "TXT_SEARCH";
            TXT_SEARCH.Size = new System.Drawing.Size(464, 20);
            TXT_SEARCH.StyleController = BASE_WHlayoutControl1ConvertedLayout;
            TXT_SEARCH.TabIndex = 2;
            TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(TXT_SEARCH_KeyDown);
            // 
            // GRID
            // 
            GRID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GRID.Location = new System.Drawing.Point(7, 45);
            GRID.MainView = masterView;
            GRID.Name = "GRID";
            GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RI_USE_YN, RI_BAD_YN });
            GRID.Size = new System.Drawing.Size(919, 320);
            GRID.TabIndex = 10;
            GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { masterView });
            // 
            // masterView
            // 
            masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { NUM, MODE, WH_CD, WH_NM, USE_YN, BAD_YN, REMARK_DC });
            masterView.GridControl = GRID;
            masterView.Name = "masterView";
            masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            masterView.OptionsPrint.AutoWidth = false;
            masterView.OptionsSelection.MultiSelect = true;
            masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            masterView.OptionsView.ColumnAutoWidth = false;
            masterView.OptionsView.EnableAppearanceOddRow = true;
            masterView.OptionsView.ShowGroupPanel = false;
            masterView.ShowingEditor += new System.ComponentModel.CancelEventHandler(masterView_ShowingEditor);
            masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(masterView_CellValueChanged);
            masterView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(masterView_CustomUnboundColumnData);
            // 
            // NUM
            // 
            NUM.Caption = "#";
            NUM.DisplayFormat.FormatString = "D";
            NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            NUM.FieldName = "NUM";
            NUM.Name = "NUM";
            NUM.UnboundDataType = typeof(int);
            NUM.Visible = true;
            NUM.VisibleIndex = 0;
            NUM.Width = 45;
            // 
            // MODE
            // 
            MODE.Caption = " ";
            MODE.FieldName = "MODE";
            MODE.Name = "MODE";
            MODE.OptionsColumn.AllowEdit = false;
            MODE.OptionsColumn.FixedWidth = true;
            MODE.Visible = true;
            MODE.VisibleIndex = 1;
            MODE.Width = 63;
            // 
            // WH_CD
            // 
            WH_CD.AppearanceHeader.Options.UseTextOptions = true;
            WH_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            WH_CD.Caption = "창고코드";
            WH_CD.FieldName = "WH_CD";
            WH_CD.Name = "WH_CD";
            WH_CD.OptionsColumn.FixedWidth = true;
            WH_CD.Visible = true;
            WH_CD.VisibleIndex = 2;
            // 
            // WH_NM
            // 
            WH_NM.AppearanceHeader.Options.UseTextOptions = true;
            WH_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            WH_NM.Caption = "창고명";
            WH_NM.FieldName = "WH_NM";
            WH_NM.Name = "WH_NM";
            WH_NM.OptionsColumn.FixedWidth = true;
            WH_NM.Visible = true;
            WH_NM.VisibleIndex = 3;
            WH_NM.Width = 250;
            // 
            // USE_YN
            // 
            USE_YN.AppearanceHeader.Options.UseTextOptions = true;
            USE_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            USE_YN.Caption = "사용여부";
            USE_YN.ColumnEdit = RI_USE_YN;
            USE_YN.FieldName = "USE_YN";
            USE_YN.Name = "USE_YN";
            USE_YN.OptionsColumn.FixedWidth = true;
            USE_YN.Visible = true;
            USE_YN.VisibleIndex = 4;
            USE_YN.Width = 77;
            // 
            // RI_USE_YN
            // 
            RI_USE_YN.AutoHeight = false;
            RI_USE_YN.DisplayValueChecked = "O ";
            RI_USE_YN.DisplayValueUnchecked = "X ";
            RI_USE_YN.Name = "RI_USE_YN";
            RI_USE_YN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            RI_USE_YN.ValueChecked = 1;
            RI_USE_YN.ValueGrayed = 0;
            RI_USE_YN.ValueUnchecked = 0;
            RI_USE_YN.CheckedChanged += new System.EventHandler(RI_CHANGED);
            // 
            // BAD_YN
            // 
            BAD_YN.AppearanceHeader.Options.UseTextOptions = true;
            BAD_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BAD_YN.Caption = "불량여부";
            BAD_YN.ColumnEdit = RI_BAD_YN;
            BAD_YN.FieldName = "BAD_YN";
            BAD_YN.Name = "BAD_YN";
            BAD_YN.OptionsColumn.FixedWidth = true;
            BAD_YN.Visible = true;
            BAD_YN.VisibleIndex = 5;
            BAD_YN.Width = 86;
            // 
            // RI_BAD_YN
            // 
            RI_BAD_YN.AutoHeight = false;
            RI_BAD_YN.DisplayValueChecked = "O";
            RI_BAD_YN.DisplayValueUnchecked = "X ";
            RI_BAD_YN.Name = "RI_BAD_YN";
            RI_BAD_YN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            RI_BAD_YN.ValueChecked = 1;
            RI_BAD_YN.ValueGrayed = 0;
            RI_BAD_YN.ValueUnchecked = 0;
            RI_BAD_YN.CheckedChanged += new System.EventHandler(RI_CHANGED);
            // 
            // REMARK_DC
            // 
            REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            REMARK_DC.Caption = "비고";
            REMARK_DC.FieldName = "REMARK_DC";
            REMARK_DC.Name = "REMARK_DC";
            REMARK_DC.Visible = true;
            REMARK_DC.VisibleIndex = 6;
            REMARK_DC.Width = 475;
            // 
            // BTN_SELECT
            // 
            BTN_SELECT.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SELECT.ImageOptions.SvgImage");
            BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SELECT.Location = new System.Drawing.Point(10, 13);
            BTN_SELECT.Name = "BTN_SELECT";
            BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            BTN_SELECT.StyleController = BASE_WHlayoutControl1ConvertedLayout;
            BTN_SELECT.TabIndex = 5;
            BTN_SELECT.Text = "조  회";
            BTN_SELECT.Click += new System.EventHandler(BTN_SELECT_Click);
            // 
            // BTN_ADD
            // 
            BTN_ADD.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_ADD.ImageOptions.SvgImage");
            BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_ADD.Location = new System.Drawing.Point(85, 13);
            BTN_ADD.Name = "BTN_ADD";
            BTN_ADD.Size = new System.Drawing.Size(68, 22);
            BTN_ADD.StyleController = BASE_WHlayoutControl1ConvertedLayout;
            BTN_ADD.TabIndex = 5;
            BTN_ADD.Text = "추  가";
            BTN_ADD.Click += new System.EventHandler(BTN_ADD_Click);
            // 
            // BTN_DELETE
            // 
            BTN_DELETE.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_DELETE.ImageOptions.SvgImage");
            BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_DELETE.Location = new System.Drawing.Point(163, 13);
            BTN_DELETE.Name = "BTN_DELETE";
            BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            BTN_DELETE.StyleController = BASE_WHlayoutControl1ConvertedLayout;
            BTN_DELETE.TabIndex = 6;
            BTN_DELETE.Text = "삭  제";
            BTN_DELETE.Click += new System.EventHandler(BTN_DELETE_Click);
            // 
            // BTN_SAVE
            // 
            BTN_SAVE.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SAVE.ImageOptions.SvgImage");
            BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SAVE.Location = new System.Drawing.Point(240, 13);
            BTN_SAVE.Name = "BTN_SAVE";
            BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            BTN_SAVE.StyleController = BASE_WHlayoutControl1ConvertedLayout;
            BTN_SAVE.TabIndex = 7;
            BTN_SAVE.Text = "저  장";
            BTN_SAVE.Click += new System.EventHandler(BTN_SAVE_Click);
            // 
            // BTN_EXCEL
            // 
            BTN_EXCEL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BTN_EXCEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage");
            BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_EXCEL.Location = new System.Drawing.Point(830, 13);
            BTN_EXCEL.Name = "BTN_EXCEL";
            BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            BTN_EXCEL.StyleController = BASE_WHlayoutControl1ConvertedLayout;
            BTN_EXCEL.TabIndex = 9;
            BTN_EXCEL.Text = "Excel";
            BTN_EXCEL.Click += new System.EventHandler(BTN_EXCEL_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TXT_SEARCHitem, GRIDitem, BTN_SELitem, BTN_ADDitem, BTN_DELETEitem, BTN_SAVEitem, BTN_EXCELitem });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new System.Drawing.Size(933, 372);
            layoutControlGroup1.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            TXT_SEARCHitem.Control = TXT_SEARCH;
            TXT_SEARCHitem.Location = new System.Drawing.Point(306, 0);
            TXT_SEARCHitem.MinSize = new System.Drawing.Size(94, 24);
            TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TXT_SEARCHitem.Size = new System.Drawing.Size(514, 38);
            TXT_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TXT_SEARCHitem.Text = "검  색";
            TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            TXT_SEARCHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // GRIDitem
            // 
            GRIDitem.Control = GRID;
            GRIDitem.Location = new System.Drawing.Point(0, 38);
            GRIDitem.Name = "GRIDitem";
            GRIDitem.Size = new System.Drawing.Size(923, 324);
            GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            GRIDitem.TextVisible = false;
            // 
            // BTN_SELitem
            // 
            BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_SELitem.Control = BTN_SELECT;
            BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SELitem.CustomizationFormText = "BTN_SELitem";
            BTN_SELitem.Location = new System.Drawing.Point(0, 0);
            BTN_SELitem.MaxSize = new System.Drawing.Size(75, 38);
            BTN_SELitem.MinSize = new System.Drawing.Size(75, 38);
            BTN_SELitem.Name = "BTN_SELitem";
            BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SELitem.Size = new System.Drawing.Size(75, 38);
            BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SELitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_ADDitem.Control = BTN_ADD;
            BTN_ADDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_ADDitem.CustomizationFormText = "BTN_ADDitem";
            BTN_ADDitem.Location = new System.Drawing.Point(75, 0);
            BTN_ADDitem.MaxSize = new System.Drawing.Size(78, 38);
            BTN_ADDitem.MinSize = new System.Drawing.Size(78, 38);
            BTN_ADDitem.Name = "BTN_ADDitem";
            BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_ADDitem.Size = new System.Drawing.Size(78, 38);
            BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_ADDitem.TextVisible = false;
            // 
            // BTN_DELETEitem
            // 
            BTN_DELETEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_DELETEitem.Control = BTN_DELETE;
            BTN_DELETEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_DELETEitem.CustomizationFormText = "BTN_DELETEitem";
            BTN_DELETEitem.Location = new System.Drawing.Point(153, 0);
            BTN_DELETEitem.MaxSize = new System.Drawing.Size(77, 38);
            BTN_DELETEitem.MinSize = new System.Drawing.Size(77, 38);
            BTN_DELETEitem.Name = "BTN_DELETEitem";
            BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_DELETEitem.Size = new System.Drawing.Size(77, 38);
            BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_DELETEitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_SAVEitem.Control = BTN_SAVE;
            BTN_SAVEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SAVEitem.CustomizationFormText = "BTN_SAVEitem";
            BTN_SAVEitem.Location = new System.Drawing.Point(230, 0);
            BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            BTN_SAVEitem.Name = "BTN_SAVEitem";
            BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_EXCELitem.Control = BTN_EXCEL;
            BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            BTN_EXCELitem.Location = new System.Drawing.Point(820, 0);
            BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.Name = "BTN_EXCELitem";
            BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_EXCELitem.TextVisible = false;
            // 
            // BASE_WH
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(BASE_WHlayoutControl1ConvertedLayout);
            Name = "BASE_WH";
            Size = new System.Drawing.Size(933, 372);
            Load += new System.EventHandler(BASE_WH_Load);
            ((System.ComponentModel.ISupportInitialize)BASE_WHlayoutControl1ConvertedLayout).EndInit();
            BASE_WHlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID).EndInit();
            ((System.ComponentModel.ISupportInitialize)masterView).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_USE_YN).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_BAD_YN).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCHitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ADDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_DELETEitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVEitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraLayout.LayoutControl BASE_WHlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM;
        private DevExpress.XtraGrid.Columns.GridColumn USE_YN;
        private DevExpress.XtraGrid.Columns.GridColumn BAD_YN;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_USE_YN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_BAD_YN;
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
    }
}
