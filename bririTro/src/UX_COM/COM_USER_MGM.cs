/*
 * Lists users from a remote database, lets an operator change approval, validity, authority and
 * contact fields, mark rows for deletion, save them, and reset a password. The constructor keeps
 * the session object, and the Load handler builds the SOAP proxy, fills the two filter lookups and
 * runs the first query. DATA_REFLASH builds a SELECT from the filters and binds the returned table
 * to the grid. Cell edits, the authority popup and the delete button record pending work in each
 * row's MODE column, and DATA_SAVE turns the "Edit" and "Delete" rows into one batch of statements
 * before reloading.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;

namespace bririTro.UX_COM
{
    public class COM_USER_MGM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null until the Load handler runs, and every query method calls through it.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Bound to the grid and replaced by each DATA_REFLASH, so DataRow references from an
        /// earlier load no longer belong to it.
        /// </summary>
        public DataTable dtWorkSet = null;
        /// <summary>
        /// Supplies the service endpoint, the database-name prefix put into every statement, and
        /// the RESNO recorded as approver on save.
        /// </summary>
        public TB_COM_USER userInfo = null;

        private DevExpress.XtraEditors.SimpleButton _BTN_SEL;
        private DevExpress.XtraGrid.GridControl _MAIN_GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit _CON_USER_NM;
        private DevExpress.XtraEditors.SimpleButton _BTN_NO;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn colMODE;
        private DevExpress.XtraGrid.Columns.GridColumn colRESNO;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colDEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colTEL_OFF;
        private DevExpress.XtraGrid.Columns.GridColumn colTEL_HP;
        private DevExpress.XtraGrid.Columns.GridColumn colEMAIL_ADDR;
        private DevExpress.XtraGrid.Columns.GridColumn colAUTH_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colAUTH_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colREQ_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colSIGN_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colSIGN_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colVALID_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colPWD_INIT;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.LookUpEdit _CON_VALID;
        private DevExpress.XtraEditors.LookUpEdit _CON_SIGN;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the session; the service proxy is created later, in the Load handler.
        /// </summary>
        public COM_USER_MGM(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        /// <summary>
        /// The proxy must exist before COMBO_DATA_INIT, because that method ends by querying
        /// through it.
        /// </summary>
        private void COM_USER_MGM_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtWorkSet = new DataTable();

            COMBO_DATA_INIT();
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside an N'...' literal, e.g. O'Neil becomes
        /// O''Neil; a null or DBNull value becomes an empty string, so an empty column is written
        /// back as ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds two small lookup tables with a blank, a Y and an N row; S_CD is the value member,
        /// and the blank row is how a filter is cleared.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            DataTable dtVALID = new DataTable();
            dtVALID.Columns.Add("S_CD", typeof(string));
            dtVALID.Columns.Add("S_NM", typeof(string));
            DataRow drNewR = dtVALID.NewRow();
            drNewR["S_CD"] = "";
            drNewR["S_NM"] = "";
            dtVALID.Rows.Add(drNewR);
            drNewR = dtVALID.NewRow();
            drNewR["S_CD"] = "Y";
            drNewR["S_NM"] = "Y";
            dtVALID.Rows.Add(drNewR);
            drNewR = dtVALID.NewRow();
            drNewR["S_CD"] = "N";
            drNewR["S_NM"] = "N";
            dtVALID.Rows.Add(drNewR);
            _CON_VALID.Properties.DataSource = dtVALID;

            DataTable dtSIGN = new DataTable();
            dtSIGN.Columns.Add("S_CD", typeof(string));
            dtSIGN.Columns.Add("S_NM", typeof(string));
            DataRow drNewN = dtSIGN.NewRow();
            drNewN["S_CD"] = "";
            drNewN["S_NM"] = "";
            dtSIGN.Rows.Add(drNewN);
            drNewN = dtSIGN.NewRow();
            drNewN["S_CD"] = "Y";
            drNewN["S_NM"] = "Y";
            dtSIGN.Rows.Add(drNewN);
            drNewN = dtSIGN.NewRow();
            drNewN["S_CD"] = "N";
            drNewN["S_NM"] = "N";
            dtSIGN.Rows.Add(drNewN);
            _CON_SIGN.Properties.DataSource = dtSIGN;


            // Runs after both data sources are set, so the first load sees empty filters and
            // returns every user.
            this.DATA_REFLASH();
        }

        private void DATA_REFLASH()
        {
            // Clears the current table, although the call to the service below replaces the
            // reference anyway.
            dtWorkSet.Clear();

            StringBuilder sbQuery = new StringBuilder();

            // MODE starts empty on every row, meaning unchanged; PWD_INIT is constant text that
            // serves as the double-click target for a reset.
            sbQuery.AppendFormat("SELECT '' AS MODE ");
            sbQuery.AppendFormat(" , A.RESNO ");
            sbQuery.AppendFormat(" , A.USER_NM ");
            sbQuery.AppendFormat(" , A.DEPT_NM ");
            sbQuery.AppendFormat(" , A.TEL_OFF ");
            sbQuery.AppendFormat(" , A.TEL_HP ");
            sbQuery.AppendFormat(" , A.EMAIL_ADDR ");
            sbQuery.AppendFormat(" , A.AUTH_CD ");
            sbQuery.AppendFormat(" , ISNULL(R3.S_NM,'') AS AUTH_NM ");
            sbQuery.AppendFormat(" , A.REQ_DT ");
            sbQuery.AppendFormat(" , A.SIGN_DT ");
            sbQuery.AppendFormat(" , A.PHOTO_SIZE ");
            sbQuery.AppendFormat(" , A.VALID_YN ");
            sbQuery.AppendFormat(" , A.SIGN_YN ");
            sbQuery.AppendFormat(" , '[암호초기화]' AS PWD_INIT ");

            // The database name is inserted as given, unescaped, and both tables are read WITH
            // NOLOCK.
            sbQuery.AppendFormat(" FROM  {0}..TB_IMCS_USER A (NOLOCK) ", userInfo.INFDB_NAME);
            // The LEFT join keeps users with no matching authority code, and ISNULL turns their
            // AUTH_NM into ''.
            sbQuery.AppendFormat(" LEFT OUTER JOIN {0}..TB_IMCS_CODE R3 (NOLOCK) ON A.AUTH_CD = R3.S_CD AND R3.G_CD = N'AuthorityGroup'  ", userInfo.INFDB_NAME);

            // An always-true condition lets each optional filter below begin with AND.
            sbQuery.AppendFormat(" WHERE 1 = 1 ");

            // Filters only when a non-blank lookup row is chosen; the blank row's value is "",
            // which skips the condition.
            if (this._CON_SIGN.EditValue != null && this._CON_SIGN.EditValue.ToString() != "")
            {
                sbQuery.AppendFormat(" AND A.SIGN_YN = N'{0}' ", SqlText(this._CON_SIGN.EditValue.ToString()));
            }

            if (this._CON_VALID.EditValue != null && this._CON_VALID.EditValue.ToString() != "")
            {
                sbQuery.AppendFormat(" AND A.VALID_YN = N'{0}' ", SqlText(this._CON_VALID.EditValue.ToString()));
            }

            if (this._CON_USER_NM.Text != "")
            {
                // Prefix match: typing Kim yields LIKE N'Kim%'.
                sbQuery.AppendFormat(" AND A.USER_NM LIKE N'{0}%' ", SqlText(this._CON_USER_NM.Text));
            }

            sbQuery.AppendFormat(" ORDER BY A.RESNO ");

            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());

            this._MAIN_GRID.DataSource = dtWorkSet;

            sbQuery.Clear();
            sbQuery = null;
        }

        /// <summary>
        /// Marks a row "Edit" when any column other than MODE changes. Editing a row already marked
        /// "Delete" cancels the deletion, and an "Add" row keeps its mode.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView currentView = sender as GridView;

            if (currentView == null) return;

            DataRow currRow = currentView.GetDataRow(e.RowHandle);

            if (currRow == null) return;

            String mode = currRow["MODE"].ToString();

            if (e.Column.FieldName == "MODE" || e.Column.FieldName == "")
            {
            }
            else if (mode == "" || mode == "Delete")
            {
                currRow["MODE"] = "Edit";
            }
        }

        /// <summary>
        /// Hit-tests the mouse position so that only double-clicks on data cells act.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridView currentView = sender as GridView;

            if (currentView == null) return;

            GridHitInfo hitInfo = currentView.CalcHitInfo(currentView.GridControl.PointToClient(Control.MousePosition));

            if (!hitInfo.InRowCell) return;

            int rowIndex = hitInfo.RowHandle;

            DataRow currRow = currentView.GetDataRow(rowIndex);

            if (currRow == null) return;

            String colName = hitInfo.Column.FieldName;

            // Resets the password at once, with no Save step.
            if (colName == "PWD_INIT")
            {
                DATA_CHAMGE_PWD(currRow);
            }
            else if (colName == "AUTH_CD" || colName == "AUTH_NM")
            {
                //Commom Code
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();

                // Passes the same group code that the SELECT uses to join authority names.
                param.QUERY_DUMMY1 = "AuthorityGroup";

                POP2_CODE pop = new POP2_CODE(userInfo, param);

                if (DialogResult.OK == pop.ShowDialog())
                {
                    currRow["AUTH_CD"] = pop.paramRtn.RTN_CD;
                    currRow["AUTH_NM"] = pop.paramRtn.RTN_NM;

                    String authMode = currRow["MODE"].ToString();

                    if (authMode == "" || authMode == "Delete")
                    {
                        currRow["MODE"] = "Edit";
                    }
                }
                else
                {
                    // On cancel, both fields are cleared but MODE is left as it was, so the
                    // clearing is saved only if the row is already marked "Edit".
                    currRow["AUTH_CD"] = "";
                    currRow["AUTH_NM"] = "";
                }

                // Needed because the values were written to the DataRow directly, not through the
                // grid editor.
                currentView.RefreshData();
            }

        }

        private void _BTN_SEL_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void _BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        /// <summary>
        /// Pressing Enter in the name box runs the search.
        /// </summary>
        private void _CON_USER_NM_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DATA_REFLASH();
            }
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        /// <summary>
        /// Marks the selected rows. Unchanged and "Edit" rows become "Delete" and are removed only
        /// on save, so an "Edit" row's changes are dropped. "Add" rows are removed from the table
        /// at once. Rows already marked "Delete" stay as they are.
        /// </summary>
        private void DATA_DELETE()
        {
            GridView currView = gridView1;

            int[] selectedRows = currView.GetSelectedRows();

            foreach (int rowHandle in selectedRows)
            {
                // Negative handles are not data rows, such as group rows, so they are skipped.
                if (rowHandle < 0) continue;

                DataRow currRow = currView.GetDataRow(rowHandle);

                if (currRow == null) continue;

                String mode = currRow["MODE"].ToString();

                if (mode == "" || mode == "Edit")
                {
                    currRow["MODE"] = "Delete";
                }
                else if (mode == "Add")
                {
                    currRow.Delete();
                }
            }

            currView.RefreshData();
        }

        /// <summary>
        /// Writes pending rows in one call. Only "Edit" and "Delete" rows are sent, so an "Add" row
        /// is never inserted here.
        /// </summary>
        private void DATA_SAVE()
        {
            StringBuilder sbExcute = new StringBuilder();

            // With nothing pending, shows a message and returns without calling the service.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<String>("MODE") == "Edit" || w.Field<String>("MODE") == "Delete").Select(s => s).Count() < 1)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.");
                return;
            }

            // Each statement ends with ';', so all rows travel as one batch in a single
            // DBQueryExcute call.
            foreach (DataRow drExcute in dtWorkSet.AsEnumerable().Where(w => w.Field<String>("MODE") == "Edit" || w.Field<String>("MODE") == "Delete").Select(s => s))
            {
                if (drExcute["MODE"].ToString() == "Edit")
                {
                    sbExcute.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_USER  ");
                    sbExcute.AppendLine(String.Format(" SET AUTH_CD = N'{0}'", SqlText(drExcute["AUTH_CD"])));
                    sbExcute.AppendLine(String.Format(" , VALID_YN  = N'{0}'", SqlText(drExcute["VALID_YN"])));
                    sbExcute.AppendLine(String.Format(" , SIGN_YN  =  N'{0}'", SqlText(drExcute["SIGN_YN"])));
                    // SIGN_DT is stamped with the current time on first approval, cleared when
                    // approval is set to N, and otherwise kept; e.g. SIGN_DT NULL and new value Y
                    // gives GETDATE().
                    sbExcute.AppendLine(String.Format(" , SIGN_DT  = CASE WHEN SIGN_DT IS NULL AND N'Y' = N'{0}' THEN GETDATE() ", SqlText(drExcute["SIGN_YN"])));
                    sbExcute.AppendLine(String.Format("                   WHEN SIGN_DT IS NOT NULL AND N'N' = N'{0}' THEN NULL ", SqlText(drExcute["SIGN_YN"])));
                    sbExcute.AppendLine("                   ELSE SIGN_DT ");
                    sbExcute.AppendLine("              END ");
                    // SIGN_YN on the left side of each WHEN is the stored value from before this
                    // UPDATE. A stored N with a new Y records the current user's RESNO, and a
                    // stored Y with a new N writes ''.
                    sbExcute.AppendLine(String.Format(" , SIGN_RESNO  = CASE WHEN SIGN_YN = 'N' AND N'Y' = N'{0}' THEN N'{1}'  ", SqlText(drExcute["SIGN_YN"]), SqlText(userInfo.RESNO))); 
                    sbExcute.AppendLine(String.Format("                      WHEN SIGN_YN = 'Y' AND N'N' = N'{0}' THEN N'' ", SqlText(drExcute["SIGN_YN"])));
                    sbExcute.AppendLine("                      ELSE SIGN_RESNO ");
                    sbExcute.AppendLine("              END ");
                    // Every edited row is also set to language KR, whatever it held before.
                    sbExcute.AppendLine(" , USER_LANGUAGE = N'KR'");  

                    sbExcute.AppendLine(String.Format(" , USER_NM = N'{0}'", SqlText(drExcute["USER_NM"])));
                    sbExcute.AppendLine(String.Format(" , DEPT_NM = N'{0}'", SqlText(drExcute["DEPT_NM"])));
                    sbExcute.AppendLine(String.Format(" , TEL_OFF = N'{0}'", SqlText(drExcute["TEL_OFF"])));
                    sbExcute.AppendLine(String.Format(" , TEL_HP = N'{0}'", SqlText(drExcute["TEL_HP"])));
                    sbExcute.AppendLine(String.Format(" , EMAIL_ADDR = N'{0}'", SqlText(drExcute["EMAIL_ADDR"])));
                    // RESNO is the only key used to match the row.
                    sbExcute.AppendLine(String.Format(" WHERE RESNO = N'{0}' ; ", SqlText(drExcute["RESNO"])));
                }
                else if (drExcute["MODE"].ToString() == "Delete")
                {
                    sbExcute.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..TB_IMCS_USER  ");
                    sbExcute.AppendLine(String.Format("WHERE RESNO = N'{0}' ; ", SqlText(drExcute["RESNO"])));
                }
            }

            // A positive RTN_CODE means success and is followed by a reload that clears all MODE
            // flags. Otherwise the code, message and detail are shown, and the grid keeps its
            // flags so the save can be retried.
            RTNSQL rtnCode = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbExcute.ToString());

            if (rtnCode.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장했습니다.");
                this.DATA_REFLASH();
            }
            else
            {
                XtraMessageBox.Show(String.Format("{0}:{1}{2}{3}", rtnCode.RTN_CODE, rtnCode.RTN_MESSAGE, Environment.NewLine, rtnCode.RTN_DETAIL));
            }
        }

        /// <summary>
        /// Sets the stored password to PWDENCRYPT of 0000, the value shown on the screen label.
        /// </summary>
        private void DATA_CHAMGE_PWD(DataRow drExcute)
        {
            int intResult = -1;

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.Clear();

            sbQuery.AppendFormat("UPDATE {0}..TB_IMCS_USER  ", userInfo.INFDB_NAME);
            sbQuery.AppendFormat(" SET PASSWD = PWDENCRYPT(N'0000') ");
            sbQuery.AppendFormat(" WHERE RESNO = N'{0}' ", SqlText(drExcute["RESNO"].ToString()));

            intResult = proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());

            // Exactly one affected row counts as success, so 0 rows (no matching RESNO) or more
            // than 1 row show the failure message.
            if (intResult != 1)
            {
                XtraMessageBox.Show("암호 초기화 실패");
                return;
            }
            else
            {
                // The reload replaces dtWorkSet, so any unsaved edits still shown in the grid are
                // lost.
                DATA_REFLASH();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base class release the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. MODE, RESNO, USER_NM, AUTH_CD, AUTH_NM, both date columns and PWD_INIT
        /// are read-only, and AUTH_CD is hidden. SIGN_YN and VALID_YN use Y/N combos with typing
        /// disabled. The button named _BTN_NO runs the save handler.
        /// </summary>
        private void InitializeComponent()
        {
            this._BTN_SEL = new DevExpress.XtraEditors.SimpleButton();
            this._MAIN_GRID = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEL_OFF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEL_HP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMAIL_ADDR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAUTH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAUTH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREQ_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSIGN_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSIGN_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colVALID_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colPWD_INIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label5 = new System.Windows.Forms.Label();
            this._CON_USER_NM = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this._BTN_NO = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this._CON_VALID = new DevExpress.XtraEditors.LookUpEdit();
            this._CON_SIGN = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_USER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_VALID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_SIGN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _BTN_SEL
            // 
            this._BTN_SEL.Location = new System.Drawing.Point(8, 9);
            this._BTN_SEL.Name = "_BTN_SEL";
            this._BTN_SEL.Size = new System.Drawing.Size(66, 26);
            this._BTN_SEL.TabIndex = 4;
            this._BTN_SEL.Text = "조  회";
            this._BTN_SEL.Click += new System.EventHandler(this._BTN_SEL_Click);
            // 
            // _MAIN_GRID
            // 
            this._MAIN_GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._MAIN_GRID.Location = new System.Drawing.Point(3, 40);
            this._MAIN_GRID.MainView = this.gridView1;
            this._MAIN_GRID.Name = "_MAIN_GRID";
            this._MAIN_GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            this._MAIN_GRID.Size = new System.Drawing.Size(1222, 489);
            this._MAIN_GRID.TabIndex = 5;
            this._MAIN_GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMODE,
            this.colRESNO,
            this.colUSER_NM,
            this.colDEPT_NM,
            this.colTEL_OFF,
            this.colTEL_HP,
            this.colEMAIL_ADDR,
            this.colAUTH_CD,
            this.colAUTH_NM,
            this.colREQ_DT,
            this.colSIGN_DT,
            this.colSIGN_YN,
            this.colVALID_YN,
            this.colPWD_INIT});
            this.gridView1.GridControl = this._MAIN_GRID;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colMODE
            // 
            this.colMODE.Caption = "MODE";
            this.colMODE.FieldName = "MODE";
            this.colMODE.Name = "colMODE";
            this.colMODE.OptionsColumn.AllowEdit = false;
            this.colMODE.Visible = true;
            this.colMODE.VisibleIndex = 0;
            this.colMODE.Width = 50;
            // 
            // colRESNO
            // 
            this.colRESNO.Caption = "사용자 ID";
            this.colRESNO.FieldName = "RESNO";
            this.colRESNO.Name = "colRESNO";
            this.colRESNO.OptionsColumn.AllowEdit = false;
            this.colRESNO.Visible = true;
            this.colRESNO.VisibleIndex = 1;
            this.colRESNO.Width = 93;
            // 
            // colUSER_NM
            // 
            this.colUSER_NM.Caption = "사용자 이름";
            this.colUSER_NM.FieldName = "USER_NM";
            this.colUSER_NM.Name = "colUSER_NM";
            this.colUSER_NM.OptionsColumn.AllowEdit = false;
            this.colUSER_NM.Visible = true;
            this.colUSER_NM.VisibleIndex = 2;
            this.colUSER_NM.Width = 79;
            // 
            // colDEPT_NM
            // 
            this.colDEPT_NM.Caption = "부서/회사 설명";
            this.colDEPT_NM.FieldName = "DEPT_NM";
            this.colDEPT_NM.Name = "colDEPT_NM";
            this.colDEPT_NM.Visible = true;
            this.colDEPT_NM.VisibleIndex = 3;
            this.colDEPT_NM.Width = 157;
            // 
            // colTEL_OFF
            // 
            this.colTEL_OFF.Caption = "사내전화(이니셜)";
            this.colTEL_OFF.FieldName = "TEL_OFF";
            this.colTEL_OFF.Name = "colTEL_OFF";
            this.colTEL_OFF.Visible = true;
            this.colTEL_OFF.VisibleIndex = 4;
            this.colTEL_OFF.Width = 102;
            // 
            // colTEL_HP
            // 
            this.colTEL_HP.Caption = "모바일";
            this.colTEL_HP.FieldName = "TEL_HP";
            this.colTEL_HP.Name = "colTEL_HP";
            this.colTEL_HP.Visible = true;
            this.colTEL_HP.VisibleIndex = 5;
            this.colTEL_HP.Width = 92;
            // 
            // colEMAIL_ADDR
            // 
            this.colEMAIL_ADDR.Caption = "이메일주소";
            this.colEMAIL_ADDR.FieldName = "EMAIL_ADDR";
            this.colEMAIL_ADDR.Name = "colEMAIL_ADDR";
            this.colEMAIL_ADDR.Visible = true;
            this.colEMAIL_ADDR.VisibleIndex = 6;
            this.colEMAIL_ADDR.Width = 248;
            // 
            // colAUTH_CD
            // 
            this.colAUTH_CD.Caption = "AUTH_CD";
            this.colAUTH_CD.FieldName = "AUTH_CD";
            this.colAUTH_CD.Name = "colAUTH_CD";
            this.colAUTH_CD.OptionsColumn.AllowEdit = false;
            this.colAUTH_CD.Width = 37;
            // 
            // colAUTH_NM
            // 
            this.colAUTH_NM.Caption = "사용권한";
            this.colAUTH_NM.FieldName = "AUTH_NM";
            this.colAUTH_NM.Name = "colAUTH_NM";
            this.colAUTH_NM.OptionsColumn.AllowEdit = false;
            this.colAUTH_NM.Visible = true;
            this.colAUTH_NM.VisibleIndex = 7;
            this.colAUTH_NM.Width = 118;
            // 
            // colREQ_DT
            // 
            this.colREQ_DT.Caption = "요청일";
            this.colREQ_DT.DisplayFormat.FormatString = "d";
            this.colREQ_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colREQ_DT.FieldName = "REQ_DT";
            this.colREQ_DT.Name = "colREQ_DT";
            this.colREQ_DT.OptionsColumn.AllowEdit = false;
            this.colREQ_DT.Visible = true;
            this.colREQ_DT.VisibleIndex = 8;
            this.colREQ_DT.Width = 84;
            // 
            // colSIGN_DT
            // 
            this.colSIGN_DT.Caption = "승인일";
            this.colSIGN_DT.DisplayFormat.FormatString = "d";
            this.colSIGN_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSIGN_DT.FieldName = "SIGN_DT";
            this.colSIGN_DT.Name = "colSIGN_DT";
            this.colSIGN_DT.OptionsColumn.AllowEdit = false;
            this.colSIGN_DT.Visible = true;
            this.colSIGN_DT.VisibleIndex = 9;
            // 
            // colSIGN_YN
            // 
            this.colSIGN_YN.Caption = "승인여부";
            this.colSIGN_YN.ColumnEdit = this.repositoryItemComboBox1;
            this.colSIGN_YN.FieldName = "SIGN_YN";
            this.colSIGN_YN.Name = "colSIGN_YN";
            this.colSIGN_YN.Visible = true;
            this.colSIGN_YN.VisibleIndex = 10;
            this.colSIGN_YN.Width = 58;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colVALID_YN
            // 
            this.colVALID_YN.Caption = "사용여부";
            this.colVALID_YN.ColumnEdit = this.repositoryItemComboBox2;
            this.colVALID_YN.FieldName = "VALID_YN";
            this.colVALID_YN.Name = "colVALID_YN";
            this.colVALID_YN.Visible = true;
            this.colVALID_YN.VisibleIndex = 11;
            this.colVALID_YN.Width = 57;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colPWD_INIT
            // 
            this.colPWD_INIT.Caption = "PWD_INIT";
            this.colPWD_INIT.FieldName = "PWD_INIT";
            this.colPWD_INIT.Name = "colPWD_INIT";
            this.colPWD_INIT.OptionsColumn.AllowEdit = false;
            this.colPWD_INIT.Visible = true;
            this.colPWD_INIT.VisibleIndex = 12;
            this.colPWD_INIT.Width = 78;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(357, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "사용여부";
            // 
            // _CON_USER_NM
            // 
            this._CON_USER_NM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._CON_USER_NM.Location = new System.Drawing.Point(599, 12);
            this._CON_USER_NM.Name = "_CON_USER_NM";
            this._CON_USER_NM.Size = new System.Drawing.Size(310, 20);
            this._CON_USER_NM.TabIndex = 3;
            this._CON_USER_NM.KeyUp += new System.Windows.Forms.KeyEventHandler(this._CON_USER_NM_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(190, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 14);
            this.label12.TabIndex = 19;
            this.label12.Text = "승인여부";
            // 
            // _BTN_NO
            // 
            this._BTN_NO.Location = new System.Drawing.Point(107, 9);
            this._BTN_NO.Name = "_BTN_NO";
            this._BTN_NO.Size = new System.Drawing.Size(68, 26);
            this._BTN_NO.TabIndex = 14;
            this._BTN_NO.Text = "저  장";
            this._BTN_NO.Click += new System.EventHandler(this._BTN_SAVE_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(1106, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 14);
            this.label1.TabIndex = 22;
            this.label1.Text = "암호 초기화 [ 0000 ]";
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.Location = new System.Drawing.Point(77, 9);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(25, 26);
            this.BTN_DELETE.TabIndex = 23;
            this.BTN_DELETE.Text = "-";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(541, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 24;
            this.label2.Text = "찾 기";
            // 
            // _CON_VALID
            // 
            this._CON_VALID.Location = new System.Drawing.Point(424, 12);
            this._CON_VALID.Name = "_CON_VALID";
            this._CON_VALID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._CON_VALID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("S_NM", "사용여부")});
            this._CON_VALID.Properties.DisplayMember = "S_NM";
            this._CON_VALID.Properties.NullText = "";
            this._CON_VALID.Properties.PopupSizeable = false;
            this._CON_VALID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._CON_VALID.Properties.ValueMember = "S_CD";
            this._CON_VALID.Size = new System.Drawing.Size(106, 20);
            this._CON_VALID.TabIndex = 2;
            // 
            // _CON_SIGN
            // 
            this._CON_SIGN.Location = new System.Drawing.Point(245, 12);
            this._CON_SIGN.Name = "_CON_SIGN";
            this._CON_SIGN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._CON_SIGN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("S_NM", "승인여부")});
            this._CON_SIGN.Properties.DisplayMember = "S_NM";
            this._CON_SIGN.Properties.NullText = "";
            this._CON_SIGN.Properties.PopupSizeable = false;
            this._CON_SIGN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._CON_SIGN.Properties.ValueMember = "S_CD";
            this._CON_SIGN.Size = new System.Drawing.Size(97, 20);
            this._CON_SIGN.TabIndex = 1;
            // 
            // COM_USER_MGM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BTN_DELETE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._BTN_NO);
            this.Controls.Add(this._MAIN_GRID);
            this.Controls.Add(this._BTN_SEL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._CON_USER_NM);
            this.Controls.Add(this.label12);
            this.Controls.Add(this._CON_VALID);
            this.Controls.Add(this._CON_SIGN);
            this.Name = "COM_USER_MGM";
            this.Size = new System.Drawing.Size(1228, 532);
            this.Load += new System.EventHandler(this.COM_USER_MGM_Load);
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_USER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_VALID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_SIGN.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
