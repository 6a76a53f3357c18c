/*
 * Popup form that composes and queues text messages about one service receipt, for the customer
 * and for staff of the receipt's charge department. On load it fills the receipt fields and reads
 * the receipt's photo rows. It then reads the numbered message templates, builds the customer text
 * from template 2 or 3 and the staff text from template 1 by placeholder replacement, and lists
 * the department's staff as checkable phone numbers. Sending reloads the photo rows; when some are
 * marked for messages it downloads them from Google Drive with a server-issued token and uploads
 * them to the REST service. It then writes one insert per recipient into the SMS send table as a
 * single batch through the SOAP proxy. The receipt's send history is read after the form is shown,
 * on the refresh button and after a successful send.
 */
using DevExpress.Charts.Native;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Helpers;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// Fields hold the receipt rows and the loaded tables that the load, send and double-click
    /// handlers share; no query runs until the Load event.
    /// </summary>
    public class POP_SMS : DevExpress.XtraEditors.XtraForm
    {
        public PARAM_POP_COMMON paramRtn;
        /// <summary>
        /// Created in Load; every read goes through DBQuerySelect and the send batch through
        /// DBQueryExcute, each call passing a fresh AES_IMCS.GetSECObject().
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public TB_COM_USER userInfo;

        /// <summary>
        /// Template rows (SQ, FG, SMS_FORMAT) bound to GRID_FORMAT; DATA_REFLASH picks templates
        /// from it by SQ value 1, 2 or 3.
        /// </summary>
        DataTable dtPOP;
        /// <summary>
        /// Photo rows of this receipt with PHOTO_FG '3'; any row at all adds the attachment line to
        /// the staff text, and rows whose REMARK_DC contains "MESSAGE" are downloaded, uploaded and
        /// listed in CONTENT_DATA.
        /// </summary>
        DataTable dtContent;
        /// <summary>
        /// Receipt row that supplies the receipt number, customer phones, the charge department and
        /// person, and nearly every placeholder value.
        /// </summary>
        DataRow drRCP;
        /// <summary>
        /// Read only for MODEL_NM.
        /// </summary>
        DataRow drRCPMore;

        /// <summary>
        /// Base address is SERVICE_URL_REST plus "api/", so the relative resources GET_TOKEN and
        /// MMS_CONTENT_SEND resolve under it.
        /// </summary>
        RestClient client;

        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.MemoEdit TX_SMS_FORMAT1;
        private DevExpress.XtraEditors.MemoEdit TX_SMS_FORMAT2;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.CheckEdit CHK_SMS_1;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE2;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE3;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit TX_RCP_DT;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SimpleButton BTN_REWRITE;
        private DevExpress.XtraGrid.GridControl GRID_RESULT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResult;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.CheckedListBoxControl CHKL_PERSON;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GRID_FORMAT;
        private DevExpress.XtraGrid.Views.Grid.GridView formatView;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn SQ;
        private DevExpress.XtraGrid.Columns.GridColumn FG;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATETIME;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn DESC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn MMS_MSG;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD_PHOTO;

        /// <summary>
        /// Shared by both label click handlers, so clicks on either label count toward the same
        /// total of ten.
        /// </summary>
        private int clickCount = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores its arguments; the rows must carry every column the load and send code
        /// index, or those lookups throw when the form loads.
        /// </summary>
        public POP_SMS(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam, DataRow pDrRCP, DataRow pDrRCPMore)
        {
            InitializeComponent();

            this.paramRtn = paramParam;
            userInfo = paramUserInfo;
            drRCP = pDrRCP;
            drRCPMore = pDrRCPMore;
        }

        private void POP_SMS_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The configured endpoint is replaced by the user's SOAP URL, so every proxy call goes
            // to the address held in the user info.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtPOP = new DataTable();
            dtContent = new DataTable();

            client = new RestClient(userInfo.SERVICE_URL_REST + "api/");

            // Order matters: DATA_INIIALIZE sets TX_RCP_NB, which DATA_CONTENT_REFLASH filters on,
            // and dtContent must be loaded before DATA_REFLASH decides whether to add the
            // attachment line.
            DATA_INIIALIZE();
            DATA_CONTENT_REFLASH();
            DATA_REFLASH();
        }

        private async void POP_SMS_Shown(object sender, EventArgs e)
        {
            // History is loaded only after the form is visible, with a loading panel; finally
            // hides the panel even when the query throws.
            gridViewResult.ShowLoadingPanel();
            try
            {
                await DATA_SEND_HISTORY_REFLASH();
            }
            finally
            {
                gridViewResult.HideLoadingPanel();
            }
        }

        private void DATA_INIIALIZE()
        {
            // This text box is read later as the key for the photo query and the download folder
            // name, so it must be set before those run.
            TX_RCP_NB.Text = string.Format("{0}", drRCP["RCP_NB"]);
            // RCP_DTD gets the yyyy-MM-dd format only when the value is a DateTime; a string value
            // is shown as it is, followed by RCP_HHMM.
            TX_RCP_DT.Text = string.Format("{0:yyyy-MM-dd} {1}", drRCP["RCP_DTD"], drRCP["RCP_HHMM"]);
        }

        /// <summary>
        /// Loads the templates and fills both message boxes and the staff list; the customer box
        /// uses only MODEL_NM, while the staff box gets the full placeholder set plus optional
        /// urgent and attachment lines.
        /// </summary>
        private void DATA_REFLASH()
        {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT  M.IDID ");
            SQL.AppendLine(",  M.SQ ");
            SQL.AppendLine(",  M.FG ");
            SQL.AppendLine(",  M.SMS_FORMAT ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_SMS_FORMAT M (NOLOCK) ");
            SQL.AppendLine("ORDER BY  M.SQ ");

            RTNSQL rtnSQL = new RTNSQL();
            // RTN_CODE above zero counts as success here; otherwise the empty else leaves the
            // format grid, both boxes and the staff list empty with no message.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtPOP = rtnSQL.RTN_DATATABLE;
                GRID_FORMAT.DataSource = dtPOP;
                // A YUMUSANG_CD of exactly "무상" selects template SQ 2 for the customer text; every
                // other value, including empty, selects SQ 3.
                if (ConvertX.ToString(drRCP["YUMUSANG_CD"]) == "무상")
                {
                    // 2번 로드
                    DataRow drRow = dtPOP.AsEnumerable().Where(w => ConvertX.ToDecimal(w["SQ"]) == 2).Select(s => s).FirstOrDefault();
                    // 2번이 없을 경우 처리
                    if (drRow == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("2번 SMS 양식 설정이 없습니다. 관리자에게 문의하세요.", "설정 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // This return also skips the staff text and GET_PERSON, so the staff list
                        // stays empty until a template is double-clicked and names are never
                        // loaded.
                        return; // 데이터벨 생성 중단
                    }
                    TX_SMS_FORMAT1.Text = ConvertX.ToString(drRow["SMS_FORMAT"]);
                    // Only the first customer phone is prefilled; TX_CUST_PHONE2 and
                    // TX_CUST_PHONE3 start empty for manual entry.
                    TX_CUST_PHONE.Text = ConvertX.ToString(drRCP["CUST_PHONE1"]);
                }
                else
                {
                    // 3번 로드
                    DataRow drRow = dtPOP.AsEnumerable().Where(w => ConvertX.ToDecimal(w["SQ"]) == 3).Select(s => s).FirstOrDefault();
                    // 3번이 없을 경우 처리
                    if (drRow == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("3번 SMS 양식 설정이 없습니다. 관리자에게 문의하세요.", "설정 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return; // 데이터벨 생성 중단
                    }
                    TX_SMS_FORMAT1.Text = ConvertX.ToString(drRow["SMS_FORMAT"]);
                    TX_CUST_PHONE.Text = ConvertX.ToString(drRCP["CUST_PHONE1"]);
                }

                // The customer text gets this single replacement; other placeholders in templates
                // 2 or 3 stay as literal braces.
                TX_SMS_FORMAT1.Text = TX_SMS_FORMAT1.Text.Replace("{MODEL_NM}", ConvertX.ToString(drRCPMore["MODEL_NM"]));

                // 1번 로드
                DataRow dr1 = dtPOP.AsEnumerable().Where(w => ConvertX.ToDecimal(w["SQ"]) == 1).Select(s => s).FirstOrDefault();
                // 1번이 없을 경우 처리
                if (dr1 == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("1번 SMS 양식 설정이 없습니다. 관리자에게 문의하세요.", "설정 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return; // 데이터벨 생성 중단
                }
                string input = ConvertX.ToString(dr1["SMS_FORMAT"]);
                // "\r\n" is listed before "\n" so a CRLF break is consumed whole instead of
                // leaving a stray carriage return at a line end.
                List<string> lines = input.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).ToList();

                // Both edits use fixed positions: with template lines A, B, C, an urgent receipt
                // that has photos becomes A, [긴급출동요청], [첨부파일 포함], C. A one-line template gets
                // neither line.
                if (ConvertX.ToInt32(drRCP["URGENT_YN"]) == 1)
                {
                    // 2번째 줄이 존재하는지 체크하고 교체
                    if (lines.Count >= 2)
                        lines[1] = "[긴급출동요청]";
                }

                // Counts every PHOTO_FG '3' row, not only the "MESSAGE" rows that are actually
                // sent; the marker is set only here at load, so photos added later do not change
                // it.
                if (dtContent != null && dtContent.Rows.Count > 0)
                {
                    if (lines.Count >= 2)
                        lines.Insert(2, "[첨부파일 포함]");
                }

                // Rejoined with Environment.NewLine, which the "\r\n" matches in the operator-line
                // removal below depend on.
                TX_SMS_FORMAT2.Text = string.Join(Environment.NewLine, lines);
                // Runs between building and filling the staff text; it appends to CHKL_PERSON
                // without clearing it, so it relies on being called once per form.
                GET_PERSON();
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_DT}", ConvertToDateText(ConvertX.ToString(drRCP["RCP_DT"])));
                // A string argument ignores the {0:...} date format because string is not
                // IFormattable, so this placeholder receives the same text as {RCP_DT}.
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_DT_TEMP}", string.Format("{0:yyyy년 MM월 dd일 접수건}", ConvertToDateText(ConvertX.ToString(drRCP["RCP_DT"]))));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{MODEL_NM}", ConvertX.ToString(drRCPMore["MODEL_NM"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{CUST_NM}", ConvertX.ToString(drRCP["CUST_NM"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{ADDRESS_DC}", ConvertX.ToString(drRCP["ADDRESS_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{ADDRESS_DETAIL_DC}", ConvertX.ToString(drRCP["ADDRESS_DETAIL_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{PHONE_NO1}", ConvertX.ToString(drRCP["CUST_PHONE1"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{PHONE_NO2}", ConvertX.ToString(drRCP["CUST_PHONE2"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_DETAIL}", ConvertX.ToString(drRCP["DETAIL_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_REMARK_DC}", ConvertX.ToString(drRCP["REMARK_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{PUR_DT}", ConvertX.ToString(drRCP["PUR_DT_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{YUMUSANG_DC}", ConvertX.ToString(drRCP["YUMUSANG_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_NB}", ConvertX.ToString(drRCP["RCP_NB"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TYPE_M_CD}", ConvertX.ToString(drRCP["TYPE_M_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TYPE_S_CD}", ConvertX.ToString(drRCP["TYPE_S_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{OPER_YUMUSANG}", ConvertX.ToString(drRCP["OPER_YUMUSANG"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{METHOD_L_CD}", ConvertX.ToString(drRCP["METHOD_L_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{METHOD_M_CD}", ConvertX.ToString(drRCP["METHOD_M_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{METHOD_S_CD}", ConvertX.ToString(drRCP["METHOD_S_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{CHARGE_DEPT_NM}", ConvertX.ToString(drRCP["CHARGE_DEPT_NM"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{CHARGE_RESNO_NM}", ConvertX.ToString(drRCP["CHARGE_RESNO_NM"]));

                // Treatment placeholders read the T_-prefixed receipt columns.
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TREAT_DTD}", ConvertX.ToString(drRCP["T_TREAT_DTD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TREAT_STATUS}", ConvertX.ToString(drRCP["T_TREAT_STATUS"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TREAT_DC}", ConvertX.ToString(drRCP["T_TREAT_DC"]));

                // 담당자용 양식 보정
                if (ConvertX.ToString(drRCP["METHOD_L_CD"]) != "EV충전기")
                {
                    TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text
                        .Replace("●운영사업자 : " + ConvertX.ToString(drRCP["TYPE_S_CD"]) + "\r\n", "")
                        .Replace("●운영사[유/무상] : " + ConvertX.ToString(drRCP["OPER_YUMUSANG"]) + "\r\n", "");
                }
            }
            else
            {

            }

            SQL.Clear();
            SQL = null;
        }

        /// <summary>
        /// code needs at least eight characters read as year(4), month(2), day(2); shorter input
        /// makes Substring throw ArgumentOutOfRangeException, which neither caller catches.
        /// </summary>
        public string ConvertToDateText(string code)
        {
            // 기본 "20251223" -> "2025년 12월 23일 접수건" 변환
            string year = code.Substring(0, 4);       // "2025"
            string month = code.Substring(4, 2);      // "12"
            string day = code.Substring(6, 2);        // "23"

            // 최종 텍스트 생성
            return $"{year}년 {month}월 {day}일 접수건";
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null object yields an empty string.
        /// </summary>
        private static string SQL_STR(object value)
        {
            // SQL 문자열 값의 작은따옴표 처리
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Lists active users of the receipt's charge department as checklist items whose value is
        /// TEL_HP and whose text is DEPT_NM_USER_NM.
        /// </summary>
        private void GET_PERSON()
        {
            // Stays an empty table when the query fails, so the loops below add nothing.
            DataTable dt = new DataTable();

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT A.USER_NM ");
            SQL.AppendLine(" , A.RESNO ");
            SQL.AppendLine(" , ISNULL(A.DEPT_CD,'')  AS DEPT_CD ");
            SQL.AppendLine(" , ISNULL(A.DEPT_NM,'')  AS DEPT_NM ");
            SQL.AppendLine(" , A.TEL_OFF ");
            SQL.AppendLine(" , A.TEL_HP ");
            SQL.AppendLine(" , D.SMS_ALL_YN ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + "..TB_DORLALIN_USER A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + "..AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
            // Department codes are compared after ISNULL, so a receipt with an empty
            // CHARGE_DEPT_CD lists users with no department.
            SQL.AppendLine(string.Format("WHERE ISNULL(A.DEPT_CD,'') = '{0}' ", SQL_STR(drRCP["CHARGE_DEPT_CD"])));
            SQL.AppendLine("AND A.VALID_YN = 'Y' ");
            // Sorting sends the charge person's RESNO first and the rest by RESNO, so the charge
            // person heads the list.
            SQL.AppendLine(string.Format("ORDER BY CASE WHEN A.RESNO = '{0}' THEN 0 ELSE 1 END, A.RESNO ", SQL_STR(drRCP["CHARGE_RESNO"])));
            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dt.Clear();
                dt = rtnSQL.RTN_DATATABLE;
            }

            bool isSmsAllYn = false;
            if (dt.Rows.Count > 0)
            {
                // SMS_ALL_YN comes from the department join and all rows share one DEPT_CD, so the
                // first row's flag holds for the whole list.
                isSmsAllYn = (dt.Rows[0]["SMS_ALL_YN"].ToString() == "1");
            }

            foreach (DataRow dr in dt.Rows)
            {
                // Each row is checked when the department flag is "1" or the row is the charge
                // person; e.g. with the flag "0" only the charge person starts checked.
                bool isTargetResno = (dr["RESNO"].ToString() == drRCP["CHARGE_RESNO"].ToString());

                // SMS_ALL_YN이 '1'이거나 담당자(RESNO)와 일치하면 체크
                CheckState state = (isSmsAllYn || isTargetResno) ? CheckState.Checked : CheckState.Unchecked;                             

                CHKL_PERSON.Items.Add(
                    new DevExpress.XtraEditors.Controls.CheckedListBoxItem(dr["TEL_HP"].ToString(), string.Format("{0}_{1}", dr["DEPT_NM"], dr["USER_NM"]), state)
                );
            }
        }

        /// <summary>
        /// Loads the message history for this receipt, matching RESERVED1 against the receipt
        /// number that DATA_SAVE writes into RESERVED1.
        /// </summary>
        private async Task DATA_SEND_HISTORY_REFLASH()
        {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT [MSG_ID] ");
            SQL.AppendLine(", [JOB_ID] ");
            SQL.AppendLine(", [NOW_DATE] ");
            SQL.AppendLine(", [SEND_DATE] ");
            // SEND_DATE is read as yyyyMMddHHmmss text and rebuilt as "yyyyMMdd HH:mm:ss" before
            // conversion, the same layout DATA_SAVE writes.
            SQL.AppendLine(", CONVERT(DATETIME,  ");
            SQL.AppendLine("   SUBSTRING([SEND_DATE], 1, 8) + ' ' +  ");
            SQL.AppendLine("   SUBSTRING([SEND_DATE], 9, 2) + ':' + ");
            SQL.AppendLine("   SUBSTRING([SEND_DATE], 11, 2) + ':' + ");
            SQL.AppendLine("   SUBSTRING([SEND_DATE], 13, 2)");
            SQL.AppendLine(") AS SEND_DATETIME");
            SQL.AppendLine(",  [DEST_INFO] ");
            SQL.AppendLine(",  [CALLBACK] ");
            SQL.AppendLine(",  [MSG_TYPE] ");
            SQL.AppendLine(",  [MMS_MSG] ");
            SQL.AppendLine(",  [RESERVED1] ");
            SQL.AppendLine(",  [RESERVED2] ");
            SQL.AppendLine(",  [SUCC_COUNT] ");
            SQL.AppendLine(",  [FAIL_COUNT] ");
            SQL.AppendLine(",  [PHONE_NUMBER] ");
            SQL.AppendLine(",  [DESC_DC] ");
            SQL.AppendLine(" FROM [SMS].[dbo].[UFT_MMS]('','') ");
            SQL.AppendLine(" WHERE [RESERVED1] = '" + SQL_STR(ConvertX.ToString(drRCP["RCP_NB"])) + "' ");
            SQL.AppendLine(" ORDER BY SEND_DATE DESC ");

            RTNSQL rtnSQL = new RTNSQL();

            // 무거운 작업을 별도 스레드에서 수행
            rtnSQL = await Task.Run(() => proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString()));

            // The await resumes on the UI thread, but the form may have closed while the query
            // ran, so nothing is bound to a disposed form.
            if (this.IsDisposed || !this.IsHandleCreated) return;
            if (rtnSQL.RTN_CODE > 0)
            {
                // On failure the previous history stays in the grid.
                GRID_RESULT.DataSource = rtnSQL.RTN_DATATABLE;
            }

            SQL.Clear();
            SQL = null;
        }

        private void DATA_CONTENT_REFLASH()
        {
            // The old table is emptied first, so a failed query leaves dtContent empty instead of
            // holding stale rows.
            dtContent.Clear();
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT IDID");
            SQL.AppendLine(", RCP_NB");
            SQL.AppendLine(", TREAT_NB");
            SQL.AppendLine(", PHOTO_SQ");
            SQL.AppendLine(", FOLDER_NM");
            SQL.AppendLine(", FOLDER_ID");
            SQL.AppendLine(", FILE_NM");
            SQL.AppendLine(", FILE_ID");
            SQL.AppendLine(", REMARK_DC");
            SQL.AppendLine(", PHOTO_FG");
            SQL.AppendLine(", DEVICE_FG");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK)");
            // Reads the receipt number from the text box, not from drRCP, so DATA_INIIALIZE must
            // have run.
            SQL.AppendLine("WHERE RCP_NB = '" + SQL_STR(TX_RCP_NB.Text) + "' AND PHOTO_FG = '3' ");
            SQL.AppendLine("ORDER BY RCP_NB, PHOTO_SQ");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtContent = rtnSQL.RTN_DATATABLE;
            }
        }

        /// <summary>
        /// Downloads the "MESSAGE" photos from Drive and posts them to MMS_CONTENT_SEND; returns
        /// true only when every download and the upload succeed, and every failure path shows its
        /// own message box.
        /// </summary>
        private async Task<bool> DATA_CONTENT_SEND()
        {
            // 1. fileIds 추출
            var photoIds = dtContent.AsEnumerable()
                .Where(row => !row.IsNull("REMARK_DC") && row.Field<string>("REMARK_DC").Contains("MESSAGE"))
                .Select(row => row.Field<string>("FILE_ID"))
                .ToArray();

            try
            {
                // The wait cursor is reset in finally on every return path, including the early
                // token failure.
                this.Cursor = Cursors.WaitCursor;

                // 2.엑세스 토큰 받아오기
                string token_data = GetCodeFromServer();
                // GetCodeFromServer returns the raw response body, so failure is recognised only
                // by the text "Error" or an empty string.
                if (token_data.Contains("Error") || token_data.Length <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"액세스 토큰을 가져오지 못했습니다!\n{token_data}", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // 3. 다운로드 폴더 설정 (Downloads/RCP_NB_첨부사진)
                string downloadFolder = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), TX_RCP_NB.Text + "_첨부사진");
                // The folder is Downloads\<receipt number>_첨부사진; CreateDirectory does nothing when
                // it exists, and files written here are left in place after sending.
                Directory.CreateDirectory(downloadFolder);
                // The root ends in a separator so the StartsWith check below cannot match a
                // sibling folder that only shares the prefix, such as one with a digit appended.
                string downloadRoot = Path.GetFullPath(downloadFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;

                // The access token from the server is used directly; the credential does not
                // refresh it, so an expired token fails each file request.
                var credential = GoogleCredential.FromAccessToken(token_data).CreateScoped(DriveService.Scope.Drive, DriveService.Scope.DriveFile);
                var initializer = new BaseClientService.Initializer { HttpClientInitializer = credential };
                DriveService service = new DriveService(initializer);

                // Updated from concurrent lambdas, so it changes only through
                // Interlocked.Increment.
                int failCount = 0;
                ConcurrentBag<string> downloadedPaths = new ConcurrentBag<string>();
                // Four slots: with ten photos, four download at a time and the rest wait in
                // WaitAsync until a slot is released.
                SemaphoreSlim semaphore = new SemaphoreSlim(4);   // 🔑 핵심

                // Select only creates the tasks lazily; Task.WhenAll enumerates them and starts
                // them all, and the semaphore then limits how many run at once.
                var tasks = photoIds.Select(async photoId =>
                {
                    await semaphore.WaitAsync(); // 🔑 슬롯 확보
                    try
                    {
                        var fileRequest = service.Files.Get(photoId);
                        fileRequest.SupportsAllDrives = true;

                        // Metadata is fetched first only for the file name; the content needs a
                        // second request for the same ID.
                        var meta = await fileRequest.ExecuteAsync();
                        string fileName = Path.GetFileName(meta.Name ?? string.Empty);
                        string filePath = Path.GetFullPath(Path.Combine(downloadRoot, fileName));
                        // GetFileName drops any folder parts of the Drive name, and the full-path
                        // check rejects names that would still resolve outside the download
                        // folder.
                        if (string.IsNullOrWhiteSpace(fileName) || fileName == "." || fileName == ".."
                            || !filePath.StartsWith(downloadRoot, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new InvalidOperationException($"잘못된 파일 이름입니다: {meta.Name}");
                        }

                        var dlRequest = service.Files.Get(photoId);
                        dlRequest.SupportsAllDrives = true;

                        // FileMode.Create overwrites a file of the same name from an earlier send;
                        // two photos with the same Drive name overwrite each other here.
                        using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                        {
                            await dlRequest.DownloadAsync(fs);
                        }

                        downloadedPaths.Add(filePath);
                    }
                    catch (Exception ex)
                    {
                        // A failure is counted and logged but does not stop the other downloads.
                        Interlocked.Increment(ref failCount);
                        Debug.WriteLine($"다운로드 실패: {photoId}, {ex.Message}");
                    }
                    finally
                    {
                        semaphore.Release(); // 🔑 슬롯 반환
                    }
                });

                await Task.WhenAll(tasks);

                // Any single failure aborts the send before the upload, so DATA_SAVE writes no
                // message rows.
                if (failCount > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{photoIds.Length}개 중 {failCount}개 다운로드에 실패했습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                var request = new RestRequest("MMS_CONTENT_SEND", Method.Post);

                // 다운로드한 파일들 추가
                foreach (var filePath in downloadedPaths)
                {
                    // Each file goes as a multipart part named "FileData", in the order the
                    // downloads finished.
                    request.AddFile("FileData", filePath);
                }                

                var response = await client.ExecuteAsync(request);

                if (!response.IsSuccessful)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("파일 전송에 실패했습니다.\n" + response.ErrorMessage, "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Also reached when GetCodeFromServer returns null content, since Contains then
                // throws.
                DevExpress.XtraEditors.XtraMessageBox.Show("처리 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Synchronous GET of GET_TOKEN on the UI thread; on success and on failure alike it
        /// returns the response body, and on an exception it shows the error and returns "".
        /// </summary>
        private string GetCodeFromServer()
        {
            var request = new RestRequest("GET_TOKEN", Method.Get);

            try
            {
                var response = client.Execute(request);

                if (response.IsSuccessful)
                {
                    if (response.Content.Contains("Error"))
                    {
                        return response.Content;
                    }
                    else
                    {
                        return response.Content;
                    }
                }
                else
                {
                    return response.Content;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }              

        /// <summary>
        /// The form stays usable while photos download and upload; the click handler awaits this
        /// method with the send button disabled, so a second click cannot start a second send.
        /// </summary>
        private async Task DATA_SAVE()
        {
            StringBuilder SQL = new StringBuilder();

            // Reloaded so photos added through BTN_ADD_PHOTO since the form opened are included in
            // the upload and in CONTENT_DATA.
            DATA_CONTENT_REFLASH();

            // The same "MESSAGE" filter as DATA_CONTENT_SEND; with no such rows no download or
            // upload happens and the messages go without attachments.
            if (dtContent != null && dtContent.AsEnumerable().Where(w => !w.IsNull("REMARK_DC") && w.Field<string>("REMARK_DC").Contains("MESSAGE")).Count() >= 1)
            {
                var result = await DATA_CONTENT_SEND();

                if (result == false)
                {
                    return;
                }
            }

            // 1. 고객용 문자 처리 (1개 건)
            if (CHK_SMS_1.Checked)
            {
                // The three customer boxes are read as typed; CHK_SMS_1 alone decides whether any
                // customer message is built.
                List<string> customerPhones = new List<string>
                {
                    ConvertX.ToStringWidth(TX_CUST_PHONE.Text),
                    ConvertX.ToStringWidth(TX_CUST_PHONE2.Text),
                    ConvertX.ToStringWidth(TX_CUST_PHONE3.Text)
                };

                // 유효한 번호만 필터링하여 루프 실행
                foreach (var phoneNumber in customerPhones.Where(p => !string.IsNullOrWhiteSpace(p)))
                {
                    // A number needs more than eight characters once dashes are removed:
                    // "010-1234" passes the click handler's eight-character check but has seven
                    // digits here, so it is skipped, and with no other recipient the no-target
                    // message appears.
                    if (phoneNumber.Replace("-", "").Length > 8)
                    {
                        // Each recipient gets its own INSERT appended to one batch, so all
                        // messages are written by the single call below.
                        SQL.AppendLine("INSERT INTO SMS.dbo.SDK_MMS_SEND ");
                        SQL.AppendLine("(USER_ID ");
                        SQL.AppendLine(",SCHEDULE_TYPE ");
                        SQL.AppendLine(",NOW_DATE ");
                        SQL.AppendLine(",SEND_DATE ");
                        SQL.AppendLine(",DEST_COUNT ");
                        SQL.AppendLine(",DEST_INFO ");
                        SQL.AppendLine(",CALLBACK ");
                        SQL.AppendLine(",SUBJECT ");
                        SQL.AppendLine(",MSG_TYPE ");
                        SQL.AppendLine(",MMS_MSG ");
                        SQL.AppendLine(",CONTENT_COUNT ");
                        SQL.AppendLine(",CONTENT_DATA ");
                        SQL.AppendLine(",KT_OFFICE_CODE ");
                        SQL.AppendLine(",CDR_ID ");
                        SQL.AppendLine(",RESERVED1 ");
                        SQL.AppendLine(",RESERVED2 ");
                        SQL.AppendLine(",RESERVED3 ");
                        SQL.AppendLine(",RESERVED4 ");
                        SQL.AppendLine(",RESERVED5 ");
                        SQL.AppendLine(",RESERVED6 ");
                        SQL.AppendLine(",RESERVED7 ");
                        SQL.AppendLine(",RESERVED8 ");
                        SQL.AppendLine(",RESERVED9 ");
                        SQL.AppendLine(",SEND_STATUS ");
                        SQL.AppendLine(",SEND_COUNT ");
                        SQL.AppendLine(",SEND_RESULT ");
                        SQL.AppendLine(",SEND_PROC_TIME ");
                        SQL.AppendLine(",STD_ID ");
                        SQL.AppendLine(",KISA_ORIG_CODE ");
                        SQL.AppendLine(") VALUES ");
                        SQL.AppendLine("('YOUR_SMS_USER_ID' ");
                        SQL.AppendLine(",'0'  ");
                        // NOW_DATE and SEND_DATE get the same yyyyMMddHHmmss time, which the
                        // history query parses back into SEND_DATETIME.
                        SQL.AppendLine($",'{DateTime.Now:yyyyMMddHHmmss}' ");
                        SQL.AppendLine($",'{DateTime.Now:yyyyMMddHHmmss}' ");
                        SQL.AppendLine(",1 ");
                        // DEST_INFO is the digits without dashes prefixed by "^".
                        SQL.AppendLine(",'^" + SQL_STR(phoneNumber.Replace("-", "")) + "' ");
                        SQL.AppendLine(",'0212345678' ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",0 ");
                        // Customer rows carry CONTENT_COUNT 0 and empty CONTENT_DATA; attachments
                        // are attached only to staff rows.
                        SQL.AppendLine(",'" + SQL_STR(ConvertX.ToString(TX_SMS_FORMAT1.Text)) + "' ");
                        SQL.AppendLine(",0 ");
                        SQL.AppendLine(",'' ");
                        SQL.AppendLine(",'' ");
                        SQL.AppendLine(",null ");
                        // RESERVED1 holds the receipt number so the history query can find these
                        // rows; RESERVED2 holds the customer name.
                        SQL.AppendLine(",'" + SQL_STR(ConvertX.ToString(drRCP["RCP_NB"])) + "' ");
                        SQL.AppendLine(",'" + SQL_STR(ConvertX.ToString(drRCP["CUST_NM"])) + "' ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",0 ");
                        SQL.AppendLine(",0 ");
                        SQL.AppendLine(",0 ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",null ");
                        SQL.AppendLine(",null");
                        SQL.AppendLine("); ");
                    }
                }
            }

            // 2. 담당자용 문자 처리 (N개 건)
            if (CHKL_PERSON.CheckedItems.Count > 0)
            {
                // Values are the TEL_HP strings given to the items in GET_PERSON; unlike customer
                // numbers, staff numbers get no length check.
                List<string> agencyPhones = new List<string>();
                for (int i = 0; i < CHKL_PERSON.ItemCount; i++)
                {
                    if (CHKL_PERSON.GetItemChecked(i))
                    {
                        string phoneNumber = ConvertX.ToStringWidth(CHKL_PERSON.GetItemValue(i));
                        if (!string.IsNullOrWhiteSpace(phoneNumber))
                        {
                            agencyPhones.Add(phoneNumber);
                        }
                    }
                }

                // 전화번호가 유효한 경우에만 모든 체크된 담당자에게 동일 메시지 생성
                foreach (var phoneNumber in agencyPhones.Where(p => !string.IsNullOrWhiteSpace(p)))
                {
                    // Every checked staff number receives the same TX_SMS_FORMAT2 text as typed in
                    // the box at send time.
                    SQL.AppendLine("INSERT INTO SMS.dbo.SDK_MMS_SEND ");
                    SQL.AppendLine("(USER_ID ");
                    SQL.AppendLine(",SCHEDULE_TYPE ");
                    SQL.AppendLine(",NOW_DATE ");
                    SQL.AppendLine(",SEND_DATE ");
                    SQL.AppendLine(",DEST_COUNT ");
                    SQL.AppendLine(",DEST_INFO ");
                    SQL.AppendLine(",CALLBACK ");
                    SQL.AppendLine(",SUBJECT ");
                    SQL.AppendLine(",MSG_TYPE ");
                    SQL.AppendLine(",MMS_MSG ");
                    SQL.AppendLine(",CONTENT_COUNT ");
                    SQL.AppendLine(",CONTENT_DATA ");
                    SQL.AppendLine(",KT_OFFICE_CODE ");
                    SQL.AppendLine(",CDR_ID ");
                    SQL.AppendLine(",RESERVED1 ");
                    SQL.AppendLine(",RESERVED2 ");
                    SQL.AppendLine(",RESERVED3 ");
                    SQL.AppendLine(",RESERVED4 ");
                    SQL.AppendLine(",RESERVED5 ");
                    SQL.AppendLine(",RESERVED6 ");
                    SQL.AppendLine(",RESERVED7 ");
                    SQL.AppendLine(",RESERVED8 ");
                    SQL.AppendLine(",RESERVED9 ");
                    SQL.AppendLine(",SEND_STATUS ");
                    SQL.AppendLine(",SEND_COUNT ");
                    SQL.AppendLine(",SEND_RESULT ");
                    SQL.AppendLine(",SEND_PROC_TIME ");
                    SQL.AppendLine(",STD_ID ");
                    SQL.AppendLine(",KISA_ORIG_CODE ");
                    SQL.AppendLine(") VALUES ");
                    SQL.AppendLine("('YOUR_SMS_USER_ID' ");
                    SQL.AppendLine(",'0'  ");
                    SQL.AppendLine($",'{DateTime.Now:yyyyMMddHHmmss}' ");
                    SQL.AppendLine($",'{DateTime.Now:yyyyMMddHHmmss}' ");
                    SQL.AppendLine(",1 ");
                    SQL.AppendLine(",'^" + SQL_STR(phoneNumber.Replace("-", "")) + "' ");
                    SQL.AppendLine(",'0212345678' ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",0 ");
                    SQL.AppendLine(",'" + SQL_STR(ConvertX.ToString(TX_SMS_FORMAT2.Text)) + "' ");

                    // CONTENT_COUNT is the number of "MESSAGE" photo rows and CONTENT_DATA lists
                    // them as name.jpg^1^0 joined by "|".
                    if (dtContent != null && dtContent.AsEnumerable().Where(w => !w.IsNull("REMARK_DC") && w.Field<string>("REMARK_DC").Contains("MESSAGE")).Count() > 0)
                    {
                        var contentRows = dtContent.AsEnumerable()
                                .Where(w => !w.IsNull("REMARK_DC") && w.Field<string>("REMARK_DC").Contains("MESSAGE"))
                                .ToList();
                        // The extension is always replaced by .jpg: files a.png and b.jpg give
                        // "a.jpg^1^0|b.jpg^1^0".
                        string result = string.Join("|", contentRows
                                .Select(row => Path.GetFileNameWithoutExtension(ConvertX.ToString(row["FILE_NM"])) + ".jpg^1^0")
                        );

                        SQL.AppendLine($",{contentRows.Count} ");
                        SQL.AppendLine(",'" + SQL_STR(result) + "' ");
                    }
                    else
                    {
                        SQL.AppendLine(",0 ");
                        SQL.AppendLine(",'' ");
                    }

                    SQL.AppendLine(",'' ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",'" + SQL_STR(ConvertX.ToString(drRCP["RCP_NB"])) + "' ");
                    SQL.AppendLine(",'" + SQL_STR(ConvertX.ToString(drRCP["CUST_NM"])) + "' ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",0 ");
                    SQL.AppendLine(",0 ");
                    SQL.AppendLine(",0 ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",null ");
                    SQL.AppendLine(",null");
                    SQL.AppendLine("); ");
                }
            }

            // 3. 데이터베이스 실행
            if (SQL.Length > 0)
            {
                // The whole batch of inserts goes in one call; RTN_CODE above zero is treated as
                // success.
                RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());
                if (rtnSQL.RTN_CODE > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("SMS 메시지 정보를 서버에 등록되었습니다.", "등록 완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads the history grid so the queued rows can appear.
                    DATA_SEND_HISTORY_REFLASH();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(rtnSQL.RTN_MESSAGE + ":" + rtnSQL.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Reached when no recipient survives the filters, for example only short customer
                // numbers and no checked staff.
                DevExpress.XtraEditors.XtraMessageBox.Show("발송 대상이 없습니다. 연락처를 확인하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            SQL.Clear();
        }

        private async void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // At least one side must be chosen: the customer checkbox or one or more checked
            // staff.
            if (!CHK_SMS_1.Checked && CHKL_PERSON.CheckedItems.Count <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("보낼 문자에 체크를 하세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if(CHK_SMS_1.Checked == true)
            {
                // Raw text lengths are checked here, dashes included; DATA_SAVE applies the
                // stricter digit count.
                if (TX_CUST_PHONE.Text.Length < 8 && TX_CUST_PHONE2.Text.Length < 8 && TX_CUST_PHONE3.Text.Length < 8)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("연락처를 확인하세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
          
            // The button stays disabled for the whole await, including downloads and upload, and
            // finally re-enables it even when DATA_SAVE throws.
            BTN_SAVE.Enabled = false;
            try
            {
                await DATA_SAVE();
            }
            finally
            {
                BTN_SAVE.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the double-clicked template: SQ 1 replaces the staff text, any other SQ replaces
        /// the customer text.
        /// </summary>
        private void formatView_DoubleClick(object sender, EventArgs e)
        {
            int dataType = ConvertX.ToInt16(formatView.GetRowCellValue(formatView.FocusedRowHandle, "SQ"));
            string smsText = ConvertX.ToString(formatView.GetRowCellValue(formatView.FocusedRowHandle, "SMS_FORMAT"));


            // The staff text is rebuilt from the template alone, so any urgent or attachment lines
            // added at load are not added again.
            if (dataType == 1)
            {
                TX_SMS_FORMAT2.Text = FUNC_STRING.replace(smsText);

                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_DT}", ConvertToDateText(ConvertX.ToString(drRCP["RCP_DT"])));
                // Unlike DATA_REFLASH, this placeholder takes today's date rather than the receipt
                // date.
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_DT_TEMP}", string.Format("{0:yyyy년 MM월 dd일 접수건}", DateTime.Now));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{CUST_NM}", ConvertX.ToString(drRCP["CUST_NM"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{MODEL_NM}", ConvertX.ToString(drRCPMore["MODEL_NM"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{ADDRESS_DC}", ConvertX.ToString(drRCP["ADDRESS_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{ADDRESS_DETAIL_DC}", ConvertX.ToString(drRCP["ADDRESS_DETAIL_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{PHONE_NO1}", ConvertX.ToString(drRCP["CUST_PHONE1"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{PHONE_NO2}", ConvertX.ToString(drRCP["CUST_PHONE2"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_DETAIL}", ConvertX.ToString(drRCP["DETAIL_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_REMARK_DC}", ConvertX.ToString(drRCP["REMARK_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{PUR_DT}", ConvertX.ToString(drRCP["PUR_DT_DC"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{YUMUSANG_DC}", ConvertX.ToString(drRCP["YUMUSANG_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{RCP_NB}", ConvertX.ToString(drRCP["RCP_NB"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TYPE_M_CD}", ConvertX.ToString(drRCP["TYPE_M_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TYPE_S_CD}", ConvertX.ToString(drRCP["TYPE_S_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{OPER_YUMUSANG}", ConvertX.ToString(drRCP["OPER_YUMUSANG"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{METHOD_L_CD}", ConvertX.ToString(drRCP["METHOD_L_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{METHOD_M_CD}", ConvertX.ToString(drRCP["METHOD_M_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{METHOD_S_CD}", ConvertX.ToString(drRCP["METHOD_S_CD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{CHARGE_DEPT_NM}", ConvertX.ToString(drRCP["CHARGE_DEPT_NM"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{CHARGE_RESNO_NM}", ConvertX.ToString(drRCP["CHARGE_RESNO_NM"]));

                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TREAT_DTD}", ConvertX.ToString(drRCP["T_TREAT_DTD"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TREAT_STATUS}", ConvertX.ToString(drRCP["T_TREAT_STATUS"]));
                TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text.Replace("{TREAT_DC}", ConvertX.ToString(drRCP["T_TREAT_DC"]));

                // 담당자용 양식 보정
                if (ConvertX.ToString(drRCP["METHOD_L_CD"]) != "EV충전기")
                {
                    TX_SMS_FORMAT2.Text = TX_SMS_FORMAT2.Text
                        .Replace("●운영사업자 : " + ConvertX.ToString(drRCP["TYPE_S_CD"]) + "\r\n", "")
                        .Replace("●운영사[유/무상] : " + ConvertX.ToString(drRCP["OPER_YUMUSANG"]) + "\r\n", "");
                }
            }
            else
            {
                // The customer text gets only the MODEL_NM replacement, as at load.
                TX_SMS_FORMAT1.Text = FUNC_STRING.replace(smsText);
                TX_SMS_FORMAT1.Text = TX_SMS_FORMAT1.Text.Replace("{MODEL_NM}", ConvertX.ToString(drRCPMore["MODEL_NM"]));
            }
        }

        /// <summary>
        /// Manual history reload with the same loading-panel handling as the Shown event.
        /// </summary>
        private async void BTN_REWRITE_Click(object sender, EventArgs e)
        {
            gridViewResult.ShowLoadingPanel();
            try
            {
                await DATA_SEND_HISTORY_REFLASH();
            }
            finally
            {
                gridViewResult.HideLoadingPanel();
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            // Counts together with label2 clicks, so the tenth click overall runs whichever
            // handler receives it: nine clicks here and one on label2 run label2's action.
            clickCount++;

            if (clickCount == 10)
            {
                // 10번 수행 시 실행될 내용
                TX_CUST_PHONE.Text = "010-0000-0001";
                // Reset after the action so the next ten clicks can trigger again.
                clickCount = 0;
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            clickCount++;

            if (clickCount == 10)
            {
                // 10번 수행 시 실행될 내용
                CHKL_PERSON.Items.Clear();
                // Replaces the loaded staff list with two fixed entries, both unchecked.
                CHKL_PERSON.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem("010-0000-0002", "테스트1", CheckState.Unchecked));
                CHKL_PERSON.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem("010-0000-0001", "테스트2", CheckState.Unchecked));

                clickCount = 0;
            }
        }

        private void gridViewResult_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, such as a group or new-item row, so
            // nothing opens.
            if (gridViewResult == null || gridViewResult.FocusedRowHandle < 0) return;

            // 현재 선택된 행의 텍스트 가져오기
            string fullMessage = ConvertX.ToString(gridViewResult.GetRowCellValue(gridViewResult.FocusedRowHandle, "MMS_MSG"));

            // 세부 조회 창(팝업) 생성
            DevExpress.XtraEditors.XtraForm detailForm = new DevExpress.XtraEditors.XtraForm
            {
                Text = "메시지 내용",
                Size = new System.Drawing.Size(500, 400),
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowIcon = false,
                ShowInTaskbar = false,
                FormBorderStyle = FormBorderStyle.FixedDialog
            };            

            // 메시지 내용을 표시할 텍스트박스
            // 하단에 닫기 버튼 추가
            DevExpress.XtraEditors.MemoEdit memoBox = new DevExpress.XtraEditors.MemoEdit
            {
                ReadOnly = true,
                EditValue = fullMessage,
                Dock = DockStyle.Fill,
                Properties = { ScrollBars = ScrollBars.Vertical, ReadOnly = true }
            };
            // Positioned from the dialog's client size at construction time and anchored
            // bottom-right within the bottom panel.
            DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton()
            {
                Text = "닫기",
                Size = new System.Drawing.Size(100, 32),
                Location = new System.Drawing.Point(detailForm.ClientSize.Width - 112, detailForm.ClientSize.Height - 44),
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right // 창 크기에 따라 위치 유지
            };

            btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            btnClose.Click += (s, args) => detailForm.Close();
            DevExpress.XtraEditors.PanelControl bottomPanel = new DevExpress.XtraEditors.PanelControl
            {
                Dock = DockStyle.Bottom,
                Height = 50,
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
            };

            bottomPanel.Controls.Add(btnClose);
            // Docking is processed in reverse order of addition, so the bottom panel added last
            // takes its 50 pixels first and the memo fills what is left.
            detailForm.Controls.Add(memoBox);            
            detailForm.Controls.Add(bottomPanel);

            // 팝업창 표시
            detailForm.ShowDialog(this);
        }

        /// <summary>
        /// Opens the photo dialog modally; nothing reloads when it closes, but DATA_SAVE reloads
        /// the photo rows before sending.
        /// </summary>
        private void BTN_ADD_PHOTO_Click(object sender, EventArgs e)
        {
            AS_MAINSUM_PHOTO popUp = new AS_MAINSUM_PHOTO(userInfo, TX_RCP_NB.Text);
            popUp.ShowDialog();
        }

        /// <summary>
        /// Shows how many loaded photo rows are marked "MESSAGE", the count that decides whether
        /// photos are sent.
        /// </summary>
        private void labelControl3_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show($"{dtContent.AsEnumerable().Where(w => !w.IsNull("REMARK_DC") && w.Field<string>("REMARK_DC").Contains("MESSAGE")).Count()}");
        }

        /// <summary>
        /// Disposes designer components; the proxy, REST client and tables are not disposed here.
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
        /// Builds the layout and wires the Load, Shown, button, label and grid double-click
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_SMS));
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.TX_SMS_FORMAT1 = new DevExpress.XtraEditors.MemoEdit();
            this.TX_SMS_FORMAT2 = new DevExpress.XtraEditors.MemoEdit();
            this.TX_CUST_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.CHK_SMS_1 = new DevExpress.XtraEditors.CheckEdit();
            this.TX_CUST_PHONE2 = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE3 = new DevExpress.XtraEditors.TextEdit();
            this.TX_RCP_NB = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.TX_RCP_DT = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.BTN_REWRITE = new DevExpress.XtraEditors.SimpleButton();
            this.GRID_RESULT = new DevExpress.XtraGrid.GridControl();
            this.gridViewResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SEND_DATETIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MMS_MSG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.CHKL_PERSON = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GRID_FORMAT = new DevExpress.XtraGrid.GridControl();
            this.formatView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BTN_ADD_PHOTO = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SMS_FORMAT1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SMS_FORMAT2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_SMS_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_RESULT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHKL_PERSON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_FORMAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatView)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_SAVE.Location = new System.Drawing.Point(1036, 7);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(89, 32);
            this.BTN_SAVE.TabIndex = 399;
            this.BTN_SAVE.Text = "SMS 전송";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // TX_SMS_FORMAT1
            // 
            this.TX_SMS_FORMAT1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.TX_SMS_FORMAT1.Location = new System.Drawing.Point(12, 145);
            this.TX_SMS_FORMAT1.Name = "TX_SMS_FORMAT1";
            this.TX_SMS_FORMAT1.Size = new System.Drawing.Size(303, 420);
            this.TX_SMS_FORMAT1.TabIndex = 400;
            // 
            // TX_SMS_FORMAT2
            // 
            this.TX_SMS_FORMAT2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.TX_SMS_FORMAT2.Location = new System.Drawing.Point(321, 144);
            this.TX_SMS_FORMAT2.Name = "TX_SMS_FORMAT2";
            this.TX_SMS_FORMAT2.Size = new System.Drawing.Size(303, 421);
            this.TX_SMS_FORMAT2.TabIndex = 401;
            // 
            // TX_CUST_PHONE
            // 
            this.TX_CUST_PHONE.Location = new System.Drawing.Point(107, 46);
            this.TX_CUST_PHONE.Name = "TX_CUST_PHONE";
            this.TX_CUST_PHONE.Size = new System.Drawing.Size(208, 20);
            this.TX_CUST_PHONE.TabIndex = 403;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 14);
            this.label1.TabIndex = 405;
            this.label1.Text = "고객";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(321, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 14);
            this.label2.TabIndex = 406;
            this.label2.Text = "서비스 담당";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // CHK_SMS_1
            // 
            this.CHK_SMS_1.Location = new System.Drawing.Point(12, 98);
            this.CHK_SMS_1.Name = "CHK_SMS_1";
            this.CHK_SMS_1.Properties.Caption = "문자발송";
            this.CHK_SMS_1.Size = new System.Drawing.Size(84, 20);
            this.CHK_SMS_1.TabIndex = 407;
            // 
            // TX_CUST_PHONE2
            // 
            this.TX_CUST_PHONE2.Location = new System.Drawing.Point(107, 72);
            this.TX_CUST_PHONE2.Name = "TX_CUST_PHONE2";
            this.TX_CUST_PHONE2.Size = new System.Drawing.Size(208, 20);
            this.TX_CUST_PHONE2.TabIndex = 411;
            // 
            // TX_CUST_PHONE3
            // 
            this.TX_CUST_PHONE3.Location = new System.Drawing.Point(107, 98);
            this.TX_CUST_PHONE3.Name = "TX_CUST_PHONE3";
            this.TX_CUST_PHONE3.Size = new System.Drawing.Size(208, 20);
            this.TX_CUST_PHONE3.TabIndex = 412;
            // 
            // TX_RCP_NB
            // 
            this.TX_RCP_NB.Location = new System.Drawing.Point(392, 13);
            this.TX_RCP_NB.Name = "TX_RCP_NB";
            this.TX_RCP_NB.Properties.ReadOnly = true;
            this.TX_RCP_NB.Size = new System.Drawing.Size(151, 20);
            this.TX_RCP_NB.TabIndex = 413;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(320, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 414;
            this.label3.Text = "접수번호";
            // 
            // TX_RCP_DT
            // 
            this.TX_RCP_DT.Location = new System.Drawing.Point(549, 13);
            this.TX_RCP_DT.Name = "TX_RCP_DT";
            this.TX_RCP_DT.Properties.ReadOnly = true;
            this.TX_RCP_DT.Size = new System.Drawing.Size(74, 20);
            this.TX_RCP_DT.TabIndex = 415;
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold);
            this.label5.Appearance.Options.UseFont = true;
            this.label5.Location = new System.Drawing.Point(630, 278);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 30);
            this.label5.TabIndex = 418;
            this.label5.Text = "전송기록";
            // 
            // BTN_REWRITE
            // 
            this.BTN_REWRITE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_REWRITE.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BTN_REWRITE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_REWRITE.ImageOptions.SvgImage")));
            this.BTN_REWRITE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_REWRITE.Location = new System.Drawing.Point(1095, 285);
            this.BTN_REWRITE.Name = "BTN_REWRITE";
            this.BTN_REWRITE.Size = new System.Drawing.Size(30, 27);
            this.BTN_REWRITE.TabIndex = 419;
            this.BTN_REWRITE.Click += new System.EventHandler(this.BTN_REWRITE_Click);
            // 
            // GRID_RESULT
            // 
            this.GRID_RESULT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GRID_RESULT.Location = new System.Drawing.Point(630, 318);
            this.GRID_RESULT.MainView = this.gridViewResult;
            this.GRID_RESULT.Name = "GRID_RESULT";
            this.GRID_RESULT.Size = new System.Drawing.Size(495, 247);
            this.GRID_RESULT.TabIndex = 421;
            this.GRID_RESULT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResult});
            // 
            // gridViewResult
            // 
            this.gridViewResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SEND_DATETIME,
            this.PHONE_NUMBER,
            this.DESC_DC,
            this.MMS_MSG});
            this.gridViewResult.GridControl = this.GRID_RESULT;
            this.gridViewResult.Name = "gridViewResult";
            this.gridViewResult.OptionsBehavior.Editable = false;
            this.gridViewResult.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewResult.OptionsView.ShowGroupPanel = false;
            this.gridViewResult.DoubleClick += new System.EventHandler(this.gridViewResult_DoubleClick);
            // 
            // SEND_DATETIME
            // 
            this.SEND_DATETIME.Caption = "발신시간";
            this.SEND_DATETIME.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            this.SEND_DATETIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SEND_DATETIME.FieldName = "SEND_DATETIME";
            this.SEND_DATETIME.Name = "SEND_DATETIME";
            this.SEND_DATETIME.OptionsColumn.FixedWidth = true;
            this.SEND_DATETIME.Visible = true;
            this.SEND_DATETIME.VisibleIndex = 0;
            this.SEND_DATETIME.Width = 144;
            // 
            // PHONE_NUMBER
            // 
            this.PHONE_NUMBER.Caption = "전화번호";
            this.PHONE_NUMBER.FieldName = "PHONE_NUMBER";
            this.PHONE_NUMBER.Name = "PHONE_NUMBER";
            this.PHONE_NUMBER.OptionsColumn.FixedWidth = true;
            this.PHONE_NUMBER.Visible = true;
            this.PHONE_NUMBER.VisibleIndex = 1;
            this.PHONE_NUMBER.Width = 100;
            // 
            // DESC_DC
            // 
            this.DESC_DC.Caption = "발신결과";
            this.DESC_DC.FieldName = "DESC_DC";
            this.DESC_DC.Name = "DESC_DC";
            this.DESC_DC.OptionsColumn.FixedWidth = true;
            this.DESC_DC.Visible = true;
            this.DESC_DC.VisibleIndex = 2;
            this.DESC_DC.Width = 50;
            // 
            // MMS_MSG
            // 
            this.MMS_MSG.Caption = "메세지";
            this.MMS_MSG.FieldName = "MMS_MSG";
            this.MMS_MSG.Name = "MMS_MSG";
            this.MMS_MSG.Visible = true;
            this.MMS_MSG.VisibleIndex = 3;
            this.MMS_MSG.Width = 176;
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("맑은 고딕 Semilight", 8.25F);
            this.label6.Appearance.Options.UseFont = true;
            this.label6.Location = new System.Drawing.Point(912, 293);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(177, 13);
            this.label6.TabIndex = 422;
            this.label6.Text = "더블클릭하여 메세지 내용 전체 보기";
            // 
            // CHKL_PERSON
            // 
            this.CHKL_PERSON.Location = new System.Drawing.Point(392, 45);
            this.CHKL_PERSON.Name = "CHKL_PERSON";
            this.CHKL_PERSON.Size = new System.Drawing.Size(231, 73);
            this.CHKL_PERSON.TabIndex = 423;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 125);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 14);
            this.labelControl1.TabIndex = 424;
            this.labelControl1.Text = "고객용 텍스트";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(321, 124);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 14);
            this.labelControl2.TabIndex = 425;
            this.labelControl2.Text = "담당자용 텍스트";
            // 
            // GRID_FORMAT
            // 
            this.GRID_FORMAT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GRID_FORMAT.Location = new System.Drawing.Point(630, 45);
            this.GRID_FORMAT.MainView = this.formatView;
            this.GRID_FORMAT.Name = "GRID_FORMAT";
            this.GRID_FORMAT.Size = new System.Drawing.Size(495, 227);
            this.GRID_FORMAT.TabIndex = 426;
            this.GRID_FORMAT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.formatView});
            // 
            // formatView
            // 
            this.formatView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SQ,
            this.FG});
            this.formatView.GridControl = this.GRID_FORMAT;
            this.formatView.Name = "formatView";
            this.formatView.OptionsBehavior.Editable = false;
            this.formatView.OptionsView.EnableAppearanceOddRow = true;
            this.formatView.OptionsView.ShowGroupPanel = false;
            this.formatView.DoubleClick += new System.EventHandler(this.formatView_DoubleClick);
            // 
            // SQ
            // 
            this.SQ.Caption = "No.";
            this.SQ.FieldName = "SQ";
            this.SQ.Name = "SQ";
            this.SQ.OptionsColumn.FixedWidth = true;
            this.SQ.Visible = true;
            this.SQ.VisibleIndex = 0;
            this.SQ.Width = 50;
            // 
            // FG
            // 
            this.FG.Caption = "SMS구분";
            this.FG.FieldName = "FG";
            this.FG.Name = "FG";
            this.FG.Visible = true;
            this.FG.VisibleIndex = 1;
            this.FG.Width = 420;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(629, 1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 30);
            this.labelControl3.TabIndex = 427;
            this.labelControl3.Text = "SMS 포멧";
            this.labelControl3.DoubleClick += new System.EventHandler(this.labelControl3_DoubleClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 30);
            this.labelControl4.TabIndex = 428;
            this.labelControl4.Text = "SMS 정보";
            // 
            // BTN_ADD_PHOTO
            // 
            this.BTN_ADD_PHOTO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD_PHOTO.ImageOptions.SvgImage")));
            this.BTN_ADD_PHOTO.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD_PHOTO.Location = new System.Drawing.Point(521, 120);
            this.BTN_ADD_PHOTO.Name = "BTN_ADD_PHOTO";
            this.BTN_ADD_PHOTO.Size = new System.Drawing.Size(103, 22);
            this.BTN_ADD_PHOTO.TabIndex = 699;
            this.BTN_ADD_PHOTO.Text = "사진 첨부";
            this.BTN_ADD_PHOTO.Click += new System.EventHandler(this.BTN_ADD_PHOTO_Click);
            // 
            // POP_SMS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1140, 576);
            this.Controls.Add(this.BTN_ADD_PHOTO);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.GRID_FORMAT);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CHKL_PERSON);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.GRID_RESULT);
            this.Controls.Add(this.BTN_REWRITE);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TX_RCP_DT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TX_RCP_NB);
            this.Controls.Add(this.TX_CUST_PHONE3);
            this.Controls.Add(this.TX_CUST_PHONE2);
            this.Controls.Add(this.CHK_SMS_1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TX_CUST_PHONE);
            this.Controls.Add(this.TX_SMS_FORMAT2);
            this.Controls.Add(this.TX_SMS_FORMAT1);
            this.Controls.Add(this.BTN_SAVE);
            this.Name = "POP_SMS";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS";
            this.Load += new System.EventHandler(this.POP_SMS_Load);
            this.Shown += new System.EventHandler(this.POP_SMS_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TX_SMS_FORMAT1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SMS_FORMAT2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_SMS_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_RESULT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHKL_PERSON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_FORMAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
