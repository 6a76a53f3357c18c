/*
 * Shows the reminder history for one receipt row and appends a new reminder to it. The constructor
 * keeps the user info, the return parameter object and the receipt row; Load points the SOAP
 * client at the user's service URL and calls DATA_REFLASH, which selects every message for the
 * row's RCP_NB, ordered by insert time, and binds them to the grid. Saving numbers the new message
 * from the loaded row count and sends one batch that inserts it and then resyncs REMINDER_CNT on
 * receipts. On success the form closes with DialogResult.OK, so the caller can tell a saved
 * reminder from a cancel.
 */
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// POP_URGENT.cs
    /// Winform UI
    /// </summary>
    public partial class POP_URGENT : XtraForm
    {
        /// <summary>
        /// 화면 리턴 파라메타
        /// </summary>
        public PARAM_POP_COMMON paramRtn;

        /// <summary>
        /// 서비스 연결
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// 로그인한 사용자 정보
        /// </summary>
        public TB_COM_USER userInfo;

        /// <summary>
        /// History rows for the current receipt; its row count sets the next URGENT_SQ, so it must
        /// be loaded before DATA_SAVE runs.
        /// </summary>
        private DataTable dtPOP;

        /// <summary>
        /// Receipt row passed in by the caller; it must carry an RCP_NB column, which both the
        /// query and the insert read.
        /// </summary>
        private DataRow drRCP;

        /// <summary>
        /// POP_URGENT
        /// </summary>
        /// <param name="paramUserInfo"></param>
        /// <param name="paramParam"></param>
        public POP_URGENT(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam, DataRow pDrRCP)
        {
            InitializeComponent();

            //파라메타 클래스
            this.paramRtn = paramParam;

            //화면에 전달 파라메타
            this.userInfo = paramUserInfo;

            this.drRCP = pDrRCP;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void POP_URGENT_Load(object sender, EventArgs e)
        {
            //초기화
            this.proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint has to be set here, before DATA_REFLASH makes the first service call.
            this.proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(this.userInfo.SERVICE_URL_SOAP);

            // Starting with an empty table means the Clear calls in DATA_REFLASH never run on
            // null.
            this.dtPOP = new DataTable();

            //그리드 내용 출력
            this.DATA_REFLASH();
        }

        /// <summary>
        /// 그리드 내용 출력
        /// </summary>
        private void DATA_REFLASH()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT  M.IDID ");
            sb.AppendLine(",  M.RCP_NB ");
            sb.AppendLine(",  M.URGENT_SQ ");
            sb.AppendLine(",  M.URGENT_DC ");
            sb.AppendLine(",  M.INSRT_RESNO ");
            sb.AppendLine(",  U.USER_NM AS INSRT_USER_NM ");
            sb.AppendLine(",  M.INSRT_DT ");
            sb.AppendLine("FROM iMCSINFDB.dbo.AS_URGENT_MESSAGE M (NOLOCK) ");
            sb.AppendLine("INNER JOIN iMCSINFDB.dbo.TB_DORLALIN_USER U (NOLOCK) ON M.INSRT_RESNO = U.RESNO ");
            // Single quotes in RCP_NB are doubled so the value stays inside its literal, e.g. A'1
            // becomes A''1.
            sb.AppendLine(string.Format("WHERE M.RCP_NB = '{0}' ", Convert.ToString(this.drRCP["RCP_NB"]).Replace("'", "''")));
            sb.AppendLine("ORDER BY  M.INSRT_DT ");

            RTNSQL rtnData = new RTNSQL();
            rtnData = this.proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            // A positive RTN_CODE counts as success and the returned table replaces dtPOP;
            // otherwise the old rows are cleared and the grid shows nothing.
            if (rtnData.RTN_CODE > 0)
            {
                this.dtPOP.Clear();
                this.dtPOP = rtnData.RTN_DATATABLE;
            }
            else
            {
                this.dtPOP.Clear();
            }

            this.GRID_POP.DataSource = this.dtPOP;

            sb.Clear();
            sb = null;
        }

        /// <summary>
        /// 데이타 저장을 한다.
        /// </summary>
        private void DATA_SAVE()
        {
            int newNumber = 1;
            if (this.dtPOP == null || this.dtPOP.Rows.Count < 1)
            {
                newNumber = 1;
            }
            else
            {
                // Counts rows rather than reading the highest sequence, e.g. three loaded messages
                // give URGENT_SQ 4.
                newNumber = this.dtPOP.Rows.Count + 1;
            }

            //접수관련 히스토리
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO " + this.userInfo.INFDB_NAME + "..AS_URGENT_MESSAGE ");
            sb.AppendLine("( RCP_NB ");
            sb.AppendLine(", URGENT_SQ ");
            sb.AppendLine(", URGENT_DC ");
            sb.AppendLine(", INSRT_RESNO ");
            sb.AppendLine(", INSRT_DT ");
            sb.AppendLine(") VALUES  ");
            sb.AppendLine(string.Format("( '{0}' ", Convert.ToString(this.drRCP["RCP_NB"]).Replace("'", "''")));                   //RCP_NB
            sb.AppendLine(string.Format(", {0} ", newNumber));                  //URGENT_SQ
            sb.AppendLine(", '" + FUNC_STRING.replace(TX_DETAIL_DC.Text) + "' ");                  //URGENT_DC
            // A null RESNO is written as an empty string.
            sb.AppendLine(", '" + (this.userInfo.RESNO ?? "").Replace("'", "''") + "' ");                  //INSRT_RESNO
            sb.AppendLine(", GETDATE() ");                  //INSRT_DT
            sb.AppendLine(") ;");

            // Recounts messages per RCP_NB over the whole message table and writes the count into
            // AS_RCP only where it differs, so the receipt just saved gets its new total.
            sb.AppendLine("UPDATE A ");
            sb.AppendLine("SET A.REMINDER_CNT = G.CNT ");
            sb.AppendLine("FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_RCP A  ");
            sb.AppendLine(" INNER JOIN ( ");
            sb.AppendLine("   SELECT RCP_NB, COUNT(*) AS CNT    ");
            sb.AppendLine("   FROM " + this.userInfo.INFDB_NAME + ".dbo.AS_URGENT_MESSAGE (NOLOCK) ");
            sb.AppendLine("   GROUP BY RCP_NB ");
            sb.AppendLine("             ) G ON A.RCP_NB = G.RCP_NB ");
            // Only receipts whose RCP_DT is on or after the date three months before now, written
            // as yyyyMMdd text, are updated.
            sb.AppendLine(string.Format("WHERE A.REMINDER_CNT != G.CNT AND A.RCP_DT >= '{0:yyyyMMdd}' ", System.DateTime.Now.AddMonths(-3)));
            sb.AppendLine("; ");

            RTNSQL rtnData = new RTNSQL();
            // Both statements go to the service in one call, so the insert and the count update
            // share one result code.
            rtnData = this.proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtnData.RTN_CODE > 0)
            {
                //저장 OK
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the form stays open with the entered text, so the user can retry.
                MessageBox.Show(rtnData.RTN_MESSAGE + ":" + rtnData.RTN_DETAIL);
            }

            sb.Clear();
            sb = null;
        }

        /// <summary>
        /// 취소
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            // Cancel closes without writing anything, and the caller sees DialogResult.Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            //데이타 저장
            this.DATA_SAVE();
        }
    }
}
