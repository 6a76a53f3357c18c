namespace bririTro.UX_COM
{
    partial class COM_CODE_GROUP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COM_CODE_GROUP));
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.GRID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCODE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_GROUP_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colVALID_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_VALID_YN = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPARENT_G_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPARENT_G_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS_NM_CN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colG_NM_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_G_NM_VT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colS_NM_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_GROUP_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_VALID_YN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_G_NM_VT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(237, 4);
            this.BTN_SAVE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(80, 22);
            this.BTN_SAVE.TabIndex = 5;
            this.BTN_SAVE.Text = "저 장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(162, 4);
            this.BTN_DELETE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(70, 22);
            this.BTN_DELETE.TabIndex = 4;
            this.BTN_DELETE.Text = "삭제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(87, 4);
            this.BTN_ADD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(70, 22);
            this.BTN_ADD.TabIndex = 3;
            this.BTN_ADD.Text = "추가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(4, 4);
            this.BTN_SELECT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(80, 22);
            this.BTN_SELECT.TabIndex = 2;
            this.BTN_SELECT.Text = "조회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(4, 33);
            this.gridControl.MainView = this.GRID;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_GROUP_TYPE,
            this.RI_VALID_YN,
            this.RI_G_NM_VT});
            this.gridControl.Size = new System.Drawing.Size(926, 445);
            this.gridControl.TabIndex = 7;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GRID});
            // 
            // GRID
            // 
            this.GRID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMODE,
            this.colG_CD,
            this.colG_NM,
            this.colCODE_TYPE,
            this.colVALID_YN,
            this.colREMARK_DC,
            this.colPARENT_G_CD,
            this.colPARENT_G_NM,
            this.colS_NM_CN,
            this.colG_NM_VT,
            this.colS_NM_EN});
            this.GRID.DetailHeight = 327;
            this.GRID.GridControl = this.gridControl;
            this.GRID.Name = "GRID";
            this.GRID.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.GRID.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.GRID.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.GRID.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.GRID.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.GRID.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.GRID.OptionsFilter.AllowFilterEditor = false;
            this.GRID.OptionsPrint.AutoWidth = false;
            this.GRID.OptionsSelection.MultiSelect = true;
            this.GRID.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.GRID.OptionsView.ColumnAutoWidth = false;
            this.GRID.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.GRID.OptionsView.EnableAppearanceEvenRow = true;
            this.GRID.OptionsView.ShowAutoFilterRow = true;
            this.GRID.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.GRID.OptionsView.ShowGroupPanel = false;
            this.GRID.RowHeight = 19;
            this.GRID.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GRID_ShowingEditor);
            this.GRID.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GRID_CellValueChanged);
            this.GRID.DoubleClick += new System.EventHandler(this.GRID_DoubleClick);
            // 
            // colMODE
            // 
            this.colMODE.Caption = "MODE";
            this.colMODE.FieldName = "MODE";
            this.colMODE.Name = "colMODE";
            this.colMODE.OptionsColumn.AllowEdit = false;
            this.colMODE.Visible = true;
            this.colMODE.VisibleIndex = 0;
            this.colMODE.Width = 62;
            // 
            // colG_CD
            // 
            this.colG_CD.Caption = "코드";
            this.colG_CD.FieldName = "G_CD";
            this.colG_CD.Name = "colG_CD";
            this.colG_CD.Visible = true;
            this.colG_CD.VisibleIndex = 1;
            this.colG_CD.Width = 158;
            // 
            // colG_NM
            // 
            this.colG_NM.Caption = "이름";
            this.colG_NM.FieldName = "G_NM";
            this.colG_NM.Name = "colG_NM";
            this.colG_NM.Visible = true;
            this.colG_NM.VisibleIndex = 2;
            this.colG_NM.Width = 300;
            // 
            // colCODE_TYPE
            // 
            this.colCODE_TYPE.Caption = "코드타입";
            this.colCODE_TYPE.ColumnEdit = this.RI_GROUP_TYPE;
            this.colCODE_TYPE.FieldName = "GROUP_TYPE";
            this.colCODE_TYPE.Name = "colCODE_TYPE";
            this.colCODE_TYPE.Visible = true;
            this.colCODE_TYPE.VisibleIndex = 3;
            this.colCODE_TYPE.Width = 129;
            // 
            // RI_GROUP_TYPE
            // 
            this.RI_GROUP_TYPE.AutoHeight = false;
            this.RI_GROUP_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_GROUP_TYPE.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "타입")});
            this.RI_GROUP_TYPE.DisplayMember = "Text";
            this.RI_GROUP_TYPE.Name = "RI_GROUP_TYPE";
            this.RI_GROUP_TYPE.NullText = "";
            this.RI_GROUP_TYPE.ValueMember = "Value";
            // 
            // colVALID_YN
            // 
            this.colVALID_YN.Caption = "사용여부";
            this.colVALID_YN.ColumnEdit = this.RI_VALID_YN;
            this.colVALID_YN.FieldName = "VALID_YN";
            this.colVALID_YN.Name = "colVALID_YN";
            this.colVALID_YN.Visible = true;
            this.colVALID_YN.VisibleIndex = 5;
            this.colVALID_YN.Width = 99;
            // 
            // RI_VALID_YN
            // 
            this.RI_VALID_YN.AutoHeight = false;
            this.RI_VALID_YN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_VALID_YN.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "사용여부")});
            this.RI_VALID_YN.DisplayMember = "Text";
            this.RI_VALID_YN.Name = "RI_VALID_YN";
            this.RI_VALID_YN.NullText = "";
            this.RI_VALID_YN.ValueMember = "Value";
            // 
            // colREMARK_DC
            // 
            this.colREMARK_DC.Caption = "비고";
            this.colREMARK_DC.FieldName = "REMARK_DC";
            this.colREMARK_DC.Name = "colREMARK_DC";
            this.colREMARK_DC.Visible = true;
            this.colREMARK_DC.VisibleIndex = 6;
            this.colREMARK_DC.Width = 276;
            // 
            // colPARENT_G_CD
            // 
            this.colPARENT_G_CD.Caption = "모코드";
            this.colPARENT_G_CD.FieldName = "PARENT_G_CD";
            this.colPARENT_G_CD.Name = "colPARENT_G_CD";
            this.colPARENT_G_CD.OptionsColumn.AllowEdit = false;
            this.colPARENT_G_CD.Visible = true;
            this.colPARENT_G_CD.VisibleIndex = 7;
            this.colPARENT_G_CD.Width = 90;
            // 
            // colPARENT_G_NM
            // 
            this.colPARENT_G_NM.Caption = "모코드명";
            this.colPARENT_G_NM.FieldName = "PARENT_G_NM";
            this.colPARENT_G_NM.Name = "colPARENT_G_NM";
            this.colPARENT_G_NM.OptionsColumn.AllowEdit = false;
            this.colPARENT_G_NM.Visible = true;
            this.colPARENT_G_NM.VisibleIndex = 8;
            this.colPARENT_G_NM.Width = 225;
            // 
            // colS_NM_CN
            // 
            this.colS_NM_CN.Caption = "中文";
            this.colS_NM_CN.FieldName = "G_NM_CN";
            this.colS_NM_CN.Name = "colS_NM_CN";
            this.colS_NM_CN.Width = 200;
            // 
            // colG_NM_VT
            // 
            this.colG_NM_VT.Caption = "전용범용구분";
            this.colG_NM_VT.ColumnEdit = this.RI_G_NM_VT;
            this.colG_NM_VT.FieldName = "G_NM_VT";
            this.colG_NM_VT.Name = "colG_NM_VT";
            this.colG_NM_VT.Visible = true;
            this.colG_NM_VT.VisibleIndex = 4;
            this.colG_NM_VT.Width = 115;
            // 
            // RI_G_NM_VT
            // 
            this.RI_G_NM_VT.AutoHeight = false;
            this.RI_G_NM_VT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_G_NM_VT.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분")});
            this.RI_G_NM_VT.DisplayMember = "Text";
            this.RI_G_NM_VT.Name = "RI_G_NM_VT";
            this.RI_G_NM_VT.NullText = "";
            this.RI_G_NM_VT.ValueMember = "Value";
            // 
            // colS_NM_EN
            // 
            this.colS_NM_EN.Caption = "English";
            this.colS_NM_EN.FieldName = "G_NM_EN";
            this.colS_NM_EN.Name = "colS_NM_EN";
            this.colS_NM_EN.Width = 200;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(332, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 60;
            this.label3.Text = "검  색";
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(386, 5);
            this.TXT_SEARCH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(207, 20);
            this.TXT_SEARCH.TabIndex = 1;
            this.TXT_SEARCH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyUp);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(847, 4);
            this.BTN_EXCEL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(80, 22);
            this.BTN_EXCEL.TabIndex = 6;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // COM_CODE_GROUP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.BTN_EXCEL);
            this.Controls.Add(this.BTN_SAVE);
            this.Controls.Add(this.BTN_SELECT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BTN_ADD);
            this.Controls.Add(this.BTN_DELETE);
            this.Controls.Add(this.TXT_SEARCH);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "COM_CODE_GROUP";
            this.Size = new System.Drawing.Size(937, 482);
            this.Load += new System.EventHandler(this.COM_CODE_GROUP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_GROUP_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_VALID_YN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_G_NM_VT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GRID;
        private DevExpress.XtraGrid.Columns.GridColumn colMODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPARENT_G_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colPARENT_G_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colG_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colVALID_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colREMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colS_NM_CN;
        private DevExpress.XtraGrid.Columns.GridColumn colG_NM_VT;
        private DevExpress.XtraGrid.Columns.GridColumn colS_NM_EN;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_GROUP_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_VALID_YN;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_G_NM_VT;
    }
}
