/*
 * Wraps a SOAP client aimed at a URL given by the caller and runs SQL through it, returning the
 * table the service sends back.
 */
using System.Data;
using System.ServiceModel;

namespace bririTro
{
    public class QUERY_PROXY
    {
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public DataTable dtWorkSet;
        public QUERY_PROXY(string paramServiceUrl)
        {
            this.proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new EndpointAddress(paramServiceUrl);
            this.dtWorkSet = new DataTable();
        }
        /// <summary>
        /// 상황별 request-response 처리 SOAP
        /// </summary>
        /// <param name="paramSQL"> 상태별 request 준비 </param>
        /// <returns>쿼리결과 response 처리</returns>
        public DataTable QUERY_DATATABLE(string paramSQL)
        {
            // dtWorkSet is the table handed back by the previous call, so this Clear empties any
            // table a caller still holds; copy rows before querying again.
            dtWorkSet.Clear();
            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), paramSQL);

            return dtWorkSet;
        }
    }
}
