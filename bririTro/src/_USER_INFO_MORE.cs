/*
 * Fetches extra profile fields for the current user through the SOAP query service and keeps the
 * first result row in static state shared by every caller. GetMoreUserInfo builds a SELECT whose
 * columns and joins depend on the customer code, runs it through DBQuerySelect, and caches the row
 * it gets back. After that, later calls return the cached row without querying again, whatever
 * arguments they pass. A non-positive RTN_CODE or an exception while reading the result leaves the
 * cache empty, so the next call queries again.
 */
using System;
using System.Text;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.Data;
using System.ServiceModel;

namespace bririTro
{
    public static class _USER_INFO_MORE
    {
        /// <summary>
        /// Becomes true only after a query returned a positive RTN_CODE and a row was assigned.
        /// Together with a non-null _DataRow it makes later calls return at once.
        /// </summary>
        private static Boolean _INIT = false;
        private static DataRow _DataRow = null;
        /// <summary>
        /// Reassigned on every uncached call. It supplies the endpoint, the database prefixes,
        /// RESNO and CO_CD used in the SQL text.
        /// </summary>
        private static TB_COM_USER userInfo;

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL string literal, turning O'Neil
        /// into O''Neil. A null result concatenated into the query becomes an empty string, giving
        /// ''.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static DataRow GetMoreUserInfo(TB_COM_USER pUserInfo, string pCustomerCd)
        {
            // The cache check ignores pUserInfo and pCustomerCd. A call for another user or
            // customer code in the same process gets the first cached row back.
            if (_INIT && _DataRow != null)
            {
                return _DataRow;
            }
            else
            {
                userInfo = pUserInfo;
                DataTable dt = new DataTable();

                iMCSINFToolkitWEBAPI_SOAPINFClient WebServiceOBJ = new iMCSINFToolkitWEBAPI_SOAPINFClient();
                // The endpoint comes from the user's SOAP URL rather than from configuration.
                WebServiceOBJ.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);
                iMCSINFToolkitWEBAPI_SOAP.RTNSQL Result = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

                StringBuilder sb = new StringBuilder();

                // Exact, case-sensitive comparison. Any code not matched below falls through to
                // the basic two-column query.
                if (pCustomerCd == "calleto")
                {
                    sb.AppendLine("SELECT TOP 1 A.RESNO ");
                    sb.AppendLine(", A.USER_NM ");
                    sb.AppendLine(", A.DEPT_CD ");
                    sb.AppendLine(", A.DEPT_NM ");
                    // The user's own warehouse wins when it is non-empty, otherwise the
                    // department's is used. With AA.WH_CD '' and D.WH_CD 'W01', the result is
                    // 'W01'.
                    sb.AppendLine(", CASE WHEN ISNULL(AA.WH_CD, '') != '' THEN AA.WH_CD ELSE  ISNULL(D.WH_CD, '') END AS WH_CD ");
                    sb.AppendLine(", CASE WHEN ISNULL(AA.WH_CD, '') != '' THEN DDW.WH_NM ELSE  ISNULL(DW.WH_NM, '') END AS WH_CD_NM ");
                    sb.AppendLine(", CASE WHEN ISNULL(AA.WH_CD_BAD, '') != '' THEN AA.WH_CD_BAD ELSE  ISNULL(D.WH_CD_BAD, '') END AS WH_CD_BAD ");
                    sb.AppendLine(", CASE WHEN ISNULL(AA.WH_CD_BAD, '') != '' THEN DDWB.WH_NM ELSE  ISNULL(DWB.WH_NM, '') END AS WH_CD_BAD_NM ");
                    sb.AppendLine(", ISNULL(DB.WH_CD,'') AS BASE_WH_CD");
                    sb.AppendLine(", ISNULL(DBW.WH_NM,'') AS BASE_WH_CD_NM");
                    sb.AppendLine(", ISNULL(DB.WH_CD_BAD,'') AS BASE_WH_CD_BAD ");
                    sb.AppendLine(", ISNULL(DBWB.WH_NM,'') AS BASE_WH_CD_BAD_NM");
                    // INFDB_NAME is inserted as the database part of each table name. Only the
                    // literal values in this query pass through QuoteValue.
                    sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                    sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO =  AA.RESNO ");
                    sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD =  D.DEPT_CD  ");
                    sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH DW (NOLOCK) ON D.WH_CD =  DW.WH_CD  ");
                    sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH DWB (NOLOCK) ON D.WH_CD_BAD =  DWB.WH_CD  ");
                    sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH DDW(NOLOCK) ON AA.WH_CD = DDW.WH_CD ");
                    sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH DDWB(NOLOCK) ON AA.WH_CD_BAD = DDWB.WH_CD ");
                    // The derived table picks one department with BASIC_YN = 1 and joins it to the
                    // user row, so the BASE_ columns come from it. TOP 1 has no ORDER BY, so if
                    // several rows qualify, which one is picked is not fixed.
                    sb.AppendLine("LEFT OUTER JOIN (");
                    sb.AppendLine("SELECT TOP 1 DEPT_CD , BASIC_YN  , WH_CD , WH_CD_BAD ");
                    sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT (NOLOCK) ");
                    sb.AppendLine("WHERE BASIC_YN = 1 ");
                    sb.AppendLine(") DB ON DB.BASIC_YN = 1 ");
                    sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH DBW (NOLOCK) ON DB.WH_CD =  DBW.WH_CD  ");
                    sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH DBWB (NOLOCK) ON DB.WH_CD_BAD =  DBWB.WH_CD  ");
                    // Filtering on RESNO together with TOP 1 yields at most one row.
                    sb.AppendLine("WHERE A.RESNO = '" + QuoteValue(userInfo.RESNO) + "' ");
                }
                else if (pCustomerCd == "vellator")
                {
                    sb.AppendLine("SELECT TOP 1 A.RESNO ");
                    sb.AppendLine(", A.USER_NM ");
                    sb.AppendLine(", ISNULL(A.EMP_NO,'')   AS EMP_NO ");
                    sb.AppendLine(", ISNULL(E.KOR_NM,'')   AS KOR_NM ");
                    sb.AppendLine(", ISNULL(AA.DIV_CD,'')  AS DIV_CD ");
                    sb.AppendLine(", ISNULL(D.DIV_NM,'')   AS DIV_NM ");
                    sb.AppendLine(", ISNULL(E.DEPT_CD,'')  AS DEPT_CD ");
                    sb.AppendLine(", ISNULL(DP.DEPT_NM,'')  AS DEPT_NM ");
                    sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
                    // RefWebSiteURL is used as the database part of a two-dot name for SDIV, SEMP
                    // and SDEPT. Each of those joins is also limited to the user's CO_CD.
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SDIV D (NOLOCK) ON AA.DIV_CD = D.DIV_CD AND D.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SEMP E (NOLOCK) ON A.EMP_NO = E.EMP_CD AND E.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SDEPT DP (NOLOCK) ON E.CO_CD = DP.CO_CD AND E.DEPT_CD = DP.DEPT_CD AND DP.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("WHERE A.RESNO = '" + QuoteValue(userInfo.RESNO) + "' ");
                }
                else if (pCustomerCd == "49")
                {
                    sb.AppendLine("SELECT TOP 1 A.RESNO ");
                    sb.AppendLine(", A.USER_NM ");
                    sb.AppendLine(", ISNULL(A.EMP_NO,'')   AS EMP_NO ");
                    sb.AppendLine(", ISNULL(E.KOR_NM,'')   AS KOR_NM ");
                    sb.AppendLine(", ISNULL(AA.DIV_CD,'')  AS DIV_CD ");
                    sb.AppendLine(", ISNULL(D.DIV_NM,'')   AS DIV_NM ");
                    sb.AppendLine(", ISNULL(AA.WH_CD,'')   AS WH_CD ");
                    sb.AppendLine(", ISNULL(W.BASELOC_NM,'')   AS WH_NM ");
                    sb.AppendLine(", ISNULL(AA.LC_CD,'')  AS LC_CD ");
                    sb.AppendLine(", ISNULL(L.LOC_NM,'')   AS LC_NM ");
                    sb.AppendLine(", ISNULL(E.DEPT_CD,'')  AS DEPT_CD ");
                    sb.AppendLine(", ISNULL(DP.DEPT_NM,'')  AS DEPT_NM ");
                    sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SDIV D (NOLOCK) ON AA.DIV_CD = D.DIV_CD AND D.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    // The warehouse join also needs the division from D. When D finds no match, W
                    // and then L stay null, and WH_NM and LC_NM come back as ''.
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SBASELOC W (NOLOCK) ON AA.WH_CD = W.BASELOC_CD  AND D.CO_CD = W.CO_CD AND D.DIV_CD = W.DIV_CD  AND W.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SLOC L (NOLOCK) ON AA.LC_CD = L.LOC_CD  AND W.CO_CD = L.CO_CD AND W.BASELOC_CD = L.BASELOC_CD  AND L.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SEMP E (NOLOCK) ON A.EMP_NO = E.EMP_CD AND E.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SDEPT DP (NOLOCK) ON E.CO_CD = DP.CO_CD AND E.DEPT_CD = DP.DEPT_CD AND DP.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("WHERE A.RESNO = '" + QuoteValue(userInfo.RESNO) + "' ");
                }
                else if (pCustomerCd == "CYBEVIA")
                {
                    sb.AppendLine("SELECT TOP 1 A.RESNO ");
                    sb.AppendLine(", A.USER_NM ");
                    sb.AppendLine(", ISNULL(A.EMP_NO,'')   AS EMP_NO ");
                    sb.AppendLine(", ISNULL(E.KOR_NM,'')   AS KOR_NM ");
                    sb.AppendLine(", ISNULL(AA.DIV_CD,'')  AS DIV_CD ");
                    sb.AppendLine(", ISNULL(D.DIV_NM,'')   AS DIV_NM ");
                    sb.AppendLine(", ISNULL(AA.WH_CD,'')   AS WH_CD ");
                    sb.AppendLine(", ISNULL(W.BASELOC_NM,'')   AS WH_NM ");
                    sb.AppendLine(", ISNULL(AA.LC_CD,'')  AS LC_CD ");
                    sb.AppendLine(", ISNULL(L.LOC_NM,'')   AS LC_NM ");
                    // This branch differs from the "49" branch only in these fallbacks, which fill
                    // DEPT_CD and DEPT_NM with fixed values when the employee has no department.
                    sb.AppendLine(", ISNULL(E.DEPT_CD,'3320')  AS DEPT_CD ");
                    sb.AppendLine(", ISNULL(DP.DEPT_NM,'AS부품팀')  AS DEPT_NM ");
                    sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SDIV D (NOLOCK) ON AA.DIV_CD = D.DIV_CD AND D.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SBASELOC W (NOLOCK) ON AA.WH_CD = W.BASELOC_CD  AND D.CO_CD = W.CO_CD AND D.DIV_CD = W.DIV_CD  AND W.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SLOC L (NOLOCK) ON AA.LC_CD = L.LOC_CD  AND W.CO_CD = L.CO_CD AND W.BASELOC_CD = L.BASELOC_CD  AND L.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SEMP E (NOLOCK) ON A.EMP_NO = E.EMP_CD AND E.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("  LEFT OUTER JOIN " + userInfo.RefWebSiteURL + "..SDEPT DP (NOLOCK) ON E.CO_CD = DP.CO_CD AND E.DEPT_CD = DP.DEPT_CD AND DP.CO_CD = '" + QuoteValue(userInfo.CO_CD) + "' ");
                    sb.AppendLine("WHERE A.RESNO = '" + QuoteValue(userInfo.RESNO) + "' ");
                }
                else
                {
                    // No TOP 1 here, but only the first returned row is kept below.
                    sb.AppendLine("SELECT A.RESNO ");
                    sb.AppendLine(", A.USER_NM ");
                    sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                    sb.AppendLine("WHERE A.RESNO = '" + QuoteValue(userInfo.RESNO) + "' ");
                }


                // The call is synchronous and blocks the calling thread until the service answers.
                Result = WebServiceOBJ.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
                // Only a positive RTN_CODE counts as success. Zero or a negative value goes to the
                // clearing branch.
                if (Result.RTN_CODE > 0) //DATA FOUND
                {
                    dt.Clear();
                    dt = Result.RTN_DATATABLE;
                    try
                    {
                        // Reset first so that an exception below cannot leave a stale row cached.
                        _DataRow = null;
                        // A null RTN_DATATABLE makes this line throw. The catch then leaves the
                        // cache empty.
                        if (dt.Rows.Count > 0)
                        {
                            _DataRow = dt.Rows[0];
                        }
                        else
                        {
                            // With zero rows the caller still gets a non-null row. It is detached
                            // from the table, follows the result's schema and holds column
                            // defaults. _INIT is set below, so this empty row stays cached for
                            // later calls too.
                            _DataRow = dt.NewRow();
                        }
                        _INIT = true;
                    }
                    catch
                    {
                        // Any failure while reading the result leaves nothing cached, so the next
                        // call runs the query again.
                        _DataRow = null;
                        _INIT = false;
                    }
                }
                else
                {
                    dt.Clear();
                    // A failed query returns null rather than an empty row. Callers must handle
                    // both cases.
                    _DataRow = null;
                    _INIT = false;
                }

                // Returns the cached row on success, the detached empty row when nothing matched,
                // and null on failure.
                return _DataRow;
            }
        }
    }
}
