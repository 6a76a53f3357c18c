namespace bririTro.UX_COM
{
    partial class NUMBERING_RULE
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
            this._MAIN_GRID = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_FIX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_TEXTMAXLENGTH = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PRE_FIX_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DELI_01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_FIX_SHOW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.DELI_02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERIAL_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NUMBERING_RULElayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._MAIN_GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXTMAXLENGTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUMBERING_RULElayoutControl1ConvertedLayout)).BeginInit();
            this.NUMBERING_RULElayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // _MAIN_GRID
            // 
            this._MAIN_GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._MAIN_GRID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._MAIN_GRID.Location = new System.Drawing.Point(12, 45);
            this._MAIN_GRID.MainView = this.gridView1;
            this._MAIN_GRID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._MAIN_GRID.Name = "_MAIN_GRID";
            this._MAIN_GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.RI_TEXTMAXLENGTH});
            this._MAIN_GRID.Size = new System.Drawing.Size(815, 417);
            this._MAIN_GRID.TabIndex = 24;
            this._MAIN_GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.PRE_FIX,
            this.PRE_FIX_NM,
            this.DELI_01,
            this.PRE_FIX_SHOW,
            this.DT_TYPE,
            this.DELI_02,
            this.SERIAL_COUNT});
            this.gridView1.DetailHeight = 408;
            this.gridView1.GridControl = this._MAIN_GRID;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // MODE
            // 
            this.MODE.Caption = "상태";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.OptionsColumn.ReadOnly = true;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 0;
            this.MODE.Width = 40;
            // 
            // PRE_FIX
            // 
            this.PRE_FIX.Caption = "호출코드";
            this.PRE_FIX.ColumnEdit = this.RI_TEXTMAXLENGTH;
            this.PRE_FIX.FieldName = "PRE_FIX";
            this.PRE_FIX.Name = "PRE_FIX";
            this.PRE_FIX.Visible = true;
            this.PRE_FIX.VisibleIndex = 1;
            this.PRE_FIX.Width = 73;
            // 
            // RI_TEXTMAXLENGTH
            // 
            this.RI_TEXTMAXLENGTH.AutoHeight = false;
            this.RI_TEXTMAXLENGTH.MaxLength = 10;
            this.RI_TEXTMAXLENGTH.Name = "RI_TEXTMAXLENGTH";
            // 
            // PRE_FIX_NM
            // 
            this.PRE_FIX_NM.Caption = "호출코드명";
            this.PRE_FIX_NM.FieldName = "PRE_FIX_NM";
            this.PRE_FIX_NM.Name = "PRE_FIX_NM";
            this.PRE_FIX_NM.Visible = true;
            this.PRE_FIX_NM.VisibleIndex = 2;
            this.PRE_FIX_NM.Width = 186;
            // 
            // DELI_01
            // 
            this.DELI_01.Caption = "구분자1";
            this.DELI_01.FieldName = "DELI_01";
            this.DELI_01.Name = "DELI_01";
            this.DELI_01.Visible = true;
            this.DELI_01.VisibleIndex = 4;
            this.DELI_01.Width = 68;
            // 
            // PRE_FIX_SHOW
            // 
            this.PRE_FIX_SHOW.Caption = "접두어표시";
            this.PRE_FIX_SHOW.FieldName = "PRE_FIX_SHOW";
            this.PRE_FIX_SHOW.Name = "PRE_FIX_SHOW";
            this.PRE_FIX_SHOW.Visible = true;
            this.PRE_FIX_SHOW.VisibleIndex = 3;
            this.PRE_FIX_SHOW.Width = 89;
            // 
            // DT_TYPE
            // 
            this.DT_TYPE.Caption = "일자포맷";
            this.DT_TYPE.ColumnEdit = this.repositoryItemComboBox1;
            this.DT_TYPE.FieldName = "DT_TYPE";
            this.DT_TYPE.Name = "DT_TYPE";
            this.DT_TYPE.Visible = true;
            this.DT_TYPE.VisibleIndex = 5;
            this.DT_TYPE.Width = 121;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "YYYYMMDD",
            "YYMMDD",
            "YYYY",
            "YYYYMM",
            "YYMM"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // DELI_02
            // 
            this.DELI_02.Caption = "구분자2";
            this.DELI_02.FieldName = "DELI_02";
            this.DELI_02.Name = "DELI_02";
            this.DELI_02.Visible = true;
            this.DELI_02.VisibleIndex = 6;
            // 
            // SERIAL_COUNT
            // 
            this.SERIAL_COUNT.Caption = "일련번호자리수";
            this.SERIAL_COUNT.DisplayFormat.FormatString = "N0";
            this.SERIAL_COUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SERIAL_COUNT.FieldName = "SERIAL_COUNT";
            this.SERIAL_COUNT.Name = "SERIAL_COUNT";
            this.SERIAL_COUNT.Visible = true;
            this.SERIAL_COUNT.VisibleIndex = 7;
            this.SERIAL_COUNT.Width = 93;
            // 
            // NUMBERING_RULElayoutControl1ConvertedLayout
            // 
            this.NUMBERING_RULElayoutControl1ConvertedLayout.Controls.Add(this._MAIN_GRID);
            this.NUMBERING_RULElayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.NUMBERING_RULElayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.NUMBERING_RULElayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NUMBERING_RULElayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.NUMBERING_RULElayoutControl1ConvertedLayout.Name = "NUMBERING_RULElayoutControl1ConvertedLayout";
            this.NUMBERING_RULElayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.NUMBERING_RULElayoutControl1ConvertedLayout.Size = new System.Drawing.Size(839, 474);
            this.NUMBERING_RULElayoutControl1ConvertedLayout.TabIndex = 25;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(46, 14);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Properties.Padding = new System.Windows.Forms.Padding(2);
            this.TX_SEARCH.Size = new System.Drawing.Size(249, 24);
            this.TX_SEARCH.StyleController = this.NUMBERING_RULElayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 25;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Location = new System.Drawing.Point(720, 12);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(107, 29);
            this.BTN_EXCEL.StyleController = this.NUMBERING_RULElayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 26;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click_1);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._MAIN_GRIDitem,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(839, 474);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _MAIN_GRIDitem
            // 
            this._MAIN_GRIDitem.Control = this._MAIN_GRID;
            this._MAIN_GRIDitem.Location = new System.Drawing.Point(0, 33);
            this._MAIN_GRIDitem.Name = "_MAIN_GRIDitem";
            this._MAIN_GRIDitem.Size = new System.Drawing.Size(819, 421);
            this._MAIN_GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this._MAIN_GRIDitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(289, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 33);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 33);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(197, 33);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TX_SEARCH;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(86, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(289, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "검색";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(20, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.BTN_EXCEL;
            this.layoutControlItem2.Location = new System.Drawing.Point(708, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(111, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(111, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(111, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(486, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(222, 33);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // NUMBERING_RULE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NUMBERING_RULElayoutControl1ConvertedLayout);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "NUMBERING_RULE";
            this.Size = new System.Drawing.Size(839, 474);
            this.Load += new System.EventHandler(this.NUMBERING_RULE_Load);
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXTMAXLENGTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUMBERING_RULElayoutControl1ConvertedLayout)).EndInit();
            this.NUMBERING_RULElayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl _MAIN_GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_FIX;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_FIX_NM;
        private DevExpress.XtraGrid.Columns.GridColumn DELI_01;
        private DevExpress.XtraGrid.Columns.GridColumn SERIAL_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_FIX_SHOW;
        private DevExpress.XtraGrid.Columns.GridColumn DT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn DELI_02;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraLayout.LayoutControl NUMBERING_RULElayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _MAIN_GRIDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_TEXTMAXLENGTH;
    }
}
