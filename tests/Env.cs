/*
 * Puts Program's static state where the pages read it: the service proxy and its endpoint, user
 * info with the SOAP and REST service addresses, customer id, INFDB name, client IP list and open
 * tab list. Login runs Start every time and then logs in through the real login window, so each
 * caller begins from freshly assigned globals. Query sends SQL text straight to the server and
 * returns the resulting table.
 */
using System.Collections.Generic;
using System.Data;
using System.Net;
using bririTro;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace velveVia.Tests
{
    /// <summary>The program's state as Program.Main leaves it, against the server stand-in that test.sh starts.</summary>
    public static class Env
    {
        public const string BaseUrl = "http://127.0.0.1:8731";
        public const string UserId = "admin";
        public const string Password = "1234";

        public static void Start()
        {
            Program.proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            Program.paramCOMServiceBaseURL = BaseUrl;
            // The proxy endpoint and SERVICE_URL_SOAP are built from the same BaseUrl and path, so
            // both point at the same server.
            Program.proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(BaseUrl + "/velveViaWEBAPI_SOAP/velveViaWEBAPI_SOAP.svc");
            Program._USER_INFO = new TB_COM_USER
            {
                SERVICE_URL_SOAP = BaseUrl + "/velveViaWEBAPI_SOAP/velveViaWEBAPI_SOAP.svc",
                SERVICE_URL_REST = BaseUrl + "/velveViaWEBAPI_REST/",
            };
            Program.paramCustomerId = "SAMPLECO";
            // Read from the test assembly's config file; AppSettings yields null when the key is
            // absent.
            Program.INFDB_NAME = System.Configuration.ConfigurationManager.AppSettings["INFDB_NAME"];
            Program.clientIPs = new List<IPAddress>();
            Program.OpenTabPage = new System.Collections.ObjectModel.ObservableCollection<AppCom.TabPageList>();
        }

        /// <summary>Logs in through the program's login window, as a person would.</summary>
        public static AppCom.XtraLogon Login(string id = UserId, string password = Password)
        {
            Start();
            var logon = new AppCom.XtraLogon();
            Ui.Get<DevExpress.XtraEditors.TextEdit>(logon, "TXT_USER_ID").Text = id;
            Ui.Get<DevExpress.XtraEditors.TextEdit>(logon, "TXT_PASSWORD").Text = password;
            Ui.Call(logon, "btnLogin_Click", null, System.EventArgs.Empty);
            return logon;
        }

        public static DataTable Query(string sql) => Program.proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sql);
    }
}
