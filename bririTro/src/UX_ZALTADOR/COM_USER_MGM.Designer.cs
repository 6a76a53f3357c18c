namespace bririTro.UX_ZALTADOR
{
    partial class COM_USER_MGM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COM_USER_MGM));
            this._MAIN_GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEL_OFF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEL_HP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMAIL_ADDR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_EMAIL = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.AUTH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUTH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_YN = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.VALID_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PWD_INIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this._CON_USER_NM = new DevExpress.XtraEditors.TextEdit();
            this.COM_USER_MGMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.CON_SIGN = new DevExpress.XtraEditors.LookUpEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.CON_VALID = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._CON_USER_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this._MAIN_GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CON_SIGNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CON_VALIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_EMAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_YN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_USER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COM_USER_MGMlayoutControl1ConvertedLayout)).BeginInit();
            this.COM_USER_MGMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CON_SIGN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_VALID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_USER_NMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_SIGNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_VALIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // _MAIN_GRID
            // 
            this._MAIN_GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._MAIN_GRID.Location = new System.Drawing.Point(12, 80);
            this._MAIN_GRID.MainView = this.masterView;
            this._MAIN_GRID.Name = "_MAIN_GRID";
            this._MAIN_GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_EMAIL,
            this.repositoryItemComboBox_YN});
            this._MAIN_GRID.Size = new System.Drawing.Size(778, 329);
            this._MAIN_GRID.TabIndex = 5;
            this._MAIN_GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.RESNO,
            this.USER_NM,
            this.DEPT_NM,
            this.TEL_OFF,
            this.TEL_HP,
            this.EMAIL_ADDR,
            this.AUTH_CD,
            this.AUTH_NM,
            this.REQ_DT,
            this.SIGN_DT,
            this.SIGN_YN,
            this.VALID_YN,
            this.PWD_INIT});
            this.masterView.GridControl = this._MAIN_GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
            // 
            // MODE
            // 
            this.MODE.Caption = "상태";
            this.MODE.FieldName = "MODE";
            this.MODE.MaxWidth = 50;
            this.MODE.MinWidth = 50;
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 0;
            this.MODE.Width = 50;
            // 
            // RESNO
            // 
            this.RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RESNO.Caption = "사용자 ID";
            this.RESNO.FieldName = "RESNO";
            this.RESNO.Name = "RESNO";
            this.RESNO.OptionsColumn.AllowEdit = false;
            this.RESNO.Visible = true;
            this.RESNO.VisibleIndex = 1;
            this.RESNO.Width = 93;
            // 
            // USER_NM
            // 
            this.USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USER_NM.Caption = "사용자 이름";
            this.USER_NM.FieldName = "USER_NM";
            this.USER_NM.Name = "USER_NM";
            this.USER_NM.OptionsColumn.AllowEdit = false;
            this.USER_NM.Visible = true;
            this.USER_NM.VisibleIndex = 2;
            this.USER_NM.Width = 79;
            // 
            // DEPT_NM
            // 
            this.DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_NM.Caption = "부서/회사 설명";
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 3;
            this.DEPT_NM.Width = 157;
            // 
            // TEL_OFF
            // 
            this.TEL_OFF.AppearanceHeader.Options.UseTextOptions = true;
            this.TEL_OFF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TEL_OFF.Caption = "사내전화(이니셜)";
            this.TEL_OFF.FieldName = "TEL_OFF";
            this.TEL_OFF.Name = "TEL_OFF";
            this.TEL_OFF.Visible = true;
            this.TEL_OFF.VisibleIndex = 4;
            this.TEL_OFF.Width = 102;
            // 
            // TEL_HP
            // 
            this.TEL_HP.AppearanceHeader.Options.UseTextOptions = true;
            this.TEL_HP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TEL_HP.Caption = "모바일";
            this.TEL_HP.FieldName = "TEL_HP";
            this.TEL_HP.Name = "TEL_HP";
            this.TEL_HP.Visible = true;
            this.TEL_HP.VisibleIndex = 5;
            this.TEL_HP.Width = 92;
            // 
            // EMAIL_ADDR
            // 
            this.EMAIL_ADDR.AppearanceHeader.Options.UseTextOptions = true;
            this.EMAIL_ADDR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EMAIL_ADDR.Caption = "협력업체권한";
            this.EMAIL_ADDR.ColumnEdit = this.repositoryItemComboBox_EMAIL;
            this.EMAIL_ADDR.FieldName = "EMAIL_ADDR";
            this.EMAIL_ADDR.Name = "EMAIL_ADDR";
            this.EMAIL_ADDR.Visible = true;
            this.EMAIL_ADDR.VisibleIndex = 6;
            this.EMAIL_ADDR.Width = 248;
            // 
            // repositoryItemComboBox_EMAIL
            // 
            this.repositoryItemComboBox_EMAIL.AutoHeight = false;
            this.repositoryItemComboBox_EMAIL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_EMAIL.Items.AddRange(new object[] {
            "MANAGER",
            "",
            "USER"});
            this.repositoryItemComboBox_EMAIL.Name = "repositoryItemComboBox_EMAIL";
            this.repositoryItemComboBox_EMAIL.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // AUTH_CD
            // 
            this.AUTH_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.AUTH_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUTH_CD.Caption = "AUTH_CD";
            this.AUTH_CD.FieldName = "AUTH_CD";
            this.AUTH_CD.Name = "AUTH_CD";
            this.AUTH_CD.OptionsColumn.AllowEdit = false;
            this.AUTH_CD.Width = 37;
            // 
            // AUTH_NM
            // 
            this.AUTH_NM.AppearanceCell.Options.UseTextOptions = true;
            this.AUTH_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.AUTH_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.AUTH_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUTH_NM.Caption = "사용권한";
            this.AUTH_NM.FieldName = "AUTH_NM";
            this.AUTH_NM.Name = "AUTH_NM";
            this.AUTH_NM.OptionsColumn.AllowEdit = false;
            this.AUTH_NM.Visible = true;
            this.AUTH_NM.VisibleIndex = 7;
            this.AUTH_NM.Width = 118;
            // 
            // REQ_DT
            // 
            this.REQ_DT.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_DT.Caption = "요청일";
            this.REQ_DT.DisplayFormat.FormatString = "d";
            this.REQ_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.REQ_DT.FieldName = "REQ_DT";
            this.REQ_DT.Name = "REQ_DT";
            this.REQ_DT.OptionsColumn.AllowEdit = false;
            this.REQ_DT.Visible = true;
            this.REQ_DT.VisibleIndex = 8;
            this.REQ_DT.Width = 84;
            // 
            // SIGN_DT
            // 
            this.SIGN_DT.AppearanceCell.Options.UseTextOptions = true;
            this.SIGN_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGN_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_DT.Caption = "승인일";
            this.SIGN_DT.DisplayFormat.FormatString = "d";
            this.SIGN_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SIGN_DT.FieldName = "SIGN_DT";
            this.SIGN_DT.Name = "SIGN_DT";
            this.SIGN_DT.OptionsColumn.AllowEdit = false;
            this.SIGN_DT.Visible = true;
            this.SIGN_DT.VisibleIndex = 9;
            // 
            // SIGN_YN
            // 
            this.SIGN_YN.AppearanceCell.Options.UseTextOptions = true;
            this.SIGN_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.SIGN_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SIGN_YN.Caption = "승인여부";
            this.SIGN_YN.ColumnEdit = this.repositoryItemComboBox_YN;
            this.SIGN_YN.FieldName = "SIGN_YN";
            this.SIGN_YN.Name = "SIGN_YN";
            this.SIGN_YN.Visible = true;
            this.SIGN_YN.VisibleIndex = 10;
            this.SIGN_YN.Width = 58;
            // 
            // repositoryItemComboBox_YN
            // 
            this.repositoryItemComboBox_YN.AutoHeight = false;
            this.repositoryItemComboBox_YN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_YN.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.repositoryItemComboBox_YN.Name = "repositoryItemComboBox_YN";
            this.repositoryItemComboBox_YN.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // VALID_YN
            // 
            this.VALID_YN.AppearanceCell.Options.UseTextOptions = true;
            this.VALID_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.VALID_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.VALID_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.VALID_YN.Caption = "사용여부";
            this.VALID_YN.ColumnEdit = this.repositoryItemComboBox_YN;
            this.VALID_YN.FieldName = "VALID_YN";
            this.VALID_YN.Name = "VALID_YN";
            this.VALID_YN.Visible = true;
            this.VALID_YN.VisibleIndex = 11;
            this.VALID_YN.Width = 57;
            // 
            // PWD_INIT
            // 
            this.PWD_INIT.AppearanceCell.Options.UseTextOptions = true;
            this.PWD_INIT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PWD_INIT.AppearanceHeader.Options.UseTextOptions = true;
            this.PWD_INIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PWD_INIT.Caption = "PWD_INIT";
            this.PWD_INIT.FieldName = "PWD_INIT";
            this.PWD_INIT.Name = "PWD_INIT";
            this.PWD_INIT.OptionsColumn.AllowEdit = false;
            this.PWD_INIT.Visible = true;
            this.PWD_INIT.VisibleIndex = 12;
            this.PWD_INIT.Width = 78;
            // 
            // _CON_USER_NM
            // 
            this._CON_USER_NM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._CON_USER_NM.Location = new System.Drawing.Point(200, 49);
            this._CON_USER_NM.Name = "_CON_USER_NM";
            this._CON_USER_NM.Size = new System.Drawing.Size(511, 20);
            this._CON_USER_NM.StyleController = this.COM_USER_MGMlayoutControl1ConvertedLayout;
            this._CON_USER_NM.TabIndex = 3;
            this._CON_USER_NM.KeyUp += new System.Windows.Forms.KeyEventHandler(this._CON_USER_NM_KeyUp);
            // 
            // COM_USER_MGMlayoutControl1ConvertedLayout
            // 
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this._MAIN_GRID);
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this._CON_USER_NM);
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.CON_SIGN);
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE);
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.CON_VALID);
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Name = "COM_USER_MGMlayoutControl1ConvertedLayout";
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.COM_USER_MGMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(802, 421);
            this.COM_USER_MGMlayoutControl1ConvertedLayout.TabIndex = 25;
            // 
            // CON_SIGN
            // 
            this.CON_SIGN.Location = new System.Drawing.Point(67, 15);
            this.CON_SIGN.Name = "CON_SIGN";
            this.CON_SIGN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CON_SIGN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CON_SIGN.Properties.DisplayMember = "Text";
            this.CON_SIGN.Properties.NullText = "";
            this.CON_SIGN.Properties.ValueMember = "Value";
            this.CON_SIGN.Size = new System.Drawing.Size(91, 20);
            this.CON_SIGN.StyleController = this.COM_USER_MGMlayoutControl1ConvertedLayout;
            this.CON_SIGN.TabIndex = 1;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 48);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            this.BTN_SELECT.StyleController = this.COM_USER_MGMlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this._BTN_SEL_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(90, 48);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            this.BTN_DELETE.StyleController = this.COM_USER_MGMlayoutControl1ConvertedLayout;
            this.BTN_DELETE.TabIndex = 6;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(721, 48);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            this.BTN_SAVE.StyleController = this.COM_USER_MGMlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 7;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this._BTN_SAVE_Click);
            // 
            // CON_VALID
            // 
            this.CON_VALID.Location = new System.Drawing.Point(220, 15);
            this.CON_VALID.Name = "CON_VALID";
            this.CON_VALID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CON_VALID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CON_VALID.Properties.DisplayMember = "Text";
            this.CON_VALID.Properties.NullText = "";
            this.CON_VALID.Properties.ValueMember = "Value";
            this.CON_VALID.Size = new System.Drawing.Size(91, 20);
            this.CON_VALID.StyleController = this.COM_USER_MGMlayoutControl1ConvertedLayout;
            this.CON_VALID.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._CON_USER_NMitem,
            this._MAIN_GRIDitem,
            this.CON_SIGNitem,
            this.CON_VALIDitem,
            this.BTN_SELitem,
            this.BTN_DELETEitem,
            this.BTN_SAVEitem,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(802, 421);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _CON_USER_NMitem
            // 
            this._CON_USER_NMitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this._CON_USER_NMitem.Control = this._CON_USER_NM;
            this._CON_USER_NMitem.Location = new System.Drawing.Point(152, 30);
            this._CON_USER_NMitem.Name = "_CON_USER_NMitem";
            this._CON_USER_NMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this._CON_USER_NMitem.Size = new System.Drawing.Size(554, 38);
            this._CON_USER_NMitem.Text = "검  색";
            this._CON_USER_NMitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this._CON_USER_NMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this._CON_USER_NMitem.TextSize = new System.Drawing.Size(28, 14);
            this._CON_USER_NMitem.TextToControlDistance = 5;
            // 
            // _MAIN_GRIDitem
            // 
            this._MAIN_GRIDitem.Control = this._MAIN_GRID;
            this._MAIN_GRIDitem.Location = new System.Drawing.Point(0, 68);
            this._MAIN_GRIDitem.Name = "_MAIN_GRIDitem";
            this._MAIN_GRIDitem.Size = new System.Drawing.Size(782, 333);
            this._MAIN_GRIDitem.Text = "암호 초기화 [ 0000 ]";
            this._MAIN_GRIDitem.TextLocation = DevExpress.Utils.Locations.Right;
            this._MAIN_GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this._MAIN_GRIDitem.TextVisible = false;
            // 
            // CON_SIGNitem
            // 
            this.CON_SIGNitem.Control = this.CON_SIGN;
            this.CON_SIGNitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CON_SIGNitem.CustomizationFormText = "승인여부";
            this.CON_SIGNitem.Location = new System.Drawing.Point(0, 0);
            this.CON_SIGNitem.MaxSize = new System.Drawing.Size(153, 30);
            this.CON_SIGNitem.MinSize = new System.Drawing.Size(153, 30);
            this.CON_SIGNitem.Name = "CON_SIGNitem";
            this.CON_SIGNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CON_SIGNitem.Size = new System.Drawing.Size(153, 30);
            this.CON_SIGNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CON_SIGNitem.Text = "승인여부";
            this.CON_SIGNitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CON_VALIDitem
            // 
            this.CON_VALIDitem.Control = this.CON_VALID;
            this.CON_VALIDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CON_VALIDitem.CustomizationFormText = "사용여부";
            this.CON_VALIDitem.Location = new System.Drawing.Point(153, 0);
            this.CON_VALIDitem.MaxSize = new System.Drawing.Size(153, 30);
            this.CON_VALIDitem.MinSize = new System.Drawing.Size(153, 30);
            this.CON_VALIDitem.Name = "CON_VALIDitem";
            this.CON_VALIDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CON_VALIDitem.Size = new System.Drawing.Size(153, 30);
            this.CON_VALIDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CON_VALIDitem.Text = "사용여부";
            this.CON_VALIDitem.TextSize = new System.Drawing.Size(40, 14);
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
            // BTN_DELETEitem
            // 
            this.BTN_DELETEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_DELETEitem.Control = this.BTN_DELETE;
            this.BTN_DELETEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_DELETEitem.CustomizationFormText = "BTN_DELETEitem";
            this.BTN_DELETEitem.Location = new System.Drawing.Point(75, 30);
            this.BTN_DELETEitem.MaxSize = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.MinSize = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.Name = "BTN_DELETEitem";
            this.BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DELETEitem.Size = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DELETEitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SAVEitem.CustomizationFormText = "BTN_SAVEitem";
            this.BTN_SAVEitem.Location = new System.Drawing.Point(706, 30);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(306, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(476, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // COM_USER_MGM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.COM_USER_MGMlayoutControl1ConvertedLayout);
            this.Name = "COM_USER_MGM";
            this.Size = new System.Drawing.Size(802, 421);
            this.Load += new System.EventHandler(this.COM_USER_MGM_Load);
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_EMAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_YN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_USER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COM_USER_MGMlayoutControl1ConvertedLayout)).EndInit();
            this.COM_USER_MGMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CON_SIGN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_VALID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_USER_NMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_SIGNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_VALIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl _MAIN_GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.TextEdit _CON_USER_NM;
        private DevExpress.XtraLayout.LayoutControl COM_USER_MGMlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _CON_USER_NMitem;
        private DevExpress.XtraLayout.LayoutControlItem _MAIN_GRIDitem;
        private DevExpress.XtraEditors.LookUpEdit CON_SIGN;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.LookUpEdit CON_VALID;
        private DevExpress.XtraLayout.LayoutControlItem CON_SIGNitem;
        private DevExpress.XtraLayout.LayoutControlItem CON_VALIDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn TEL_OFF;
        private DevExpress.XtraGrid.Columns.GridColumn TEL_HP;
        private DevExpress.XtraGrid.Columns.GridColumn EMAIL_ADDR;
        private DevExpress.XtraGrid.Columns.GridColumn AUTH_CD;
        private DevExpress.XtraGrid.Columns.GridColumn AUTH_NM;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_DT;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_DT;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_YN;
        private DevExpress.XtraGrid.Columns.GridColumn VALID_YN;
        private DevExpress.XtraGrid.Columns.GridColumn PWD_INIT;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_EMAIL;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_YN;
    }
}
