/*
 * A DevExpress user control for viewing and editing configuration code values. On load it points
 * the SOAP client at the user's service URL and restores the saved grid layout. It then fills the
 * group combo from the code group table and loads the selected group's rows into the grid. Editing
 * a grid cell marks that row's MODE as "Edit". The save button sends one batch of UPDATE
 * statements for the marked rows through the same client and reloads on success. Picking a group
 * or pressing the select button also reloads.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_COM
{
    public partial class COM_CONFIG : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in COM_CONFIG_Load, and every query goes through it, so the data methods only
        /// work after Load has run.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        GridLayoutManager layoutManager;

        /// <summary>
        /// Grid data source, replaced by each refresh; its MODE column is the per-row change flag
        /// that DATA_SAVE reads.
        /// </summary>
        public DataTable dtWorkSetSub;

        public TB_COM_USER userInfo = null;

        public COM_CONFIG(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void COM_CONFIG_Load(object sender, EventArgs e)
        {

            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The client's configured address is replaced by the per-user SOAP URL before any call
            // is made.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // 그리드 설정(1)
            layoutManager = new GridLayoutManager(_SUB_GRID_VIEW, this.GetType().Name ?? string.Empty);

            //DataTable
            dtWorkSetSub = new DataTable();

            // 저장된 사용자 Layout 불러오기(2)
            layoutManager.LoadLayout();

            // Runs last because it calls DATA_REFLASH, which needs both the proxy and dtWorkSetSub
            // to exist.
            COMBO_DATA_INIT();
        }

        private void GRID_SAVE()
        {
            // 저장된 사용자 Layout 저장(3)
            layoutManager.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            // 저장된 사용자 Layout 초기화(4)
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// SQL 문자열 리터럴용 값 (작은따옴표 이스케이프)
        /// </summary>
        private static string SqlText(object value)
        {
            // Single quotes are doubled so the value can sit inside N'...', e.g. O'Neil becomes
            // O''Neil.
            string text = ConvertX.ToString(value);
            // A null result from ConvertX.ToString becomes an empty string, so an empty literal is
            // written.
            return text == null ? string.Empty : text.Replace("'", "''");
        }

        /// <summary>
        /// 데이터 콤보 초기화
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            DataTable dt = new DataTable();

            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("SELECT A.G_CD ");                                // 그룹코드
            sb.AppendFormat(", A.G_NM ");                                     // 그룹명
            sb.AppendFormat(" FROM {0}..TB_IMCS_CODE_GROUP A  (NOLOCK) ", userInfo.INFDB_NAME);
            sb.AppendFormat(" WHERE A.GROUP_TYPE = N'Config' ");
            sb.AppendFormat(" AND   A.VALID_YN = 'Y' ");
            sb.AppendFormat(" ORDER BY A.G_CD ");

            dt = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sb.ToString());

            _CON_AUTH_GRP.Properties.DataSource = dt;
            // With more than one group the second row is selected, otherwise index 0.
            _CON_AUTH_GRP.ItemIndex = dt.Rows.Count > 1 ? 1 : 0;

            DATA_REFLASH();
        }

        /// <summary>
        /// 데이터 리플레쉬
        /// </summary>
        private void DATA_REFLASH()
        {
            // Empties the old bound table before it is replaced by the query result below.
            dtWorkSetSub.Clear();

            StringBuilder sb = new StringBuilder();

            // Every loaded row starts with an empty MODE, meaning unchanged.
            sb.AppendFormat("SELECT '' AS MODE ");
            sb.AppendFormat(" , A.S_CD ");

            // Each language selects a different name column, all aliased to S_NM so the grid
            // column stays the same; any code other than KR, EN or VT falls to S_NM_CN.
            switch (userInfo.USER_LANGUAGE)
            {
                case "KR":
                    sb.AppendFormat(" , A.S_NM    AS S_NM ");

                    break;
                case "EN":
                    sb.AppendFormat(" , A.S_NM_EN AS S_NM ");

                    break;
                case "VT":
                    sb.AppendFormat(" , A.S_NM_VT AS S_NM ");

                    break;
                default:                                                        // 중문
                    sb.AppendFormat("   , A.S_NM_CN AS S_NM ");

                    break;
            }

            // G_CD is loaded together with S_CD because DATA_SAVE uses the pair to find the row to
            // update.
            sb.AppendFormat(" , A.VAR_VALUE ");
            sb.AppendFormat(" , A.VAR_VALUE2 ");
            sb.AppendFormat(" , ISNULL(A.INT_VALUE,0) AS INT_VALUE ");
            sb.AppendFormat(" , A.UNIT_DC ");
            sb.AppendFormat(" , A.G_CD ");
            sb.AppendFormat(" , A.DISP_SEQ ");
            sb.AppendFormat(" FROM  {0}..TB_IMCS_CODE A (NOLOCK) ", userInfo.INFDB_NAME);
            sb.AppendFormat(" WHERE ");
            // The selected group code has its quotes doubled, as SqlText does.
            sb.AppendFormat(" A.G_CD = N'{0}' ", _CON_AUTH_GRP.EditValue.ToString().Replace("'", "''"));
            sb.AppendFormat(" ORDER BY ");
            sb.AppendFormat("  A.DISP_SEQ , A.S_CD ");

            dtWorkSetSub = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sb.ToString());

            _SUB_GRID.DataSource = dtWorkSetSub;

            sb.Clear();
            sb = null;
        }

        private void DATA_SAVE()
        {
            // Deferred query: it is evaluated once by Any and again by the foreach below.
            var entryChanged = dtWorkSetSub.AsEnumerable()
                                           .Where(r => r.Field<string>("MODE") == "Edit");

            if (!entryChanged.Any())
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            StringBuilder sb = new StringBuilder();

            // All updates go into one text, each ending in a semicolon, and are sent in a single
            // DBQueryExcute call.
            foreach (DataRow dr in entryChanged)
            {
                switch (dr["MODE"].ToString())
                {
                    case "Edit":
                        sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_CODE ");
                        sb.AppendLine(" SET VAR_VALUE = N'" + SqlText(dr["VAR_VALUE"]) + "' ");
                        sb.AppendLine(" , VAR_VALUE2 = N'" + SqlText(dr["VAR_VALUE2"]) + "' ");
                        // INT_VALUE is written as a number without quotes; ConvertX.ToInt32 turns
                        // the cell into an integer first.
                        sb.AppendLine(" , INT_VALUE = " + ConvertX.ToInt32(dr["INT_VALUE"]) + " ");
                        sb.AppendLine(" , UNIT_DC = N'" + SqlText(dr["UNIT_DC"]) + "' ");
                        sb.AppendLine(" , UPDT_RESNO = N'" + SqlText(userInfo.RESNO) + "'");
                        sb.AppendLine(" , UPDT_DT  = GETDATE() ");
                        // Rows are found by group code plus code; the user's RESNO and the server
                        // time are recorded as the updater.
                        sb.AppendLine(" WHERE G_CD = N'" + SqlText(dr["G_CD"]) + "' AND S_CD = N'" + SqlText(dr["S_CD"]) + "' ; ");

                        break;
                }
            }

            try
            {
                RTNSQL returnValue = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());

                // Only an RTN_CODE above zero counts as success; zero or below shows the returned
                // message and detail.
                if (returnValue.RTN_CODE > 0)
                {
                    XtraMessageBox.Show("저장이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloading sets every MODE back to empty, so saved rows are not sent again.
                    DATA_REFLASH();
                }
                else
                {
                    XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + returnValue.RTN_MESSAGE + "\n" + returnValue.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void _BTN_SUB_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        private void _CON_AUTH_GRP_SelectionChanged(object sender, PopupSelectionChangedEventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void _SUB_GRID_VIEW_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative handles are not data rows, such as group or new-item rows, so they are
            // skipped.
            if (e.RowHandle < 0) return;

            GridView view = sender as GridView;
            if (view == null) return;

            string columnName = e.Column.FieldName;

            // Changes to MODE itself are ignored, so only data columns mark a row.
            if (columnName == "MODE") return;

            DataRow row = view.GetDataRow(e.RowHandle);
            if (row == null) return;

            // MODE가 빈 값이거나 Delete인 상태에서 편집 시 자동 Edit 처리
            string currentMode = row["MODE"].ToString();
            // Rows with an empty MODE or "Delete" become "Edit"; any other existing mode is left
            // unchanged.
            if (currentMode == "" || currentMode == "Delete")
            {
                row["MODE"] = "Edit";
            }
        }
    }
}
