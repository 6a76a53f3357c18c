namespace bririTro.UX_COM
{
    partial class COM_CODE_CHILD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COM_CODE_CHILD));
            this._BTN_SUB_ADD = new DevExpress.XtraEditors.SimpleButton();
            this._BTN_SUB_DEL = new DevExpress.XtraEditors.SimpleButton();
            this._BTN_SUB_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this._txtG_NM = new DevExpress.XtraEditors.TextEdit();
            this._txtG_CD = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this._SUB_GRID = new DevExpress.XtraGrid.GridControl();
            this.gridViewSub = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISP_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPARENT_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPARENT_S_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCODE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_CodeType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colVALID_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_ValidYN = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS_NM_CN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS_NM_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS_NM_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this._BTN_SEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_FIND = new DevExpress.XtraEditors.SimpleButton();
            this._txtParentG_CD = new DevExpress.XtraEditors.TextEdit();
            this._txtParentG_NM = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtG_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtG_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SUB_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_CodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_ValidYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtParentG_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtParentG_NM.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _BTN_SUB_ADD
            // 
            this._BTN_SUB_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_SUB_ADD.ImageOptions.SvgImage")));
            this._BTN_SUB_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this._BTN_SUB_ADD.Location = new System.Drawing.Point(95, 37);
            this._BTN_SUB_ADD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._BTN_SUB_ADD.Name = "_BTN_SUB_ADD";
            this._BTN_SUB_ADD.Size = new System.Drawing.Size(70, 22);
            this._BTN_SUB_ADD.TabIndex = 7;
            this._BTN_SUB_ADD.Text = "추 가";
            this._BTN_SUB_ADD.Click += new System.EventHandler(this._BTN_SUB_ADD_Click);
            // 
            // _BTN_SUB_DEL
            // 
            this._BTN_SUB_DEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_SUB_DEL.ImageOptions.SvgImage")));
            this._BTN_SUB_DEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this._BTN_SUB_DEL.Location = new System.Drawing.Point(169, 37);
            this._BTN_SUB_DEL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._BTN_SUB_DEL.Name = "_BTN_SUB_DEL";
            this._BTN_SUB_DEL.Size = new System.Drawing.Size(70, 22);
            this._BTN_SUB_DEL.TabIndex = 8;
            this._BTN_SUB_DEL.Text = "삭 제";
            this._BTN_SUB_DEL.Click += new System.EventHandler(this._BTN_SUB_DEL_Click);
            // 
            // _BTN_SUB_SAVE
            // 
            this._BTN_SUB_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_SUB_SAVE.ImageOptions.SvgImage")));
            this._BTN_SUB_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this._BTN_SUB_SAVE.Location = new System.Drawing.Point(244, 37);
            this._BTN_SUB_SAVE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._BTN_SUB_SAVE.Name = "_BTN_SUB_SAVE";
            this._BTN_SUB_SAVE.Size = new System.Drawing.Size(80, 22);
            this._BTN_SUB_SAVE.TabIndex = 9;
            this._BTN_SUB_SAVE.Text = "저  장";
            this._BTN_SUB_SAVE.Click += new System.EventHandler(this._BTN_SUB_SAVE_Click);
            // 
            // _txtG_NM
            // 
            this._txtG_NM.Location = new System.Drawing.Point(210, 5);
            this._txtG_NM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._txtG_NM.Name = "_txtG_NM";
            this._txtG_NM.Properties.ReadOnly = true;
            this._txtG_NM.Size = new System.Drawing.Size(222, 20);
            this._txtG_NM.TabIndex = 2;
            // 
            // _txtG_CD
            // 
            this._txtG_CD.Location = new System.Drawing.Point(91, 5);
            this._txtG_CD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._txtG_CD.Name = "_txtG_CD";
            this._txtG_CD.Properties.ReadOnly = true;
            this._txtG_CD.Size = new System.Drawing.Size(113, 20);
            this._txtG_CD.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "그  룹";
            // 
            // _SUB_GRID
            // 
            this._SUB_GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._SUB_GRID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._SUB_GRID.Location = new System.Drawing.Point(3, 67);
            this._SUB_GRID.MainView = this.gridViewSub;
            this._SUB_GRID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._SUB_GRID.Name = "_SUB_GRID";
            this._SUB_GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_CodeType,
            this.repositoryItemComboBox_ValidYN});
            this._SUB_GRID.Size = new System.Drawing.Size(984, 403);
            this._SUB_GRID.TabIndex = 11;
            this._SUB_GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSub});
            // 
            // gridViewSub
            // 
            this.gridViewSub.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMODE,
            this.colG_CD,
            this.colDISP_SEQ,
            this.colPARENT_S_CD,
            this.colPARENT_S_NM,
            this.colS_CD,
            this.colS_NM,
            this.colCODE_TYPE,
            this.colVALID_YN,
            this.colREMARK_DC,
            this.colS_NM_CN,
            this.colS_NM_VT,
            this.colS_NM_EN});
            this.gridViewSub.DetailHeight = 408;
            this.gridViewSub.GridControl = this._SUB_GRID;
            this.gridViewSub.Name = "gridViewSub";
            this.gridViewSub.OptionsPrint.AutoWidth = false;
            this.gridViewSub.OptionsView.ColumnAutoWidth = false;
            this.gridViewSub.OptionsView.ShowGroupPanel = false;
            this.gridViewSub.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewSub_FocusedRowChanged);
            this.gridViewSub.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewSub_CellValueChanged);
            this.gridViewSub.DoubleClick += new System.EventHandler(this.gridViewSub_DoubleClick);
            // 
            // colMODE
            // 
            this.colMODE.Caption = "MODE";
            this.colMODE.FieldName = "MODE";
            this.colMODE.Name = "colMODE";
            this.colMODE.OptionsColumn.AllowEdit = false;
            this.colMODE.Visible = true;
            this.colMODE.VisibleIndex = 0;
            this.colMODE.Width = 78;
            // 
            // colG_CD
            // 
            this.colG_CD.Caption = "코드그룹";
            this.colG_CD.FieldName = "G_CD";
            this.colG_CD.Name = "colG_CD";
            this.colG_CD.Width = 62;
            // 
            // colDISP_SEQ
            // 
            this.colDISP_SEQ.Caption = "Seq";
            this.colDISP_SEQ.FieldName = "DISP_SEQ";
            this.colDISP_SEQ.Name = "colDISP_SEQ";
            this.colDISP_SEQ.Visible = true;
            this.colDISP_SEQ.VisibleIndex = 1;
            this.colDISP_SEQ.Width = 66;
            // 
            // colPARENT_S_CD
            // 
            this.colPARENT_S_CD.Caption = "모코드";
            this.colPARENT_S_CD.FieldName = "PARENT_S_CD";
            this.colPARENT_S_CD.Name = "colPARENT_S_CD";
            this.colPARENT_S_CD.OptionsColumn.AllowEdit = false;
            this.colPARENT_S_CD.Visible = true;
            this.colPARENT_S_CD.VisibleIndex = 2;
            this.colPARENT_S_CD.Width = 105;
            // 
            // colPARENT_S_NM
            // 
            this.colPARENT_S_NM.Caption = "모코드명";
            this.colPARENT_S_NM.FieldName = "PARENT_S_NM";
            this.colPARENT_S_NM.Name = "colPARENT_S_NM";
            this.colPARENT_S_NM.OptionsColumn.AllowEdit = false;
            this.colPARENT_S_NM.Visible = true;
            this.colPARENT_S_NM.VisibleIndex = 3;
            this.colPARENT_S_NM.Width = 287;
            // 
            // colS_CD
            // 
            this.colS_CD.Caption = "코드";
            this.colS_CD.FieldName = "S_CD";
            this.colS_CD.Name = "colS_CD";
            this.colS_CD.Visible = true;
            this.colS_CD.VisibleIndex = 4;
            this.colS_CD.Width = 119;
            // 
            // colS_NM
            // 
            this.colS_NM.Caption = "코드명";
            this.colS_NM.FieldName = "S_NM";
            this.colS_NM.Name = "colS_NM";
            this.colS_NM.Visible = true;
            this.colS_NM.VisibleIndex = 5;
            this.colS_NM.Width = 301;
            // 
            // colCODE_TYPE
            // 
            this.colCODE_TYPE.Caption = "코드타입";
            this.colCODE_TYPE.ColumnEdit = this.repositoryItemComboBox_CodeType;
            this.colCODE_TYPE.FieldName = "CODE_TYPE";
            this.colCODE_TYPE.Name = "colCODE_TYPE";
            this.colCODE_TYPE.Visible = true;
            this.colCODE_TYPE.VisibleIndex = 6;
            this.colCODE_TYPE.Width = 165;
            // 
            // repositoryItemComboBox_CodeType
            // 
            this.repositoryItemComboBox_CodeType.AutoHeight = false;
            this.repositoryItemComboBox_CodeType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_CodeType.Items.AddRange(new object[] {
            "System",
            "Config",
            "User"});
            this.repositoryItemComboBox_CodeType.Name = "repositoryItemComboBox_CodeType";
            this.repositoryItemComboBox_CodeType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colVALID_YN
            // 
            this.colVALID_YN.Caption = "사용여부";
            this.colVALID_YN.ColumnEdit = this.repositoryItemComboBox_ValidYN;
            this.colVALID_YN.FieldName = "VALID_YN";
            this.colVALID_YN.Name = "colVALID_YN";
            this.colVALID_YN.Visible = true;
            this.colVALID_YN.VisibleIndex = 7;
            this.colVALID_YN.Width = 146;
            // 
            // repositoryItemComboBox_ValidYN
            // 
            this.repositoryItemComboBox_ValidYN.AutoHeight = false;
            this.repositoryItemComboBox_ValidYN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_ValidYN.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.repositoryItemComboBox_ValidYN.Name = "repositoryItemComboBox_ValidYN";
            this.repositoryItemComboBox_ValidYN.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colREMARK_DC
            // 
            this.colREMARK_DC.Caption = "비고";
            this.colREMARK_DC.FieldName = "REMARK_DC";
            this.colREMARK_DC.Name = "colREMARK_DC";
            this.colREMARK_DC.Visible = true;
            this.colREMARK_DC.VisibleIndex = 8;
            this.colREMARK_DC.Width = 185;
            // 
            // colS_NM_CN
            // 
            this.colS_NM_CN.Caption = "中文";
            this.colS_NM_CN.FieldName = "S_NM_CN";
            this.colS_NM_CN.Name = "colS_NM_CN";
            this.colS_NM_CN.Width = 200;
            // 
            // colS_NM_VT
            // 
            this.colS_NM_VT.Caption = "Người việt nam";
            this.colS_NM_VT.FieldName = "S_NM_VT";
            this.colS_NM_VT.Name = "colS_NM_VT";
            this.colS_NM_VT.Width = 200;
            // 
            // colS_NM_EN
            // 
            this.colS_NM_EN.Caption = "English";
            this.colS_NM_EN.FieldName = "S_NM_EN";
            this.colS_NM_EN.Name = "colS_NM_EN";
            this.colS_NM_EN.Width = 200;
            // 
            // _BTN_SEL
            // 
            this._BTN_SEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_SEL.ImageOptions.SvgImage")));
            this._BTN_SEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this._BTN_SEL.Location = new System.Drawing.Point(6, 37);
            this._BTN_SEL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._BTN_SEL.Name = "_BTN_SEL";
            this._BTN_SEL.Size = new System.Drawing.Size(80, 22);
            this._BTN_SEL.TabIndex = 6;
            this._BTN_SEL.Text = "조회";
            this._BTN_SEL.Click += new System.EventHandler(this._BTN_SEL_Click);
            // 
            // BTN_FIND
            // 
            this.BTN_FIND.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_FIND.ImageOptions.SvgImage")));
            this.BTN_FIND.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_FIND.Location = new System.Drawing.Point(438, 5);
            this.BTN_FIND.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_FIND.Name = "BTN_FIND";
            this.BTN_FIND.Size = new System.Drawing.Size(80, 22);
            this.BTN_FIND.TabIndex = 3;
            this.BTN_FIND.Text = "그룹";
            this.BTN_FIND.Click += new System.EventHandler(this.BTN_FIND_Click);
            // 
            // _txtParentG_CD
            // 
            this._txtParentG_CD.Location = new System.Drawing.Point(586, 5);
            this._txtParentG_CD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._txtParentG_CD.Name = "_txtParentG_CD";
            this._txtParentG_CD.Properties.ReadOnly = true;
            this._txtParentG_CD.Size = new System.Drawing.Size(113, 20);
            this._txtParentG_CD.TabIndex = 4;
            // 
            // _txtParentG_NM
            // 
            this._txtParentG_NM.Location = new System.Drawing.Point(705, 5);
            this._txtParentG_NM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._txtParentG_NM.Name = "_txtParentG_NM";
            this._txtParentG_NM.Properties.ReadOnly = true;
            this._txtParentG_NM.Size = new System.Drawing.Size(222, 20);
            this._txtParentG_NM.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(539, 8);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 14);
            this.label2.TabIndex = 74;
            this.label2.Text = "모그룹";
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(904, 37);
            this.BTN_EXCEL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(80, 22);
            this.BTN_EXCEL.TabIndex = 10;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // COM_CODE_CHILD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BTN_EXCEL);
            this.Controls.Add(this._txtParentG_CD);
            this.Controls.Add(this._txtParentG_NM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BTN_FIND);
            this.Controls.Add(this._BTN_SEL);
            this.Controls.Add(this._SUB_GRID);
            this.Controls.Add(this._BTN_SUB_SAVE);
            this.Controls.Add(this._txtG_CD);
            this.Controls.Add(this._txtG_NM);
            this.Controls.Add(this._BTN_SUB_DEL);
            this.Controls.Add(this._BTN_SUB_ADD);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "COM_CODE_CHILD";
            this.Size = new System.Drawing.Size(990, 473);
            this.Load += new System.EventHandler(this.COM_CODE_CHILD_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtG_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtG_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SUB_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_CodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_ValidYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtParentG_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtParentG_NM.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton _BTN_SUB_ADD;
        private DevExpress.XtraEditors.SimpleButton _BTN_SUB_DEL;
        private DevExpress.XtraEditors.SimpleButton _BTN_SUB_SAVE;
        private DevExpress.XtraGrid.GridControl _SUB_GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSub;
        private DevExpress.XtraGrid.Columns.GridColumn colMODE;
        private DevExpress.XtraGrid.Columns.GridColumn colG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colDISP_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn colPARENT_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colPARENT_S_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colS_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_CodeType;
        private DevExpress.XtraGrid.Columns.GridColumn colVALID_YN;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_ValidYN;
        private DevExpress.XtraGrid.Columns.GridColumn colREMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colS_NM_CN;
        private DevExpress.XtraGrid.Columns.GridColumn colS_NM_VT;
        private DevExpress.XtraGrid.Columns.GridColumn colS_NM_EN;
        private DevExpress.XtraEditors.TextEdit _txtG_NM;
        private DevExpress.XtraEditors.TextEdit _txtG_CD;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton _BTN_SEL;
        private DevExpress.XtraEditors.SimpleButton BTN_FIND;
        private DevExpress.XtraEditors.TextEdit _txtParentG_CD;
        private DevExpress.XtraEditors.TextEdit _txtParentG_NM;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
    }
}
