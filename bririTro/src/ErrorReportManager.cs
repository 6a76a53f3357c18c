/*
 * Collects one error's fields, builds a text summary from them and passes the message and summary
 * as an RTNSQL record to ERROR_LOG_HELPER.SAVE. Set the properties before either call, and reset
 * them with ClearErrorData.
 */
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_ZALTADOR;
using System;
using System.Text;
using System.Threading.Tasks;

namespace bririTro
{
    // The last error of a page, shown by ErrorShowBox and reported into the error log table through ERROR_LOG_HELPER.
    public class ErrorReportManager
    {
        public string ErrorMessage { get; set; }
        public string ErrorPage { get; set; }
        public string ErrorRemark { get; set; }
        public string LastScreenshotPath { get; set; }
        public DateTime ErrorTime { get; set; } = DateTime.Now;

        public void ClearErrorData()
        {
            // Clearing sets empty strings rather than null, so every summary line still prints.
            ErrorMessage = ErrorPage = ErrorRemark = LastScreenshotPath = "";
            ErrorTime = DateTime.Now;
        }

        public string GetErrorSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("화면: " + ErrorPage);
            sb.AppendLine("일시: " + ErrorTime.ToString("yyyy-MM-dd HH:mm:ss"));
            sb.AppendLine("오류: " + ErrorMessage);
            // The screenshot line appears only when a path is set; the other three lines always
            // appear.
            if (!string.IsNullOrEmpty(LastScreenshotPath)) sb.AppendLine("화면캡처: " + LastScreenshotPath);
            return sb.ToString();
        }

        public Task<string> SendErrorReport(TB_COM_USER userInfo)
        {
            var proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // A null message falls back to empty text, and RTN_CODE is fixed at 0.
            RTNSQL report = new RTNSQL() { RTN_CODE = 0, RTN_MESSAGE = ErrorMessage ?? "", RTN_DETAIL = GetErrorSummary(), RTN_SQL_ORG = "" };
            ERROR_LOG_HELPER.SAVE(proxyService, userInfo, ErrorPage ?? "", "ERROR_REPORT", report, "", ErrorRemark ?? "");
            // SAVE runs synchronously first, so the returned task is already complete and holds
            // only a table name plus the current time.
            return Task.FromResult("TB_SYS_ERROR_LOG " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }
    }
}
