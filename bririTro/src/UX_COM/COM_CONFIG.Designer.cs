using System.Drawing;

namespace bririTro.UX_COM
{
    partial class COM_CONFIG
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COM_CONFIG));
            this._BTN_SUB_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this._SUB_GRID = new DevExpress.XtraGrid.GridControl();
            this._SUB_GRID_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.S_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VAR_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VAR_VALUE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INT_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.G_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this._CON_AUTH_GRP = new DevExpress.XtraEditors.LookUpEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._SUB_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SUB_GRID_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_AUTH_GRP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _BTN_SUB_SAVE
            // 
            this._BTN_SUB_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_SUB_SAVE.ImageOptions.SvgImage")));
            this._BTN_SUB_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this._BTN_SUB_SAVE.Location = new System.Drawing.Point(85, 7);
            this._BTN_SUB_SAVE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._BTN_SUB_SAVE.Name = "_BTN_SUB_SAVE";
            this._BTN_SUB_SAVE.Size = new System.Drawing.Size(80, 22);
            this._BTN_SUB_SAVE.TabIndex = 1;
            this._BTN_SUB_SAVE.Text = "저  장";
            this._BTN_SUB_SAVE.Click += new System.EventHandler(this._BTN_SUB_SAVE_Click);
            // 
            // _SUB_GRID
            // 
            this._SUB_GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._SUB_GRID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._SUB_GRID.Location = new System.Drawing.Point(3, 36);
            this._SUB_GRID.MainView = this._SUB_GRID_VIEW;
            this._SUB_GRID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._SUB_GRID.Name = "_SUB_GRID";
            this._SUB_GRID.Size = new System.Drawing.Size(900, 415);
            this._SUB_GRID.TabIndex = 2;
            this._SUB_GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._SUB_GRID_VIEW});
            // 
            // _SUB_GRID_VIEW
            // 
            this._SUB_GRID_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.DISP_SEQ,
            this.S_CD,
            this.S_NM,
            this.VAR_VALUE,
            this.VAR_VALUE2,
            this.INT_VALUE,
            this.UNIT_DC,
            this.G_CD});
            this._SUB_GRID_VIEW.DetailHeight = 408;
            this._SUB_GRID_VIEW.GridControl = this._SUB_GRID;
            this._SUB_GRID_VIEW.Name = "_SUB_GRID_VIEW";
            this._SUB_GRID_VIEW.OptionsBehavior.AutoPopulateColumns = false;
            this._SUB_GRID_VIEW.OptionsNavigation.AutoFocusNewRow = true;
            this._SUB_GRID_VIEW.OptionsView.ColumnAutoWidth = false;
            this._SUB_GRID_VIEW.OptionsView.ShowGroupPanel = false;
            this._SUB_GRID_VIEW.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this._SUB_GRID_VIEW_CellValueChanged);
            // 
            // MODE
            // 
            this.MODE.Caption = " ";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 0;
            // 
            // DISP_SEQ
            // 
            this.DISP_SEQ.Caption = "#";
            this.DISP_SEQ.FieldName = "DISP_SEQ";
            this.DISP_SEQ.Name = "DISP_SEQ";
            this.DISP_SEQ.OptionsColumn.AllowEdit = false;
            this.DISP_SEQ.Visible = true;
            this.DISP_SEQ.VisibleIndex = 1;
            this.DISP_SEQ.Width = 46;
            // 
            // S_CD
            // 
            this.S_CD.Caption = "코드";
            this.S_CD.FieldName = "S_CD";
            this.S_CD.Name = "S_CD";
            this.S_CD.OptionsColumn.AllowEdit = false;
            this.S_CD.Visible = true;
            this.S_CD.VisibleIndex = 2;
            this.S_CD.Width = 114;
            // 
            // S_NM
            // 
            this.S_NM.Caption = "통제명";
            this.S_NM.FieldName = "S_NM";
            this.S_NM.Name = "S_NM";
            this.S_NM.OptionsColumn.AllowEdit = false;
            this.S_NM.Visible = true;
            this.S_NM.VisibleIndex = 3;
            this.S_NM.Width = 355;
            // 
            // VAR_VALUE
            // 
            this.VAR_VALUE.Caption = "통제값1";
            this.VAR_VALUE.FieldName = "VAR_VALUE";
            this.VAR_VALUE.Name = "VAR_VALUE";
            this.VAR_VALUE.Visible = true;
            this.VAR_VALUE.VisibleIndex = 4;
            this.VAR_VALUE.Width = 193;
            // 
            // VAR_VALUE2
            // 
            this.VAR_VALUE2.Caption = "통제값2";
            this.VAR_VALUE2.FieldName = "VAR_VALUE2";
            this.VAR_VALUE2.Name = "VAR_VALUE2";
            this.VAR_VALUE2.Visible = true;
            this.VAR_VALUE2.VisibleIndex = 5;
            this.VAR_VALUE2.Width = 193;
            // 
            // INT_VALUE
            // 
            this.INT_VALUE.Caption = "통제값(정수)";
            this.INT_VALUE.DisplayFormat.FormatString = "n0";
            this.INT_VALUE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.INT_VALUE.FieldName = "INT_VALUE";
            this.INT_VALUE.Name = "INT_VALUE";
            this.INT_VALUE.Visible = true;
            this.INT_VALUE.VisibleIndex = 6;
            this.INT_VALUE.Width = 135;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.Caption = "통제단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.Visible = true;
            this.UNIT_DC.VisibleIndex = 7;
            this.UNIT_DC.Width = 113;
            // 
            // G_CD
            // 
            this.G_CD.Caption = "G_CD";
            this.G_CD.FieldName = "G_CD";
            this.G_CD.Name = "G_CD";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "그룹코드";
            // 
            // _CON_AUTH_GRP
            // 
            this._CON_AUTH_GRP.Location = new System.Drawing.Point(249, 8);
            this._CON_AUTH_GRP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._CON_AUTH_GRP.Name = "_CON_AUTH_GRP";
            this._CON_AUTH_GRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._CON_AUTH_GRP.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("G_CD", "코드", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("G_NM", "이름", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this._CON_AUTH_GRP.Properties.DisplayMember = "G_NM";
            this._CON_AUTH_GRP.Properties.NullText = "";
            this._CON_AUTH_GRP.Properties.ValueMember = "G_CD";
            this._CON_AUTH_GRP.Size = new System.Drawing.Size(226, 20);
            this._CON_AUTH_GRP.TabIndex = 1;
            this._CON_AUTH_GRP.SelectionChanged += new System.EventHandler<DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs>(this._CON_AUTH_GRP_SelectionChanged);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(3, 7);
            this.BTN_SELECT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(80, 22);
            this.BTN_SELECT.TabIndex = 7;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // COM_CONFIG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BTN_SELECT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._CON_AUTH_GRP);
            this.Controls.Add(this._BTN_SUB_SAVE);
            this.Controls.Add(this._SUB_GRID);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "COM_CONFIG";
            this.Size = new System.Drawing.Size(906, 455);
            this.Load += new System.EventHandler(this.COM_CONFIG_Load);
            ((System.ComponentModel.ISupportInitialize)(this._SUB_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SUB_GRID_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_AUTH_GRP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton _BTN_SUB_SAVE;
        private DevExpress.XtraGrid.GridControl _SUB_GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView _SUB_GRID_VIEW;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit _CON_AUTH_GRP;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn S_NM;
        private DevExpress.XtraGrid.Columns.GridColumn VAR_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn VAR_VALUE2;
        private DevExpress.XtraGrid.Columns.GridColumn INT_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn G_CD;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
    }
}
