/*
 * Records an error in the TB_SYS_ERROR_LOG table of the database named by the user's INFDB_NAME,
 * taking the details either from a failed RTNSQL result or from a caught Exception. Both SAVE
 * overloads build one INSERT statement as text and send it through the proxy's DBQueryExcute along
 * with the object from AES_IMCS.GetSECObject. Any failure goes to NOTIFY_LOG_FAIL, which shows a
 * warning box. Neither overload rethrows its own errors, so a failed write reaches the user only
 * as that box.
 */
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace bririTro.UX_ZALTADOR
{
    /// <summary>오류 내역 저장 Helper</summary>
    public static class ERROR_LOG_HELPER
    {
        #region SAVE (RTNSQL)

        /// <summary>
        /// Logs a failed query result, including SQL_TEXT taken from RTN_SQL_ORG, which the
        /// Exception overload does not write. paramRcpNb and paramRemarkDc default to empty
        /// strings, so omitted values are stored as N''.
        /// </summary>
        public static void SAVE(iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService, iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo, string paramProgramNm, string paramMethodNm, iMCSINFToolkitWEBAPI_SOAP.RTNSQL paramRtnSQL, string paramRcpNb = "", string paramRemarkDc = "")
        {
            try
            {
                //오류 내역 저장
                StringBuilder sbSql = new StringBuilder();
                // The database name is joined unquoted into a three-part name, so INFDB_NAME must
                // already be a usable identifier. Only the value strings below go through quote
                // doubling.
                sbSql.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.TB_SYS_ERROR_LOG (");
                sbSql.AppendLine(" PROGRAM_NM");
                sbSql.AppendLine(",METHOD_NM");
                sbSql.AppendLine(",RCP_NB");
                sbSql.AppendLine(",ERROR_CODE");
                sbSql.AppendLine(",ERROR_MESSAGE");
                sbSql.AppendLine(",ERROR_DETAIL");
                sbSql.AppendLine(",SQL_TEXT");
                sbSql.AppendLine(",USER_RESNO");
                sbSql.AppendLine(",REMARK_DC");
                sbSql.AppendLine(") VALUES (");
                // Each value is written as an N'...' Unicode literal with every single quote
                // doubled, so O'Neil becomes N'O''Neil' and the quote stays inside the literal.
                // The column list above must keep the same order as these values.
                sbSql.AppendLine("N'" + paramProgramNm.Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + paramMethodNm.Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + paramRcpNb.Replace("'", "''") + "'");
                // RTN_CODE is formatted as text and stored inside quotes, the same form as the
                // EXCEPTION marker written by the other overload.
                sbSql.AppendLine(",N'" + string.Format("{0}", paramRtnSQL.RTN_CODE) + "'");
                sbSql.AppendLine(",N'" + ConvertX.ToString(paramRtnSQL.RTN_MESSAGE).Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + ConvertX.ToString(paramRtnSQL.RTN_DETAIL).Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + ConvertX.ToString(paramRtnSQL.RTN_SQL_ORG).Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + ConvertX.ToString(userInfo.RESNO).Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + paramRemarkDc.Replace("'", "''") + "'");
                sbSql.AppendLine(");");
                RTNSQL result = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbSql.ToString());
                // A RTN_CODE of zero or below counts as a failed write, so both 0 and negative
                // codes raise the warning with the service's message.
                if (result.RTN_CODE <= 0)
                {
                    NOTIFY_LOG_FAIL(result.RTN_MESSAGE);
                }
            }
            catch (Exception ex)
            {
                // An exception while building or sending the statement, including a failed service
                // call, is shown to the user instead of rethrown to the caller.
                NOTIFY_LOG_FAIL(ex.Message);
            }
        }

        #endregion

        #region SAVE (Exception)

        /// <summary>
        /// Logs a caught exception. ERROR_CODE holds the fixed text EXCEPTION, ERROR_MESSAGE holds
        /// the exception message and ERROR_DETAIL holds its stack trace. No SQL_TEXT column is
        /// written.
        /// </summary>
        public static void SAVE(iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService, iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo, string paramProgramNm, string paramMethodNm, Exception paramEx, string paramRcpNb = "", string paramRemarkDc = "")
        {
            try
            {
                //오류 내역 저장
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.TB_SYS_ERROR_LOG (");
                sbSql.AppendLine(" PROGRAM_NM");
                sbSql.AppendLine(",METHOD_NM");
                sbSql.AppendLine(",RCP_NB");
                sbSql.AppendLine(",ERROR_CODE");
                sbSql.AppendLine(",ERROR_MESSAGE");
                sbSql.AppendLine(",ERROR_DETAIL");
                sbSql.AppendLine(",USER_RESNO");
                sbSql.AppendLine(",REMARK_DC");
                sbSql.AppendLine(") VALUES (");
                sbSql.AppendLine("N'" + paramProgramNm.Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + paramMethodNm.Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + paramRcpNb.Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + "EXCEPTION" + "'");
                sbSql.AppendLine(",N'" + paramEx.Message.Replace("'", "''") + "'");
                // StackTrace is null for an exception that was never thrown, so it falls back to
                // an empty string and is stored as N''.
                sbSql.AppendLine(",N'" + (paramEx.StackTrace?.Replace("'", "''") ?? "") + "'");
                sbSql.AppendLine(",N'" + ConvertX.ToString(userInfo.RESNO).Replace("'", "''") + "'");
                sbSql.AppendLine(",N'" + paramRemarkDc.Replace("'", "''") + "'");
                sbSql.AppendLine(");");
                RTNSQL result = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbSql.ToString());
                if (result.RTN_CODE <= 0)
                {
                    NOTIFY_LOG_FAIL(result.RTN_MESSAGE);
                }
            }
            catch (Exception ex)
            {
                NOTIFY_LOG_FAIL(ex.Message);
            }
        }

        #endregion

        #region NOTIFY_LOG_FAIL

        /// <summary>
        /// Failure path shared by both overloads. It shows a modal DevExpress warning with the
        /// reason on a new line and returns only after the user presses OK.
        /// </summary>
        private static void NOTIFY_LOG_FAIL(string paramReason)
        {
            XtraMessageBox.Show(
                "오류 내역 기록에 실패했습니다.\n" + paramReason,
                "알림",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

        #endregion
    }
}
