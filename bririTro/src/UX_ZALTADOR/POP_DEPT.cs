/*
 * A department-code picker dialog. On load it points the SOAP proxy at the user's service URL and
 * runs DATA_REFLASH, which queries AS_BASE_DEPT through DBDirectDataTableQuery and binds the
 * result to the grid. Enter in the search box re-runs the query. OK, double-click or Enter in the
 * grid calls DATA_SEND. DATA_SEND writes either the checked rows or the focused row into the
 * shared paramRtn object, then closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace bririTro.UX_ZALTADOR
{
	public class POP_DEPT : XtraForm
	{
		/// <summary>
		/// The caller's paramRtn object receives the results and is read after the dialog closes.
		/// isCheck is only stored here and is applied to the grid's MultiSelect at Load.
		/// </summary>
		public POP_DEPT(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo, UX_POP.PARAM_POP_COMMON paramParam, bool isCheck = false)
		{
			this.InitializeComponent();
			this.paramRtn = paramParam;
			this.userInfo = paramUserInfo;
			this.isMulti = isCheck;
		}

		private void POP_DEPT_Load(object sender, EventArgs e)
		{
			// The endpoint must be set before DATA_REFLASH runs below, because that method calls
			// the proxy straight away.
			this.proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
			this.proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(this.userInfo.SERVICE_URL_SOAP);
			// An empty table is created first so that the Clear call at the start of DATA_REFLASH
			// has an object on the first run.
			this.dtPOP = new DataTable();
			this.masterView.OptionsSelection.MultiSelect = this.isMulti;
			this.DATA_REFLASH();
		}

		private void DATA_REFLASH()
		{
			this.dtPOP.Clear();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("SELECT 0 AS CHK");
			stringBuilder.AppendLine(", DEPT_NM");
			stringBuilder.AppendLine(", DEPT_CD");
			stringBuilder.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT ");
			// Single quotes in the search text are doubled so the text stays inside the SQL
			// literal. An empty search becomes LIKE '%%', which matches every row, including null
			// columns mapped to '' by ISNULL.
			stringBuilder.AppendLine("WHERE  ( ISNULL(DEPT_CD,'') LIKE '%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' OR ISNULL(DEPT_NM,'') LIKE '%" + this.TXT_SEARCH.Text.Replace("'", "''") + "%' )   ");
			stringBuilder.AppendLine("AND DEPT_CD != '0000' ");
			stringBuilder.AppendLine("ORDER BY DEPT_CD ");
			this.dtPOP = this.proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), stringBuilder.ToString());
			this.GRID_POP.DataSource = this.dtPOP;
		}

		private void DATA_SEND()
		{
			// Checked rows (CHK bound to the checkbox selector) take precedence over the focused
			// row.
			if (this.dtPOP.AsEnumerable().Where((DataRow w) => w.Field<int>("CHK") == 1).Count<DataRow>() > 0)
			{
				int num = 0;
				StringBuilder stringBuilder = new StringBuilder();
				foreach (DataRow dataRow in from s in this.dtPOP.AsEnumerable()
					where s.Field<int>("CHK") == 1
					select s)
				{
					if (num != 0)
					{
						stringBuilder.Append(",");
					}
					// num only suppresses the leading comma. For example, checked codes 0100 and
					// 0200 yield '0100','0200'.
					stringBuilder.Append(string.Format("'{0}'", dataRow["DEPT_CD"]));
					num++;
				}
				// The Count check above ensures at least one row, which CopyToDataTable requires.
				this.paramRtn.RTN_DATATABLE = (from s in this.dtPOP.AsEnumerable()
					where s.Field<int>("CHK") == 1
					select s).CopyToDataTable<DataRow>();
				this.paramRtn.RTN_MULTI_STRING = stringBuilder.ToString();
				base.DialogResult = DialogResult.OK;
				base.Close();
				return;
			}
			// With nothing checked and no focused data row, the dialog closes as Cancel.
			int focusedRowHandle = this.masterView.FocusedRowHandle;
			if (focusedRowHandle < 0)
			{
				base.DialogResult = DialogResult.Cancel;
				base.Close();
				return;
			}
			this.paramRtn.RTN_CD = this.masterView.GetRowCellValue(focusedRowHandle, "DEPT_CD").ToString();
			this.paramRtn.RTN_NM = this.masterView.GetRowCellValue(focusedRowHandle, "DEPT_NM").ToString();
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void BTN_CANCEL_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void BTN_OK_Click(object sender, EventArgs e)
		{
			this.DATA_SEND();
		}

		private void GRID_POP_DoubleClick(object sender, EventArgs e)
		{
			int focusedRowHandle = this.masterView.FocusedRowHandle;
			if (focusedRowHandle < 0)
			{
				return;
			}
			if (this.isMulti)
			{
				// Marking the focused row checked makes DATA_SEND take the multi path, returning
				// this row together with any rows already checked.
				this.masterView.SetRowCellValue(focusedRowHandle, "CHK", 1);
			}
			this.DATA_SEND();
		}

		private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
			this.DATA_REFLASH();
			e.Handled = true;
		}

		private void GRID_POP_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter in the grid reuses the double-click path.
				this.GRID_POP_DoubleClick(this.GRID_POP, new EventArgs());
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.BTN_CANCEL = new SimpleButton();
			this.BTN_OK = new SimpleButton();
			this.GRID_POP = new GridControl();
			this.masterView = new GridView();
			this.DEPT_CD = new GridColumn();
			this.DEPT_NM = new GridColumn();
			this.TXT_SEARCH = new TextEdit();
			((ISupportInitialize)this.GRID_POP).BeginInit();
			((ISupportInitialize)this.masterView).BeginInit();
			((ISupportInitialize)this.TXT_SEARCH.Properties).BeginInit();
			base.SuspendLayout();
			this.BTN_CANCEL.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.BTN_CANCEL.Location = new Point(179, 6);
			this.BTN_CANCEL.Name = "BTN_CANCEL";
			this.BTN_CANCEL.Size = new Size(67, 26);
			this.BTN_CANCEL.TabIndex = 2;
			this.BTN_CANCEL.Text = "취소";
			this.BTN_CANCEL.Click += this.BTN_CANCEL_Click;
			this.BTN_OK.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.BTN_OK.Location = new Point(250, 6);
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.Size = new Size(76, 26);
			this.BTN_OK.TabIndex = 1;
			this.BTN_OK.Text = "확인";
			this.BTN_OK.Click += this.BTN_OK_Click;
			this.GRID_POP.Anchor = (((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) | AnchorStyles.Top);
			this.GRID_POP.Location = new Point(2, 38);
			this.GRID_POP.MainView = this.masterView;
			this.GRID_POP.Name = "GRID_POP";
			this.GRID_POP.Size = new Size(324, 450);
			this.GRID_POP.TabIndex = 3;
			this.GRID_POP.ViewCollection.AddRange(new BaseView[] { this.masterView });
			this.masterView.Columns.AddRange(new GridColumn[] { this.DEPT_CD, this.DEPT_NM });
			this.masterView.GridControl = this.GRID_POP;
			this.masterView.Name = "masterView";
			this.masterView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.masterView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.masterView.OptionsBehavior.Editable = false;
			this.masterView.OptionsMenu.ShowAutoFilterRowItem = false;
			this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
			this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
			this.masterView.OptionsSelection.MultiSelect = true;
			this.masterView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
			this.masterView.OptionsView.EnableAppearanceOddRow = true;
			this.masterView.OptionsView.ShowAutoFilterRow = true;
			this.masterView.OptionsView.ShowGroupPanel = false;
			this.masterView.KeyDown += this.GRID_POP_KeyDown;
			this.masterView.DoubleClick += this.GRID_POP_DoubleClick;
			this.DEPT_CD.AppearanceHeader.Options.UseTextOptions = true;
			this.DEPT_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DEPT_CD.Caption = "부서";
			this.DEPT_CD.FieldName = "DEPT_CD";
			this.DEPT_CD.Name = "DEPT_CD";
			this.DEPT_CD.OptionsColumn.AllowEdit = false;
			this.DEPT_CD.Visible = true;
			this.DEPT_CD.VisibleIndex = 1;
			this.DEPT_CD.Width = 66;
			this.DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
			this.DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DEPT_NM.Caption = "부서명";
			this.DEPT_NM.FieldName = "DEPT_NM";
			this.DEPT_NM.Name = "DEPT_NM";
			this.DEPT_NM.OptionsColumn.AllowEdit = false;
			this.DEPT_NM.Visible = true;
			this.DEPT_NM.VisibleIndex = 2;
			this.DEPT_NM.Width = 164;
			this.TXT_SEARCH.Location = new Point(2, 10);
			this.TXT_SEARCH.Name = "TXT_SEARCH";
			this.TXT_SEARCH.Size = new Size(171, 20);
			this.TXT_SEARCH.TabIndex = 61;
			this.TXT_SEARCH.KeyUp += this.TXT_SEARCH_KeyUp;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(332, 492);
			base.Controls.Add(this.TXT_SEARCH);
			base.Controls.Add(this.GRID_POP);
			base.Controls.Add(this.BTN_OK);
			base.Controls.Add(this.BTN_CANCEL);
			base.Name = "POP_DEPT";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "부서 코드";
			base.Load += this.POP_DEPT_Load;
			((ISupportInitialize)this.GRID_POP).EndInit();
			((ISupportInitialize)this.masterView).EndInit();
			((ISupportInitialize)this.TXT_SEARCH.Properties).EndInit();
			base.ResumeLayout(false);
		}

		public UX_POP.PARAM_POP_COMMON paramRtn;

		public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

		public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;

		public bool isMulti;

		private DataTable dtPOP;

		private IContainer components = null;

		private SimpleButton BTN_CANCEL;

		private SimpleButton BTN_OK;

		private GridControl GRID_POP;

		private GridView masterView;

		private GridColumn DEPT_CD;

		private GridColumn DEPT_NM;

		private TextEdit TXT_SEARCH;
	}
}
