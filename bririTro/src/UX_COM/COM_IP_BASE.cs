/*
 * Hosts a grid screen for maintaining the allowed-IP list in TB_IMCS_ACCESS_BASE, reading and
 * writing it through SQL text sent to a SOAP proxy. Load builds the proxy and layout manager, then
 * DATA_REFLASH fills dtWorkSet, which is the grid's data source and the only store of pending
 * edits. Add, delete and cell-edit handlers mark each row's MODE column as "Add", "Edit" or
 * "Delete" instead of touching the database. DATA_SAVE turns every marked row into one SQL batch,
 * sends it in a single call, and reloads on success so all MODE values return to empty.
 */
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_COM
{
    public class COM_IP_BASE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load with the endpoint taken from userInfo, so every query method needs Load
        /// to have run first.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Replaced, not refilled, by each DATA_REFLASH; rows added later must match the columns
        /// the server query returned.
        /// </summary>
        public DataTable dtWorkSet;

        /// <summary>
        /// Supplies the database name put into each table reference, the SOAP endpoint, and the
        /// RESNO written to the audit columns.
        /// </summary>
        public TB_COM_USER userInfo;
        private GridLayoutManager layoutManager;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colMODE;
        private DevExpress.XtraGrid.Columns.GridColumn colIDID;
        private DevExpress.XtraGrid.Columns.GridColumn colIP_ADDRESS;
        private DevExpress.XtraEditors.SimpleButton _BTN_SEL;
        private DevExpress.XtraEditors.SimpleButton _BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton _BTN_DEL;
        private DevExpress.XtraEditors.SimpleButton _BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private IContainer components = null;

        /// <summary>
        /// The user info is stored only here; it is read in Load, so it must not be null by then.
        /// </summary>
        public COM_IP_BASE(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        #region Procedure
        /// <summary>
        /// The layout is restored before the first query so that saved column settings apply to the
        /// view the data is bound to.
        /// </summary>
        private void COM_IP_BASE_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            

            layoutManager = new GridLayoutManager(gridView1, this.GetType().Name ?? "");
            dtWorkSet = new DataTable();

            layoutManager.LoadLayout();
            DATA_REFLASH();
        }
        // Grid 레이아웃 정보 저장
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }
        // Grid 레이아웃 정보 삭제(Reset)
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }
        #endregion

        #region Event
        private void _BTN_SEL_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        #endregion

        #region Function
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'x becomes
        /// O''x; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Clear empties the old table, but the table is then replaced by the server result, so all
        /// unsaved MODE marks are discarded.
        /// </summary>
        private void DATA_REFLASH()
        {
            dtWorkSet.Clear();

            StringBuilder SQL = new StringBuilder();

            // Every loaded row starts with an empty MODE, which the delete and edit handlers read
            // as "unchanged since load".
            SQL.AppendFormat("SELECT '' AS MODE ");
            SQL.AppendFormat(" , A.IDID ");
            SQL.AppendFormat(" , A.IP_ADDRESS ");

            SQL.AppendFormat(" FROM  {0}..TB_IMCS_ACCESS_BASE A (NOLOCK) ", userInfo.INFDB_NAME);

            // A non-empty search text filters by substring, e.g. 192.168 gives WHERE A.IP_ADDRESS
            // LIKE '%192.168%'; an empty box loads all rows.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendFormat(" WHERE  A.IP_ADDRESS LIKE '%{0}%' ", SqlText(TXT_SEARCH.Text));
            }
            SQL.AppendFormat(" ORDER BY A.IP_ADDRESS ");

            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            gridControl1.DataSource = dtWorkSet;

            SQL.Clear();
            SQL = null;
        }
        /// <summary>
        /// New rows get IDID 0 as a placeholder; the INSERT in DATA_SAVE never sends IDID.
        /// </summary>
        private void DATA_ADD()
        {
            var newRow = dtWorkSet.NewRow();
            newRow["MODE"] = "Add";
            newRow["IDID"] = 0;
            newRow["IP_ADDRESS"] = "";

            // The row goes to the end of the table, and focus moves to the last handle on the IP
            // column so the user can type the address at once.
            dtWorkSet.Rows.Add(newRow);

            (gridView1).FocusedRowHandle = dtWorkSet.Rows.Count - 1;
            (gridView1).FocusedColumn = (gridView1).Columns["IP_ADDRESS"];
        }

        private void _BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }
        /// <summary>
        /// MODE transitions: "" and "Edit" become "Delete", an unsaved "Add" row is dropped from
        /// the table outright since nothing exists to delete, and a row already marked "Delete" is
        /// left as is.
        /// </summary>
        private void DATA_DELETE()
        {
            var rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle < 0) return;

            var row = gridView1.GetDataRow(rowHandle);
            if (row == null) return;

            string mode = row["MODE"].ToString();

            if (mode == "")
            {
                row["MODE"] = "Delete";
            }
            else if (mode == "Edit")
            {
                row["MODE"] = "Delete";
            }
            else if (mode == "Add")
            {
                dtWorkSet.Rows.Remove(row);
            }

            gridView1.RefreshData(); // 수정사항 반영
        }

        private void _BTN_DEL_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }
        private void DATA_SAVE()
        {
            // Stops early with a message when no row carries a pending MODE, so an empty batch is
            // never sent.
            if ((from DataRow w in dtWorkSet.AsEnumerable()
                 where (ConvertX.ToString(w["MODE"]) == "Delete" ||
                         ConvertX.ToString(w["MODE"]) == "Edit" ||
                         ConvertX.ToString(w["MODE"]) == "Add")
                 select w).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 데이터가 없습니다.");
                return;
            }


            StringBuilder SQL = new StringBuilder();

            // All statements go into one string, each ending in a semicolon, and are sent in a
            // single DBQueryExcute call.
            foreach (DataRow row in (from DataRow w in dtWorkSet.AsEnumerable()
                                     where (ConvertX.ToString(w["MODE"]) == "Delete"
                                             || ConvertX.ToString(w["MODE"]) == "Edit"
                                             || ConvertX.ToString(w["MODE"]) == "Add")
                                     select w))
            {
                switch (row["MODE"].ToString())
                {
                    case "Delete":
                        SQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..TB_IMCS_ACCESS_BASE ");
                        // ToInt64 makes the key a number, so it is written without quotes.
                        SQL.AppendLine(string.Format(" WHERE IDID = {0} ;", ConvertX.ToInt64(row["IDID"])));
                        break;

                    case "Edit":
                        SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_ACCESS_BASE ");
                        SQL.AppendLine(" SET IP_ADDRESS =  N'" + SqlText(ConvertX.ToString(row["IP_ADDRESS"])) + "' ");

                        SQL.AppendLine(" , UPDT_RESNO =  N'" + SqlText(userInfo.RESNO) + "' ");
                        SQL.AppendLine(" , UPDT_DT =  GETDATE() ");
                        SQL.AppendLine(string.Format(" WHERE IDID = {0} ;", ConvertX.ToInt64(row["IDID"])));
                        break;

                    case "Add":
                        SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + "..TB_IMCS_ACCESS_BASE ");
                        SQL.AppendLine(" ( ");
                        SQL.AppendLine(" IP_ADDRESS ");

                        SQL.AppendLine(" , INSRT_RESNO , UPDT_RESNO , INSRT_DT  , UPDT_DT ");
                        SQL.AppendLine("  ) VALUES  (");
                        // The N prefix marks the literal as Unicode; the RESNO is written as both
                        // inserting and updating user.
                        SQL.AppendLine("  N'" + SqlText(ConvertX.ToString(row["IP_ADDRESS"])) + "' ");

                        SQL.AppendLine(" , N'" + SqlText(userInfo.RESNO) + "' ");
                        SQL.AppendLine(" , N'" + SqlText(userInfo.RESNO) + "' ");
                        SQL.AppendLine(" , GETDATE() ");
                        SQL.AppendLine(" , GETDATE() ");
                        SQL.AppendLine(" ) ; ");
                        break;
                }
            }

            try
            {
                RTNSQL rtnSql = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

                // Only a positive RTN_CODE counts as success; on failure the MODE marks are kept,
                // so the user can correct and save again.
                if (rtnSql.RTN_CODE > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("저장이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloading resets all MODE values to empty and brings in the keys of newly
                    // inserted rows.
                    DATA_REFLASH();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + rtnSql.RTN_MESSAGE + "\n" + rtnSql.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void _BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        private void TO_EXCEL()
        {
            // The default file name is IP_BASE_ followed by today's date as yyyyMMdd.
            var sfd = new SaveFileDialog
            {
                Filter = "Excel Files|*.xlsx",
                Title = "Export to Excel",
                FileName = "IP_BASE_" + DateTime.Now.ToString("yyyyMMdd")
            };

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Exports what the grid shows, so the current search filter and column layout
                // shape the file.
                gridControl1.ExportToXlsx(sfd.FileName);
                DevExpress.XtraEditors.XtraMessageBox.Show("Excel 파일이 저장되었습니다.");
            }
        }
        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }
        #endregion

        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter 키 입력 시 처리
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Changing any column except MODE marks the row "Edit"; the MODE check stops the handler's
        /// own writes to MODE from being treated as user edits.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "MODE") return;

            var row = gridView1.GetDataRow(e.RowHandle);
            if (row == null) return;


            string mode = row["MODE"].ToString();

            // A "Delete" row that is edited again becomes "Edit", so editing undoes a pending
            // delete; "Add" rows keep "Add" so they are still inserted.
            if (mode == "")
            {
                row["MODE"] = "Edit";
            }
            else if (mode == "Delete")
            {
                row["MODE"] = "Edit";
            }
        }

        /// <summary>
        /// Opens the IP editor only on rows whose MODE is "Add"; saved rows show their address
        /// read-only here.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            if (view != null)
            {
                if (view.FocusedColumn.FieldName == "IP_ADDRESS")
                {
                    DataRow row = view.GetDataRow(view.FocusedRowHandle);

                    if (row != null)
                    {
                        string mode = ConvertX.ToString(row["MODE"]);
                        if (mode != "Add")
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }

        }

        #region Designer
        /// <summary>
        /// components is non-null only when the designer adds container-owned parts; the grid and
        /// buttons are released through Controls by the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every handler the logic above relies on, including Load, the grid's ShowingEditor
        /// and CellValueChanged events, and MODE and IDID set to AllowEdit false so only code
        /// changes them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(COM_IP_BASE));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIP_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this._BTN_SEL = new DevExpress.XtraEditors.SimpleButton();
            this._BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this._BTN_DEL = new DevExpress.XtraEditors.SimpleButton();
            this._BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.Location = new Point(3, 35);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(1009, 393);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMODE,
            this.colIDID,
            this.colIP_ADDRESS});
            this.gridView1.DetailHeight = 408;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowingEditor += new CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colMODE
            // 
            this.colMODE.Caption = "Mode";
            this.colMODE.FieldName = "MODE";
            this.colMODE.Name = "colMODE";
            this.colMODE.OptionsColumn.AllowEdit = false;
            this.colMODE.Visible = true;
            this.colMODE.VisibleIndex = 0;
            this.colMODE.Width = 80;
            // 
            // colIDID
            // 
            this.colIDID.Caption = "IDID";
            this.colIDID.FieldName = "IDID";
            this.colIDID.Name = "colIDID";
            this.colIDID.OptionsColumn.AllowEdit = false;
            this.colIDID.Width = 166;
            // 
            // colIP_ADDRESS
            // 
            this.colIP_ADDRESS.Caption = "접속 허용 IP";
            this.colIP_ADDRESS.FieldName = "IP_ADDRESS";
            this.colIP_ADDRESS.Name = "colIP_ADDRESS";
            this.colIP_ADDRESS.Visible = true;
            this.colIP_ADDRESS.VisibleIndex = 1;
            this.colIP_ADDRESS.Width = 200;
            // 
            // _BTN_SEL
            // 
            this._BTN_SEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_SEL.ImageOptions.SvgImage")));
            this._BTN_SEL.ImageOptions.SvgImageSize = new Size(16, 16);
            this._BTN_SEL.Location = new Point(3, 5);
            this._BTN_SEL.Name = "_BTN_SEL";
            this._BTN_SEL.Size = new Size(80, 23);
            this._BTN_SEL.TabIndex = 61;
            this._BTN_SEL.Text = "조 회";
            this._BTN_SEL.Click += new EventHandler(this._BTN_SEL_Click);
            // 
            // _BTN_ADD
            // 
            this._BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_ADD.ImageOptions.SvgImage")));
            this._BTN_ADD.ImageOptions.SvgImageSize = new Size(16, 16);
            this._BTN_ADD.Location = new Point(84, 5);
            this._BTN_ADD.Name = "_BTN_ADD";
            this._BTN_ADD.Size = new Size(70, 23);
            this._BTN_ADD.TabIndex = 62;
            this._BTN_ADD.Text = "추 가";
            this._BTN_ADD.Click += new EventHandler(this._BTN_ADD_Click);
            // 
            // _BTN_DEL
            // 
            this._BTN_DEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_DEL.ImageOptions.SvgImage")));
            this._BTN_DEL.ImageOptions.SvgImageSize = new Size(16, 16);
            this._BTN_DEL.Location = new Point(157, 5);
            this._BTN_DEL.Name = "_BTN_DEL";
            this._BTN_DEL.Size = new Size(70, 23);
            this._BTN_DEL.TabIndex = 63;
            this._BTN_DEL.Text = "삭 제";
            this._BTN_DEL.Click += new EventHandler(this._BTN_DEL_Click);
            // 
            // _BTN_SAVE
            // 
            this._BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_BTN_SAVE.ImageOptions.SvgImage")));
            this._BTN_SAVE.ImageOptions.SvgImageSize = new Size(16, 16);
            this._BTN_SAVE.Location = new Point(231, 5);
            this._BTN_SAVE.Name = "_BTN_SAVE";
            this._BTN_SAVE.Size = new Size(80, 23);
            this._BTN_SAVE.TabIndex = 64;
            this._BTN_SAVE.Text = "저 장";
            this._BTN_SAVE.Click += new EventHandler(this._BTN_SAVE_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new Size(16, 16);
            this.BTN_EXCEL.Location = new Point(932, 5);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new Size(80, 23);
            this.BTN_EXCEL.TabIndex = 65;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new EventHandler(this.BTN_EXCEL_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(345, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(28, 14);
            this.labelControl1.TabIndex = 66;
            this.labelControl1.Text = "검  색";
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new Point(393, 6);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new Size(205, 20);
            this.TXT_SEARCH.TabIndex = 67;
            this.TXT_SEARCH.KeyUp += new KeyEventHandler(this.TXT_SEARCH_KeyUp);
            // 
            // COM_IP_BASE
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.TXT_SEARCH);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BTN_EXCEL);
            this.Controls.Add(this._BTN_SAVE);
            this.Controls.Add(this._BTN_DEL);
            this.Controls.Add(this._BTN_ADD);
            this.Controls.Add(this._BTN_SEL);
            this.Controls.Add(this.gridControl1);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "COM_IP_BASE";
            this.Size = new Size(1015, 431);
            this.Load += new EventHandler(this.COM_IP_BASE_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
