/*
 * Shows a searchable grid of AS_BASE_APTBOM rows and returns the user's choice to the caller
 * through the shared PARAM_POP_COMMON object, with DialogResult saying whether anything was
 * chosen. The constructor only stores its arguments. Load builds the SOAP client and runs the
 * first query. DATA_REFLASH reruns the query from the search button or Enter. OK and double-click
 * go through DATA_SEND, which commits pending grid edits and then branches on the multi-select
 * flag: single mode fills RTN_CD and RTN_NM from the focused row, and multi mode fills
 * RTN_DATATABLE from the checked rows.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class POP_APTBOM : DevExpress.XtraEditors.XtraForm
    {
        public PARAM_POP_COMMON paramRtn;
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public TB_COM_USER userInfo;
        private DataTable dtPOP;
        /// <summary>
        /// Fixed at construction; Load turns it into the grid's selection mode, and DATA_SEND uses
        /// it to choose which result fields get filled.
        /// </summary>
        private readonly bool isMultiSelect;

        // 단일선택 팝업
        public POP_APTBOM(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam) : this(paramUserInfo, paramParam, false)
        {
        }

        // 다중선택 가능 팝업 (QUERY_DUMMY1 = 주소)
        public POP_APTBOM(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam, bool paramMultiSelect)
        {
            InitializeComponent();

            paramRtn = paramParam;
            userInfo = paramUserInfo;
            isMultiSelect = paramMultiSelect;
        }

        private void POP_APTBOM_Load(object sender, EventArgs e)
        {
            // The client is created here rather than in the constructor, so no query can run
            // before the form loads; the endpoint comes from the user's SOAP URL.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // Overrides the designer, which always sets checkbox multi-select; single mode falls
            // back to plain row selection.
            masterView.OptionsSelection.MultiSelect = isMultiSelect;
            masterView.OptionsSelection.MultiSelectMode = isMultiSelect
                ? DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect
                : DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;

            // Created before DATA_REFLASH so that its first Clear call has a table to work on.
            dtPOP = new DataTable();
            DATA_REFLASH();
        }

        private void DATA_REFLASH()
        {
            dtPOP.Clear();

            StringBuilder sbQuery = new StringBuilder();

            // CHK is cast to a bit so it arrives as a bool column; the grid's checkbox selector is
            // bound to the CHK field, and DATA_SEND_MULTI reads it with Field<bool>.
            sbQuery.AppendLine("SELECT CAST(0 AS BIT) AS CHK ");
            sbQuery.AppendLine(", '' AS MODE ");
            sbQuery.AppendLine(", A.IDID ");
            sbQuery.AppendLine(", A.ITEM_CD ");
            sbQuery.AppendLine(", A.ITEM_NM ");
            sbQuery.AppendLine(", A.ZIP_CD ");
            sbQuery.AppendLine(", A.ADD_DC ");
            sbQuery.AppendLine(", A.WARRANTY_DC");
            sbQuery.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_APTBOM A (NOLOCK) ");
            sbQuery.AppendLine("WHERE 1 = 1 ");

            // 주소 필터
            if (paramRtn.QUERY_DUMMY1 != null)
            {
                // Exact match on the caller's address, with single quotes doubled; when
                // QUERY_DUMMY1 is null, no address filter is added.
                sbQuery.AppendLine(" AND A.ADD_DC = N'" + paramRtn.QUERY_DUMMY1.Replace("'", "''") + "' ");
            }

            // 검색
            if (TXT_SEARCH.Text.Length > 0)
            {
                // Each of the five columns is matched as a substring, with single quotes removed
                // from the search text, so typing O'Neil searches for ONeil.
                sbQuery.AppendLine(" AND ( A.ITEM_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbQuery.AppendLine(" OR    A.ITEM_NM LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbQuery.AppendLine(" OR    A.ZIP_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbQuery.AppendLine(" OR    A.ADD_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbQuery.AppendLine(" OR    A.WARRANTY_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sbQuery.AppendLine(" ) ");
            }

            sbQuery.AppendLine("ORDER BY A.ITEM_CD ,A.ITEM_NM ,A.ADD_DC");

            // The service returns a new table that replaces dtPOP, so any checks made before a
            // refresh are lost.
            dtPOP = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sbQuery.ToString());
            GRID_POP.DataSource = dtPOP;
        }

        private void DATA_SEND()
        {
            // Commits a pending cell edit, including a checkbox toggle, so that CHK values are
            // current before they are read.
            masterView.CloseEditor();
            masterView.UpdateCurrentRow();

            if (isMultiSelect == true)
            {
                DATA_SEND_MULTI();
            }
            else
            {
                DATA_SEND_SINGLE();
            }
        }

        private void DATA_SEND_SINGLE()
        {
            int nfocusedHandle = masterView.FocusedRowHandle;
            // With no focused data row, for example after an empty result, the popup closes as
            // cancelled instead of returning blank values.
            if (masterView.IsDataRow(nfocusedHandle) == false)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // 호출측 호환: RTN_CD = ZIP_CD, RTN_NM = ADD_DC
            paramRtn.RTN_CD = ConvertX.ToString(masterView.GetRowCellValue(nfocusedHandle, "ZIP_CD"));
            paramRtn.RTN_NM = ConvertX.ToString(masterView.GetRowCellValue(nfocusedHandle, "ADD_DC"));
            paramRtn.RTN_DC = "";

            DialogResult = DialogResult.OK;
            Close();
        }

        private void DATA_SEND_MULTI()
        {
            // Checked rows are taken from the underlying table, so a checked row hidden by the
            // auto-filter row is still returned.
            List<DataRow> selected = dtPOP.AsEnumerable().Where(row => row.Field<bool>("CHK")).ToList();

            // When nothing is checked, only the focused row is returned, so a double-click acts as
            // a one-row selection.
            if (selected.Count == 0)
            {
                int nfocusedHandle = masterView.FocusedRowHandle;
                if (masterView.IsDataRow(nfocusedHandle) == true)
                {
                    selected.Add(masterView.GetDataRow(nfocusedHandle));
                }
            }

            // With nothing checked and nothing focused, the user is warned and the popup stays
            // open.
            if (selected.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("선택된 품목이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only IDID, ITEM_CD and ITEM_NM are returned, and IDID is converted to long for each
            // row.
            DataTable dtRtn = new DataTable();
            dtRtn.Columns.Add("IDID", typeof(long));
            dtRtn.Columns.Add("ITEM_CD", typeof(string));
            dtRtn.Columns.Add("ITEM_NM", typeof(string));

            foreach (DataRow row in selected)
            {
                dtRtn.Rows.Add(ConvertX.ToInt64(row["IDID"]),
                               ConvertX.ToString(row["ITEM_CD"]),
                               ConvertX.ToString(row["ITEM_NM"]));
            }

            paramRtn.RTN_DATATABLE = dtRtn;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTN_SEL_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            DATA_SEND();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            var me = e as DevExpress.Utils.DXMouseEventArgs;
            if (me == null) return;

            var info = masterView.CalcHitInfo(me.Location);
            if (!info.InRowCell || !masterView.IsDataRow(info.RowHandle)) return;

            // A double-click on the checkbox selector column only toggles checks and must not
            // submit.
            if (info.Column != null && info.Column.FieldName == "DX$CheckboxSelectorColumn") return;

            DATA_SEND();
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
            }
        }
    }
}
