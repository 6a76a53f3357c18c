namespace bririTro.UX_COM
{
    partial class DATABASE_STRUCT_SYNC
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
            this.GRID_SQL_QUERY = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GRID_SQL_QUERY_SPEXCUTESQL = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CBO_SERVER_DATABASE = new DevExpress.XtraEditors.LookUpEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.BTN_SQL_EXCEL_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SQL_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SQL_QUERY = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_QUERY_ERROR = new DevExpress.XtraEditors.MemoEdit();
            this.TXT_SQL_QUERY = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.TXT_SQL_EXCUTE_RESULT = new DevExpress.XtraEditors.MemoEdit();
            this.BTN_SQL_EXCUTE = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_SQL_EXCUTE = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.TEXECUTESQL_RESULT = new DevExpress.XtraEditors.MemoEdit();
            this.BTN_SAVE_SQL_CONVERTED = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE_SQL_ORG = new DevExpress.XtraEditors.SimpleButton();
            this.TEXECUTESQL_RESULT_SQL = new DevExpress.XtraEditors.MemoEdit();
            this.BTN_EXCUTESQL_EXCUTE_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCUTESQL_EXCUTE = new DevExpress.XtraEditors.SimpleButton();
            this.TEXECUTESQL_TEXT = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SQL_QUERY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SQL_QUERY_SPEXCUTESQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SERVER_DATABASE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_QUERY_ERROR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SQL_QUERY.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SQL_EXCUTE_RESULT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SQL_EXCUTE.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TEXECUTESQL_RESULT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEXECUTESQL_RESULT_SQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEXECUTESQL_TEXT.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_SQL_QUERY
            // 
            this.GRID_SQL_QUERY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_SQL_QUERY.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GRID_SQL_QUERY.Location = new System.Drawing.Point(3, 390);
            this.GRID_SQL_QUERY.MainView = this.gridView1;
            this.GRID_SQL_QUERY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GRID_SQL_QUERY.Name = "GRID_SQL_QUERY";
            this.GRID_SQL_QUERY.Size = new System.Drawing.Size(1004, 172);
            this.GRID_SQL_QUERY.TabIndex = 4;
            this.GRID_SQL_QUERY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 408;
            this.gridView1.GridControl = this.GRID_SQL_QUERY;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // GRID_SQL_QUERY_SPEXCUTESQL
            // 
            this.GRID_SQL_QUERY_SPEXCUTESQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_SQL_QUERY_SPEXCUTESQL.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GRID_SQL_QUERY_SPEXCUTESQL.Location = new System.Drawing.Point(6, 385);
            this.GRID_SQL_QUERY_SPEXCUTESQL.MainView = this.gridView2;
            this.GRID_SQL_QUERY_SPEXCUTESQL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GRID_SQL_QUERY_SPEXCUTESQL.Name = "GRID_SQL_QUERY_SPEXCUTESQL";
            this.GRID_SQL_QUERY_SPEXCUTESQL.Size = new System.Drawing.Size(1001, 177);
            this.GRID_SQL_QUERY_SPEXCUTESQL.TabIndex = 93;
            this.GRID_SQL_QUERY_SPEXCUTESQL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 408;
            this.gridView2.GridControl = this.GRID_SQL_QUERY_SPEXCUTESQL;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // CBO_SERVER_DATABASE
            // 
            this.CBO_SERVER_DATABASE.Location = new System.Drawing.Point(6, 4);
            this.CBO_SERVER_DATABASE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CBO_SERVER_DATABASE.Name = "CBO_SERVER_DATABASE";
            this.CBO_SERVER_DATABASE.Properties.Appearance.Font = new System.Drawing.Font("D2Coding", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CBO_SERVER_DATABASE.Properties.Appearance.Options.UseFont = true;
            this.CBO_SERVER_DATABASE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_SERVER_DATABASE.Properties.NullText = "";
            this.CBO_SERVER_DATABASE.Size = new System.Drawing.Size(277, 20);
            this.CBO_SERVER_DATABASE.TabIndex = 86;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1012, 592);
            this.xtraTabControl1.TabIndex = 41;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.BTN_SQL_EXCEL_SAVE);
            this.xtraTabPage1.Controls.Add(this.BTN_SQL_SAVE);
            this.xtraTabPage1.Controls.Add(this.button1);
            this.xtraTabPage1.Controls.Add(this.BTN_SQL_QUERY);
            this.xtraTabPage1.Controls.Add(this.GRID_SQL_QUERY);
            this.xtraTabPage1.Controls.Add(this.TXT_QUERY_ERROR);
            this.xtraTabPage1.Controls.Add(this.TXT_SQL_QUERY);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1010, 566);
            this.xtraTabPage1.Text = "SQL Query";
            // 
            // BTN_SQL_EXCEL_SAVE
            // 
            this.BTN_SQL_EXCEL_SAVE.Location = new System.Drawing.Point(912, 360);
            this.BTN_SQL_EXCEL_SAVE.Name = "BTN_SQL_EXCEL_SAVE";
            this.BTN_SQL_EXCEL_SAVE.Size = new System.Drawing.Size(95, 23);
            this.BTN_SQL_EXCEL_SAVE.TabIndex = 5;
            this.BTN_SQL_EXCEL_SAVE.Text = "EXCEL DOWN";
            this.BTN_SQL_EXCEL_SAVE.Click += new System.EventHandler(this.BTN_SQL_EXCEL_SAVE_Click);
            // 
            // BTN_SQL_SAVE
            // 
            this.BTN_SQL_SAVE.Location = new System.Drawing.Point(800, 360);
            this.BTN_SQL_SAVE.Name = "BTN_SQL_SAVE";
            this.BTN_SQL_SAVE.Size = new System.Drawing.Size(108, 23);
            this.BTN_SQL_SAVE.TabIndex = 4;
            this.BTN_SQL_SAVE.Text = "SAVE SQL";
            this.BTN_SQL_SAVE.Click += new System.EventHandler(this.BTN_SQL_SAVE_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(116, 360);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(138, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "SQL QUERY(New)";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BTN_SQL_QUERY
            // 
            this.BTN_SQL_QUERY.Location = new System.Drawing.Point(5, 360);
            this.BTN_SQL_QUERY.Name = "BTN_SQL_QUERY";
            this.BTN_SQL_QUERY.Size = new System.Drawing.Size(105, 23);
            this.BTN_SQL_QUERY.TabIndex = 2;
            this.BTN_SQL_QUERY.Text = "SQL QUERY";
            this.BTN_SQL_QUERY.Click += new System.EventHandler(this.BTN_SQL_QUERY_Click);
            // 
            // TXT_QUERY_ERROR
            // 
            this.TXT_QUERY_ERROR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_QUERY_ERROR.Location = new System.Drawing.Point(800, 18);
            this.TXT_QUERY_ERROR.Name = "TXT_QUERY_ERROR";
            this.TXT_QUERY_ERROR.Size = new System.Drawing.Size(208, 336);
            this.TXT_QUERY_ERROR.TabIndex = 1;
            // 
            // TXT_SQL_QUERY
            // 
            this.TXT_SQL_QUERY.Location = new System.Drawing.Point(3, 18);
            this.TXT_SQL_QUERY.Name = "TXT_SQL_QUERY";
            this.TXT_SQL_QUERY.Size = new System.Drawing.Size(791, 336);
            this.TXT_SQL_QUERY.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.TXT_SQL_EXCUTE_RESULT);
            this.xtraTabPage2.Controls.Add(this.BTN_SQL_EXCUTE);
            this.xtraTabPage2.Controls.Add(this.TXT_SQL_EXCUTE);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1010, 566);
            this.xtraTabPage2.Text = "SQL Excute";
            // 
            // TXT_SQL_EXCUTE_RESULT
            // 
            this.TXT_SQL_EXCUTE_RESULT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_SQL_EXCUTE_RESULT.Location = new System.Drawing.Point(2, 466);
            this.TXT_SQL_EXCUTE_RESULT.Name = "TXT_SQL_EXCUTE_RESULT";
            this.TXT_SQL_EXCUTE_RESULT.Size = new System.Drawing.Size(1006, 98);
            this.TXT_SQL_EXCUTE_RESULT.TabIndex = 7;
            // 
            // BTN_SQL_EXCUTE
            // 
            this.BTN_SQL_EXCUTE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SQL_EXCUTE.Location = new System.Drawing.Point(831, 437);
            this.BTN_SQL_EXCUTE.Name = "BTN_SQL_EXCUTE";
            this.BTN_SQL_EXCUTE.Size = new System.Drawing.Size(176, 23);
            this.BTN_SQL_EXCUTE.TabIndex = 6;
            this.BTN_SQL_EXCUTE.Text = "EXCUTE";
            this.BTN_SQL_EXCUTE.Click += new System.EventHandler(this.BTN_SQL_EXCUTE_Click);
            // 
            // TXT_SQL_EXCUTE
            // 
            this.TXT_SQL_EXCUTE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_SQL_EXCUTE.Location = new System.Drawing.Point(3, 13);
            this.TXT_SQL_EXCUTE.Name = "TXT_SQL_EXCUTE";
            this.TXT_SQL_EXCUTE.Size = new System.Drawing.Size(1005, 418);
            this.TXT_SQL_EXCUTE.TabIndex = 1;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.TEXECUTESQL_RESULT);
            this.xtraTabPage3.Controls.Add(this.GRID_SQL_QUERY_SPEXCUTESQL);
            this.xtraTabPage3.Controls.Add(this.BTN_SAVE_SQL_CONVERTED);
            this.xtraTabPage3.Controls.Add(this.BTN_SAVE_SQL_ORG);
            this.xtraTabPage3.Controls.Add(this.TEXECUTESQL_RESULT_SQL);
            this.xtraTabPage3.Controls.Add(this.BTN_EXCUTESQL_EXCUTE_SELECT);
            this.xtraTabPage3.Controls.Add(this.BTN_EXCUTESQL_EXCUTE);
            this.xtraTabPage3.Controls.Add(this.TEXECUTESQL_TEXT);
            this.xtraTabPage3.Controls.Add(this.CBO_SERVER_DATABASE);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1010, 566);
            this.xtraTabPage3.Text = "sp_executeSQL";
            // 
            // TEXECUTESQL_RESULT
            // 
            this.TEXECUTESQL_RESULT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TEXECUTESQL_RESULT.Location = new System.Drawing.Point(3, 337);
            this.TEXECUTESQL_RESULT.Name = "TEXECUTESQL_RESULT";
            this.TEXECUTESQL_RESULT.Size = new System.Drawing.Size(1001, 41);
            this.TEXECUTESQL_RESULT.TabIndex = 97;
            // 
            // BTN_SAVE_SQL_CONVERTED
            // 
            this.BTN_SAVE_SQL_CONVERTED.Location = new System.Drawing.Point(738, 3);
            this.BTN_SAVE_SQL_CONVERTED.Name = "BTN_SAVE_SQL_CONVERTED";
            this.BTN_SAVE_SQL_CONVERTED.Size = new System.Drawing.Size(90, 23);
            this.BTN_SAVE_SQL_CONVERTED.TabIndex = 96;
            this.BTN_SAVE_SQL_CONVERTED.Text = "SAVE SQL";
            this.BTN_SAVE_SQL_CONVERTED.Click += new System.EventHandler(this.BTN_SAVE_SQL_CONVERTED_Click);
            // 
            // BTN_SAVE_SQL_ORG
            // 
            this.BTN_SAVE_SQL_ORG.Location = new System.Drawing.Point(627, 3);
            this.BTN_SAVE_SQL_ORG.Name = "BTN_SAVE_SQL_ORG";
            this.BTN_SAVE_SQL_ORG.Size = new System.Drawing.Size(105, 23);
            this.BTN_SAVE_SQL_ORG.TabIndex = 95;
            this.BTN_SAVE_SQL_ORG.Text = "SAVE SQL";
            this.BTN_SAVE_SQL_ORG.Click += new System.EventHandler(this.BTN_SAVE_SQL_ORG_Click);
            // 
            // TEXECUTESQL_RESULT_SQL
            // 
            this.TEXECUTESQL_RESULT_SQL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TEXECUTESQL_RESULT_SQL.Location = new System.Drawing.Point(774, 37);
            this.TEXECUTESQL_RESULT_SQL.Name = "TEXECUTESQL_RESULT_SQL";
            this.TEXECUTESQL_RESULT_SQL.Size = new System.Drawing.Size(233, 294);
            this.TEXECUTESQL_RESULT_SQL.TabIndex = 94;
            // 
            // BTN_EXCUTESQL_EXCUTE_SELECT
            // 
            this.BTN_EXCUTESQL_EXCUTE_SELECT.Location = new System.Drawing.Point(471, 3);
            this.BTN_EXCUTESQL_EXCUTE_SELECT.Name = "BTN_EXCUTESQL_EXCUTE_SELECT";
            this.BTN_EXCUTESQL_EXCUTE_SELECT.Size = new System.Drawing.Size(150, 23);
            this.BTN_EXCUTESQL_EXCUTE_SELECT.TabIndex = 93;
            this.BTN_EXCUTESQL_EXCUTE_SELECT.Text = "EXCUTE SELECT";
            this.BTN_EXCUTESQL_EXCUTE_SELECT.Click += new System.EventHandler(this.BTN_EXCUTESQL_EXCUTE_SELECT_Click);
            // 
            // BTN_EXCUTESQL_EXCUTE
            // 
            this.BTN_EXCUTESQL_EXCUTE.Location = new System.Drawing.Point(289, 3);
            this.BTN_EXCUTESQL_EXCUTE.Name = "BTN_EXCUTESQL_EXCUTE";
            this.BTN_EXCUTESQL_EXCUTE.Size = new System.Drawing.Size(176, 23);
            this.BTN_EXCUTESQL_EXCUTE.TabIndex = 92;
            this.BTN_EXCUTESQL_EXCUTE.Text = "EXCUTE ONLY";
            this.BTN_EXCUTESQL_EXCUTE.Click += new System.EventHandler(this.BTN_EXCUTESQL_EXCUTE_Click);
            // 
            // TEXECUTESQL_TEXT
            // 
            this.TEXECUTESQL_TEXT.Location = new System.Drawing.Point(6, 37);
            this.TEXECUTESQL_TEXT.Name = "TEXECUTESQL_TEXT";
            this.TEXECUTESQL_TEXT.Size = new System.Drawing.Size(762, 294);
            this.TEXECUTESQL_TEXT.TabIndex = 91;
            // 
            // DATABASE_STRUCT_SYNC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DATABASE_STRUCT_SYNC";
            this.Size = new System.Drawing.Size(1012, 592);
            this.Load += new System.EventHandler(this.DATABASE_STRUCT_SYNC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SQL_QUERY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_SQL_QUERY_SPEXCUTESQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SERVER_DATABASE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_QUERY_ERROR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SQL_QUERY.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SQL_EXCUTE_RESULT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SQL_EXCUTE.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TEXECUTESQL_RESULT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEXECUTESQL_RESULT_SQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEXECUTESQL_TEXT.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GRID_SQL_QUERY;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LookUpEdit CBO_SERVER_DATABASE;
        private DevExpress.XtraGrid.GridControl GRID_SQL_QUERY_SPEXCUTESQL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MemoEdit TXT_SQL_QUERY;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton BTN_SQL_EXCEL_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_SQL_SAVE;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton BTN_SQL_QUERY;
        private DevExpress.XtraEditors.MemoEdit TXT_QUERY_ERROR;
        private DevExpress.XtraEditors.MemoEdit TXT_SQL_EXCUTE_RESULT;
        private DevExpress.XtraEditors.SimpleButton BTN_SQL_EXCUTE;
        private DevExpress.XtraEditors.MemoEdit TXT_SQL_EXCUTE;
        private DevExpress.XtraEditors.MemoEdit TEXECUTESQL_RESULT_SQL;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCUTESQL_EXCUTE_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCUTESQL_EXCUTE;
        private DevExpress.XtraEditors.MemoEdit TEXECUTESQL_TEXT;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE_SQL_CONVERTED;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE_SQL_ORG;
        private DevExpress.XtraEditors.MemoEdit TEXECUTESQL_RESULT;
    }
}
