namespace bririTro.UX_COM
{
    partial class COM_NOTICE_READ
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COM_NOTICE_READ));
            this.TXT_NOTICE_DC = new DevExpress.XtraEditors.MemoEdit();
            this.COM_NOTICE_READlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.GRID_FILE = new DevExpress.XtraGrid.GridControl();
            this.fileView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NOTICE_FILE_NB_FILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERVER_FILE_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERVER_FILE_NM_FULL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERVER_FILE_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOTICE_FILE_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PURE_FILE_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this._CON_NOTICE_TITLE = new DevExpress.XtraEditors.TextEdit();
            this.DT_TO = new DevExpress.XtraEditors.DateEdit();
            this.TXT_NOTICE_TITLE = new DevExpress.XtraEditors.TextEdit();
            this.DT_FROM = new DevExpress.XtraEditors.DateEdit();
            this.CHK_RUN = new DevExpress.XtraEditors.CheckEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOTICE_FILE_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOTICE_TITLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOTICE_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRID_FILEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_NOTICE_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this._CON_NOTICE_TITLEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DT_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_NOTICE_TITLEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DT_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.CHK_RUNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NOTICE_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COM_NOTICE_READlayoutControl1ConvertedLayout)).BeginInit();
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_FILE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_NOTICE_TITLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NOTICE_TITLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_RUN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_FILEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NOTICE_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_NOTICE_TITLEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NOTICE_TITLEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_RUNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // TXT_NOTICE_DC
            // 
            this.TXT_NOTICE_DC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_NOTICE_DC.Location = new System.Drawing.Point(15, 372);
            this.TXT_NOTICE_DC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TXT_NOTICE_DC.Name = "TXT_NOTICE_DC";
            this.TXT_NOTICE_DC.Properties.ReadOnly = true;
            this.TXT_NOTICE_DC.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TXT_NOTICE_DC.Size = new System.Drawing.Size(513, 220);
            this.TXT_NOTICE_DC.StyleController = this.COM_NOTICE_READlayoutControl1ConvertedLayout;
            this.TXT_NOTICE_DC.TabIndex = 9;
            // 
            // COM_NOTICE_READlayoutControl1ConvertedLayout
            // 
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Controls.Add(this.GRID_FILE);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Controls.Add(this.TXT_NOTICE_DC);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Controls.Add(this._CON_NOTICE_TITLE);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Controls.Add(this.DT_TO);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Controls.Add(this.TXT_NOTICE_TITLE);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Controls.Add(this.DT_FROM);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Controls.Add(this.CHK_RUN);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Name = "COM_NOTICE_READlayoutControl1ConvertedLayout";
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(988, 607);
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.TabIndex = 54;
            // 
            // GRID_FILE
            // 
            this.GRID_FILE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_FILE.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRID_FILE.Location = new System.Drawing.Point(538, 338);
            this.GRID_FILE.MainView = this.fileView;
            this.GRID_FILE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRID_FILE.Name = "GRID_FILE";
            this.GRID_FILE.Size = new System.Drawing.Size(435, 254);
            this.GRID_FILE.TabIndex = 8;
            this.GRID_FILE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fileView});
            // 
            // fileView
            // 
            this.fileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NOTICE_FILE_NB_FILE,
            this.SERVER_FILE_PATH,
            this.SERVER_FILE_NM_FULL,
            this.SERVER_FILE_NM,
            this.EXT_DC,
            this.NOTICE_FILE_SQ,
            this.PURE_FILE_NM});
            this.fileView.DetailHeight = 377;
            this.fileView.GridControl = this.GRID_FILE;
            this.fileView.Name = "fileView";
            this.fileView.OptionsBehavior.Editable = false;
            this.fileView.OptionsEditForm.PopupEditFormWidth = 933;
            this.fileView.OptionsView.EnableAppearanceOddRow = true;
            this.fileView.OptionsView.ShowAutoFilterRow = true;
            this.fileView.OptionsView.ShowGroupPanel = false;
            this.fileView.DoubleClick += new System.EventHandler(this.fileView_DoubleClick);
            // 
            // NOTICE_FILE_NB_FILE
            // 
            this.NOTICE_FILE_NB_FILE.AppearanceCell.Options.UseTextOptions = true;
            this.NOTICE_FILE_NB_FILE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.NOTICE_FILE_NB_FILE.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.NOTICE_FILE_NB_FILE.AppearanceHeader.Options.UseTextOptions = true;
            this.NOTICE_FILE_NB_FILE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOTICE_FILE_NB_FILE.Caption = "NOTICE_FILE_NB";
            this.NOTICE_FILE_NB_FILE.FieldName = "NOTICE_FILE_NB";
            this.NOTICE_FILE_NB_FILE.MinWidth = 23;
            this.NOTICE_FILE_NB_FILE.Name = "NOTICE_FILE_NB_FILE";
            this.NOTICE_FILE_NB_FILE.OptionsColumn.AllowEdit = false;
            this.NOTICE_FILE_NB_FILE.Width = 82;
            // 
            // SERVER_FILE_PATH
            // 
            this.SERVER_FILE_PATH.AppearanceCell.Options.UseTextOptions = true;
            this.SERVER_FILE_PATH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SERVER_FILE_PATH.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SERVER_FILE_PATH.Caption = "SERVER_FILE_PATH";
            this.SERVER_FILE_PATH.FieldName = "SERVER_FILE_PATH";
            this.SERVER_FILE_PATH.MinWidth = 23;
            this.SERVER_FILE_PATH.Name = "SERVER_FILE_PATH";
            this.SERVER_FILE_PATH.OptionsColumn.AllowEdit = false;
            this.SERVER_FILE_PATH.Width = 87;
            // 
            // SERVER_FILE_NM_FULL
            // 
            this.SERVER_FILE_NM_FULL.AppearanceCell.Options.UseTextOptions = true;
            this.SERVER_FILE_NM_FULL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SERVER_FILE_NM_FULL.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SERVER_FILE_NM_FULL.AppearanceHeader.Options.UseTextOptions = true;
            this.SERVER_FILE_NM_FULL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SERVER_FILE_NM_FULL.Caption = "SERVER_FILE_NM_FULL";
            this.SERVER_FILE_NM_FULL.FieldName = "SERVER_FILE_NM_FULL";
            this.SERVER_FILE_NM_FULL.MinWidth = 23;
            this.SERVER_FILE_NM_FULL.Name = "SERVER_FILE_NM_FULL";
            this.SERVER_FILE_NM_FULL.OptionsColumn.AllowEdit = false;
            this.SERVER_FILE_NM_FULL.Width = 150;
            // 
            // SERVER_FILE_NM
            // 
            this.SERVER_FILE_NM.AppearanceCell.Options.UseTextOptions = true;
            this.SERVER_FILE_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SERVER_FILE_NM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SERVER_FILE_NM.Caption = "SERVER_FILE_NM";
            this.SERVER_FILE_NM.FieldName = "SERVER_FILE_NM";
            this.SERVER_FILE_NM.MinWidth = 23;
            this.SERVER_FILE_NM.Name = "SERVER_FILE_NM";
            this.SERVER_FILE_NM.OptionsColumn.AllowEdit = false;
            this.SERVER_FILE_NM.Width = 87;
            // 
            // EXT_DC
            // 
            this.EXT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.EXT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.EXT_DC.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.EXT_DC.Caption = "EXT_DC";
            this.EXT_DC.FieldName = "EXT_DC";
            this.EXT_DC.MinWidth = 23;
            this.EXT_DC.Name = "EXT_DC";
            this.EXT_DC.OptionsColumn.AllowEdit = false;
            this.EXT_DC.Width = 87;
            // 
            // NOTICE_FILE_SQ
            // 
            this.NOTICE_FILE_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.NOTICE_FILE_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOTICE_FILE_SQ.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.NOTICE_FILE_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.NOTICE_FILE_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOTICE_FILE_SQ.Caption = "No";
            this.NOTICE_FILE_SQ.FieldName = "NOTICE_FILE_SQ";
            this.NOTICE_FILE_SQ.MinWidth = 23;
            this.NOTICE_FILE_SQ.Name = "NOTICE_FILE_SQ";
            this.NOTICE_FILE_SQ.OptionsColumn.AllowEdit = false;
            this.NOTICE_FILE_SQ.Visible = true;
            this.NOTICE_FILE_SQ.VisibleIndex = 0;
            this.NOTICE_FILE_SQ.Width = 41;
            // 
            // PURE_FILE_NM
            // 
            this.PURE_FILE_NM.AppearanceCell.Options.UseTextOptions = true;
            this.PURE_FILE_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PURE_FILE_NM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PURE_FILE_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.PURE_FILE_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PURE_FILE_NM.Caption = "파일이름";
            this.PURE_FILE_NM.FieldName = "PURE_FILE_NM";
            this.PURE_FILE_NM.MinWidth = 23;
            this.PURE_FILE_NM.Name = "PURE_FILE_NM";
            this.PURE_FILE_NM.OptionsColumn.AllowEdit = false;
            this.PURE_FILE_NM.Visible = true;
            this.PURE_FILE_NM.VisibleIndex = 1;
            this.PURE_FILE_NM.Width = 235;
            // 
            // _CON_NOTICE_TITLE
            // 
            this._CON_NOTICE_TITLE.Location = new System.Drawing.Point(533, 15);
            this._CON_NOTICE_TITLE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._CON_NOTICE_TITLE.Name = "_CON_NOTICE_TITLE";
            this._CON_NOTICE_TITLE.Size = new System.Drawing.Size(187, 20);
            this._CON_NOTICE_TITLE.StyleController = this.COM_NOTICE_READlayoutControl1ConvertedLayout;
            this._CON_NOTICE_TITLE.TabIndex = 4;
            this._CON_NOTICE_TITLE.KeyUp += new System.Windows.Forms.KeyEventHandler(this._CON_NOTICE_TITLE_KeyUp);
            // 
            // DT_TO
            // 
            this.DT_TO.EditValue = null;
            this.DT_TO.Location = new System.Drawing.Point(331, 15);
            this.DT_TO.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DT_TO.Name = "DT_TO";
            this.DT_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_TO.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DT_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_TO.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DT_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_TO.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DT_TO.Size = new System.Drawing.Size(137, 20);
            this.DT_TO.StyleController = this.COM_NOTICE_READlayoutControl1ConvertedLayout;
            this.DT_TO.TabIndex = 3;
            // 
            // TXT_NOTICE_TITLE
            // 
            this.TXT_NOTICE_TITLE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_NOTICE_TITLE.Location = new System.Drawing.Point(15, 325);
            this.TXT_NOTICE_TITLE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TXT_NOTICE_TITLE.Name = "TXT_NOTICE_TITLE";
            this.TXT_NOTICE_TITLE.Properties.ReadOnly = true;
            this.TXT_NOTICE_TITLE.Size = new System.Drawing.Size(513, 20);
            this.TXT_NOTICE_TITLE.StyleController = this.COM_NOTICE_READlayoutControl1ConvertedLayout;
            this.TXT_NOTICE_TITLE.TabIndex = 6;
            // 
            // DT_FROM
            // 
            this.DT_FROM.EditValue = null;
            this.DT_FROM.Location = new System.Drawing.Point(158, 15);
            this.DT_FROM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DT_FROM.Name = "DT_FROM";
            this.DT_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DT_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_FROM.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DT_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_FROM.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DT_FROM.Size = new System.Drawing.Size(149, 20);
            this.DT_FROM.StyleController = this.COM_NOTICE_READlayoutControl1ConvertedLayout;
            this.DT_FROM.TabIndex = 2;
            // 
            // CHK_RUN
            // 
            this.CHK_RUN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CHK_RUN.Location = new System.Drawing.Point(760, 308);
            this.CHK_RUN.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CHK_RUN.Name = "CHK_RUN";
            this.CHK_RUN.Properties.Caption = "다운로드 후 실행";
            this.CHK_RUN.Size = new System.Drawing.Size(213, 20);
            this.CHK_RUN.StyleController = this.COM_NOTICE_READlayoutControl1ConvertedLayout;
            this.CHK_RUN.TabIndex = 7;
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRID.Location = new System.Drawing.Point(15, 47);
            this.GRID.MainView = this.masterView;
            this.GRID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(958, 251);
            this.GRID.TabIndex = 5;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDID,
            this.NOTICE_FILE_NB,
            this.INSRT_DT,
            this.USER_NM,
            this.NOTICE_TITLE,
            this.NOTICE_DC,
            this.INSRT_RESNO});
            this.masterView.DetailHeight = 377;
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsEditForm.PopupEditFormWidth = 933;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            // 
            // IDID
            // 
            this.IDID.AppearanceCell.Options.UseTextOptions = true;
            this.IDID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IDID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.IDID.AppearanceHeader.Options.UseTextOptions = true;
            this.IDID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.MinWidth = 23;
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.Width = 87;
            // 
            // NOTICE_FILE_NB
            // 
            this.NOTICE_FILE_NB.AppearanceCell.Options.UseTextOptions = true;
            this.NOTICE_FILE_NB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.NOTICE_FILE_NB.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.NOTICE_FILE_NB.Caption = "NOTICE_FILE_NB";
            this.NOTICE_FILE_NB.FieldName = "NOTICE_FILE_NB";
            this.NOTICE_FILE_NB.MinWidth = 23;
            this.NOTICE_FILE_NB.Name = "NOTICE_FILE_NB";
            this.NOTICE_FILE_NB.OptionsColumn.AllowEdit = false;
            this.NOTICE_FILE_NB.Width = 87;
            // 
            // INSRT_DT
            // 
            this.INSRT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.INSRT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_DT.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.INSRT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.INSRT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_DT.Caption = "공지일";
            this.INSRT_DT.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.INSRT_DT.FieldName = "INSRT_DT";
            this.INSRT_DT.MinWidth = 23;
            this.INSRT_DT.Name = "INSRT_DT";
            this.INSRT_DT.OptionsColumn.AllowEdit = false;
            this.INSRT_DT.Visible = true;
            this.INSRT_DT.VisibleIndex = 0;
            this.INSRT_DT.Width = 132;
            // 
            // USER_NM
            // 
            this.USER_NM.AppearanceCell.Options.UseTextOptions = true;
            this.USER_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USER_NM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USER_NM.Caption = "작성자";
            this.USER_NM.FieldName = "USER_NM";
            this.USER_NM.MinWidth = 23;
            this.USER_NM.Name = "USER_NM";
            this.USER_NM.OptionsColumn.AllowEdit = false;
            this.USER_NM.Visible = true;
            this.USER_NM.VisibleIndex = 1;
            this.USER_NM.Width = 143;
            // 
            // NOTICE_TITLE
            // 
            this.NOTICE_TITLE.AppearanceCell.Options.UseTextOptions = true;
            this.NOTICE_TITLE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.NOTICE_TITLE.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.NOTICE_TITLE.AppearanceHeader.Options.UseTextOptions = true;
            this.NOTICE_TITLE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOTICE_TITLE.Caption = "공지제목";
            this.NOTICE_TITLE.FieldName = "NOTICE_TITLE";
            this.NOTICE_TITLE.MinWidth = 23;
            this.NOTICE_TITLE.Name = "NOTICE_TITLE";
            this.NOTICE_TITLE.OptionsColumn.AllowEdit = false;
            this.NOTICE_TITLE.Visible = true;
            this.NOTICE_TITLE.VisibleIndex = 2;
            this.NOTICE_TITLE.Width = 314;
            // 
            // NOTICE_DC
            // 
            this.NOTICE_DC.AppearanceCell.Options.UseTextOptions = true;
            this.NOTICE_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.NOTICE_DC.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.NOTICE_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.NOTICE_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOTICE_DC.Caption = "공지 내용";
            this.NOTICE_DC.FieldName = "NOTICE_DC";
            this.NOTICE_DC.MinWidth = 23;
            this.NOTICE_DC.Name = "NOTICE_DC";
            this.NOTICE_DC.OptionsColumn.AllowEdit = false;
            this.NOTICE_DC.Visible = true;
            this.NOTICE_DC.VisibleIndex = 3;
            this.NOTICE_DC.Width = 323;
            // 
            // INSRT_RESNO
            // 
            this.INSRT_RESNO.AppearanceCell.Options.UseTextOptions = true;
            this.INSRT_RESNO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_RESNO.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.INSRT_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.INSRT_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_RESNO.Caption = "입력자";
            this.INSRT_RESNO.FieldName = "INSRT_RESNO";
            this.INSRT_RESNO.MinWidth = 23;
            this.INSRT_RESNO.Name = "INSRT_RESNO";
            this.INSRT_RESNO.OptionsColumn.AllowEdit = false;
            this.INSRT_RESNO.Width = 90;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRID_FILEitem,
            this.TXT_NOTICE_DCitem,
            this._CON_NOTICE_TITLEitem,
            this.DT_TOitem,
            this.TXT_NOTICE_TITLEitem,
            this.GRIDitem,
            this.simpleLabelItem1,
            this.CHK_RUNitem,
            this.layoutControlItem1,
            this.DT_FROMitem,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(988, 607);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GRID_FILEitem
            // 
            this.GRID_FILEitem.Control = this.GRID_FILE;
            this.GRID_FILEitem.Location = new System.Drawing.Point(523, 323);
            this.GRID_FILEitem.Name = "GRID_FILEitem";
            this.GRID_FILEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.GRID_FILEitem.Size = new System.Drawing.Size(445, 264);
            this.GRID_FILEitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.GRID_FILEitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_FILEitem.TextVisible = false;
            // 
            // TXT_NOTICE_DCitem
            // 
            this.TXT_NOTICE_DCitem.Control = this.TXT_NOTICE_DC;
            this.TXT_NOTICE_DCitem.Location = new System.Drawing.Point(0, 340);
            this.TXT_NOTICE_DCitem.Name = "TXT_NOTICE_DCitem";
            this.TXT_NOTICE_DCitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_NOTICE_DCitem.Size = new System.Drawing.Size(523, 247);
            this.TXT_NOTICE_DCitem.Text = "공지 내용";
            this.TXT_NOTICE_DCitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.TXT_NOTICE_DCitem.TextSize = new System.Drawing.Size(204, 14);
            // 
            // _CON_NOTICE_TITLEitem
            // 
            this._CON_NOTICE_TITLEitem.Control = this._CON_NOTICE_TITLE;
            this._CON_NOTICE_TITLEitem.Location = new System.Drawing.Point(463, 0);
            this._CON_NOTICE_TITLEitem.MaxSize = new System.Drawing.Size(252, 32);
            this._CON_NOTICE_TITLEitem.MinSize = new System.Drawing.Size(252, 32);
            this._CON_NOTICE_TITLEitem.Name = "_CON_NOTICE_TITLEitem";
            this._CON_NOTICE_TITLEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this._CON_NOTICE_TITLEitem.Size = new System.Drawing.Size(252, 32);
            this._CON_NOTICE_TITLEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._CON_NOTICE_TITLEitem.Text = "검 색";
            this._CON_NOTICE_TITLEitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this._CON_NOTICE_TITLEitem.TextLocation = DevExpress.Utils.Locations.Left;
            this._CON_NOTICE_TITLEitem.TextSize = new System.Drawing.Size(50, 20);
            this._CON_NOTICE_TITLEitem.TextToControlDistance = 5;
            // 
            // DT_TOitem
            // 
            this.DT_TOitem.Control = this.DT_TO;
            this.DT_TOitem.Location = new System.Drawing.Point(302, 0);
            this.DT_TOitem.MaxSize = new System.Drawing.Size(161, 32);
            this.DT_TOitem.MinSize = new System.Drawing.Size(161, 32);
            this.DT_TOitem.Name = "DT_TOitem";
            this.DT_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DT_TOitem.Size = new System.Drawing.Size(161, 32);
            this.DT_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DT_TOitem.Text = "~";
            this.DT_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DT_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DT_TOitem.TextSize = new System.Drawing.Size(9, 14);
            this.DT_TOitem.TextToControlDistance = 5;
            // 
            // TXT_NOTICE_TITLEitem
            // 
            this.TXT_NOTICE_TITLEitem.Control = this.TXT_NOTICE_TITLE;
            this.TXT_NOTICE_TITLEitem.Location = new System.Drawing.Point(0, 293);
            this.TXT_NOTICE_TITLEitem.Name = "TXT_NOTICE_TITLEitem";
            this.TXT_NOTICE_TITLEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_NOTICE_TITLEitem.Size = new System.Drawing.Size(523, 47);
            this.TXT_NOTICE_TITLEitem.Text = "공지 제목";
            this.TXT_NOTICE_TITLEitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.TXT_NOTICE_TITLEitem.TextSize = new System.Drawing.Size(204, 14);
            // 
            // DT_FROMitem
            // 
            this.DT_FROMitem.Control = this.DT_FROM;
            this.DT_FROMitem.Location = new System.Drawing.Point(98, 0);
            this.DT_FROMitem.MaxSize = new System.Drawing.Size(204, 32);
            this.DT_FROMitem.MinSize = new System.Drawing.Size(204, 32);
            this.DT_FROMitem.Name = "DT_FROMitem";
            this.DT_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DT_FROMitem.Size = new System.Drawing.Size(204, 32);
            this.DT_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DT_FROMitem.Text = "기간";
            this.DT_FROMitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DT_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DT_FROMitem.TextSize = new System.Drawing.Size(40, 20);
            this.DT_FROMitem.TextToControlDistance = 5;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 32);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.GRIDitem.Size = new System.Drawing.Size(968, 261);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(523, 293);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.simpleLabelItem1.Size = new System.Drawing.Size(222, 30);
            this.simpleLabelItem1.Text = "파일 이름을 더블 클릭하여 다운로드 하세요.";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(204, 14);
            // 
            // CHK_RUNitem
            // 
            this.CHK_RUNitem.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CHK_RUNitem.Control = this.CHK_RUN;
            this.CHK_RUNitem.Location = new System.Drawing.Point(745, 293);
            this.CHK_RUNitem.Name = "CHK_RUNitem";
            this.CHK_RUNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CHK_RUNitem.Size = new System.Drawing.Size(223, 30);
            this.CHK_RUNitem.TextSize = new System.Drawing.Size(0, 0);
            this.CHK_RUNitem.TextVisible = false;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BTN_SELECT.ImageOptions.Image")));
            this.BTN_SELECT.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.BTN_SELECT.Location = new System.Drawing.Point(12, 12);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(94, 28);
            this.BTN_SELECT.StyleController = this.COM_NOTICE_READlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 10;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.BTN_SELECT;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(98, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(98, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(98, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(715, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(253, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // COM_NOTICE_READ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.COM_NOTICE_READlayoutControl1ConvertedLayout);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "COM_NOTICE_READ";
            this.Size = new System.Drawing.Size(988, 607);
            this.Load += new System.EventHandler(this.COM_NOTICE_READ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NOTICE_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COM_NOTICE_READlayoutControl1ConvertedLayout)).EndInit();
            this.COM_NOTICE_READlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_FILE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_NOTICE_TITLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NOTICE_TITLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_RUN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_FILEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NOTICE_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_NOTICE_TITLEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NOTICE_TITLEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_RUNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit TXT_NOTICE_DC;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.TextEdit _CON_NOTICE_TITLE;
        private DevExpress.XtraEditors.DateEdit DT_TO;
        private DevExpress.XtraEditors.TextEdit TXT_NOTICE_TITLE;
        private DevExpress.XtraEditors.DateEdit DT_FROM;
        private DevExpress.XtraGrid.GridControl GRID_FILE;
        private DevExpress.XtraGrid.Views.Grid.GridView fileView;
        private DevExpress.XtraEditors.CheckEdit CHK_RUN;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn NOTICE_FILE_NB;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn NOTICE_TITLE;
        private DevExpress.XtraGrid.Columns.GridColumn NOTICE_DC;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn NOTICE_FILE_NB_FILE;
        private DevExpress.XtraGrid.Columns.GridColumn SERVER_FILE_PATH;
        private DevExpress.XtraGrid.Columns.GridColumn SERVER_FILE_NM_FULL;
        private DevExpress.XtraGrid.Columns.GridColumn SERVER_FILE_NM;
        private DevExpress.XtraGrid.Columns.GridColumn EXT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn NOTICE_FILE_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn PURE_FILE_NM;
        private DevExpress.XtraLayout.LayoutControl COM_NOTICE_READlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem GRID_FILEitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_NOTICE_DCitem;
        private DevExpress.XtraLayout.LayoutControlItem _CON_NOTICE_TITLEitem;
        private DevExpress.XtraLayout.LayoutControlItem DT_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_NOTICE_TITLEitem;
        private DevExpress.XtraLayout.LayoutControlItem DT_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem CHK_RUNitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
