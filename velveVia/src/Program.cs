/*
 * Starts the desktop client. Main reads startup values from the application's appSettings and from
 * the per-user XML settings (through XML_FUNC) into public static fields that the rest of the
 * program reads. It then points the SOAP proxy, and the REST and SOAP URL strings on _USER_INFO,
 * at the configured web server. Next it works out the client's IP addresses, asking the server's
 * getClientIp endpoint first and falling back to local DNS, and runs the main form. A process-wide
 * certificate callback is registered before any request, and Quit later sets several of these
 * static fields back to null.
 */
using DevExpress.XtraEditors;
using velveVia.AppCom;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Windows.Forms;

namespace velveVia
{
    public static class Program
    {
        /// <summary>
        /// Created in Main, which then replaces its endpoint address with one built from the
        /// configured base URL.
        /// </summary>
        public static bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        public static MULTI_MENU_FULL[] fullMenu;
        public static MULTI_LANG_FULL[] fullLanguage;

        /// <summary>
        /// Created empty in Main, which fills only SERVICE_URL_REST and SERVICE_URL_SOAP on it;
        /// Quit sets it to null.
        /// </summary>
        public static TB_COM_USER _USER_INFO;
        /// <summary>
        /// Filled by clientInfomationInit, which needs it to be a list already; Main creates it
        /// right before that call.
        /// </summary>
        public static List<IPAddress> clientIPs;
        /// <summary>
        /// Set only in the DNS fallback, so it stays null whenever the server lookup yields an
        /// address.
        /// </summary>
        public static string clientHostName;

        public static string paramCOMTitle;
        public static string paramCOMServiceBaseURL;
        public static string paramCOMWebGetParam;
        public static string paramCOMTheme1;
        public static string paramCOMTheme2;
        public static string paramCOMAutoUpgrade;

        public static string paramCustomerId;
        public static string paramUserId;

        public static string LANG_FIRST;

        public static string CO_CD;
        public static string CO_NM;
        public static string FONT;
        public static string PNL_SIZE;

        public static string ERPDB_NAME;
        public static string INFDB_NAME;
        public static string ERP_CO_FIX;
        public static string ERP_CO_CD;
        public static string ERP_CO_NM;
        public static string ERP_CO_CHECK;
        public static string CUSTOMER_CODE;
        public static bool IS_BLACK_LIST;
        public static string RIBBON_STYLE;

        /// <summary>
        /// Created at type initialization, so it exists before Main runs; after Quit it is null for
        /// every reader.
        /// </summary>
        public static ObservableCollection<TabPageList> OpenTabPage = new ObservableCollection<TabPageList>();
        public static bool _upgradeClosing = false;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Both calls must run before any window is created; SetCompatibleTextRenderingDefault
            // throws once the first window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            paramCOMWebGetParam = "";

            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();

            _USER_INFO = new TB_COM_USER();

            //webservice 호출 시 인증서 검증 콜백을 등록한다.
            System.Net.ServicePointManager.ServerCertificateValidationCallback += SelfSignedForLocalhost;

            //init
            var appSettings = new AppSettingsReader();

            // AppSettingsReader.GetValue throws when a key is absent from appSettings, so every
            // key read with it here must exist. TITLE is read from ConfigurationManager.AppSettings,
            // which gives null for an absent key. Only an empty value selects the fallback.
            if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["TITLE"]))
            {
                paramCOMTitle = "";
            }
            else
            {
                paramCOMTitle = ConfigurationManager.AppSettings["TITLE"];
            }

            // CURRENT_URL picks the appSettings key for the base URL: "URL_INNER" or an empty
            // result selects WEB_BASE_URL_ORG, and any other value selects WEB_BASE_URL. The match
            // is ordinal, so "url_inner" selects WEB_BASE_URL. An empty result also comes back
            // when the settings file is missing or unreadable. A missing file is created at this
            // point, before ERP_CO_CD and ERP_CO_NM are read, so its CO_CD and CO_NM elements are
            // written without values.
            if (new List<string> { "URL_INNER", "" }.Contains(XML_FUNC.LoadSettingsUserInfoFindValue("CURRENT_URL")) == true)
            {
                if (appSettings.GetValue("WEB_BASE_URL_ORG", typeof(String)) == null || appSettings.GetValue("WEB_BASE_URL_ORG", typeof(String)).ToString() == "")
                {
                    paramCOMServiceBaseURL = "";
                }
                else
                {
                    paramCOMServiceBaseURL = appSettings.GetValue("WEB_BASE_URL_ORG", typeof(String)).ToString();
                }
            }
            else
            {
                if (appSettings.GetValue("WEB_BASE_URL", typeof(String)) == null || appSettings.GetValue("WEB_BASE_URL", typeof(String)).ToString() == "")
                {
                    paramCOMServiceBaseURL = "";
                }
                else
                {
                    paramCOMServiceBaseURL = appSettings.GetValue("WEB_BASE_URL", typeof(String)).ToString();
                }
            }

            // ERPDB_NAME through CUSTOMER_CODE share one pattern: a present but empty value takes
            // the fixed default of the first branch. So ERP_CO_CHECK becomes "Y", while
            // ERP_CO_FIX, ERP_CO_CD and ERP_CO_NM stay empty strings.
            if (appSettings.GetValue("ERPDB_NAME", typeof(String)) == null || appSettings.GetValue("ERPDB_NAME", typeof(String)).ToString() == "")
            {
                ERPDB_NAME = "DZICUBE";
            }
            else
            {
                ERPDB_NAME = appSettings.GetValue("ERPDB_NAME", typeof(String)).ToString();
            }

            if (appSettings.GetValue("INFDB_NAME", typeof(String)) == null || appSettings.GetValue("INFDB_NAME", typeof(String)).ToString() == "")
            {
                INFDB_NAME = "iMCSINFDB";
            }
            else
            {
                INFDB_NAME = appSettings.GetValue("INFDB_NAME", typeof(String)).ToString();
            }

            if (appSettings.GetValue("ERP_CO_FIX", typeof(String)) == null || appSettings.GetValue("ERP_CO_FIX", typeof(String)).ToString() == "")
            {
                ERP_CO_FIX = "";
            }
            else
            {
                ERP_CO_FIX = appSettings.GetValue("ERP_CO_FIX", typeof(String)).ToString();
            }

            if (appSettings.GetValue("ERP_CO_CD", typeof(String)) == null || appSettings.GetValue("ERP_CO_CD", typeof(String)).ToString() == "")
            {
                ERP_CO_CD = "";
            }
            else
            {
                ERP_CO_CD = appSettings.GetValue("ERP_CO_CD", typeof(String)).ToString();
            }

            if (appSettings.GetValue("ERP_CO_NM", typeof(String)) == null || appSettings.GetValue("ERP_CO_NM", typeof(String)).ToString() == "")
            {
                ERP_CO_NM = "";
            }
            else
            {
                ERP_CO_NM = appSettings.GetValue("ERP_CO_NM", typeof(String)).ToString();
            }

            if (appSettings.GetValue("ERP_CO_CHECK", typeof(String)) == null || appSettings.GetValue("ERP_CO_CHECK", typeof(String)).ToString() == "")
            {
                ERP_CO_CHECK = "Y";
            }
            else
            {
                ERP_CO_CHECK = appSettings.GetValue("ERP_CO_CHECK", typeof(String)).ToString();
            }

            if (appSettings.GetValue("CUSTOMER_CODE", typeof(String)) == null || appSettings.GetValue("CUSTOMER_CODE", typeof(String)).ToString() == "")
            {
                CUSTOMER_CODE = "SAMPLECO";
            }
            else
            {
                CUSTOMER_CODE = appSettings.GetValue("CUSTOMER_CODE", typeof(String)).ToString();
            }

            //이전 SettingInfoUserInfoExternal.config에서 설정을 저장하던 방법으로 SettingUserInfo.xml으로 변경함.

            try
            {
                // LoadSettingsUserInfoFindValue gives "" for a key it cannot find, and the reads
                // below store that "" as it is; only PNL_SIZE replaces it.
                paramCustomerId = XML_FUNC.LoadSettingsUserInfoFindValue("CUSTOMER_ID");
            }
            catch
            {
                paramCustomerId = "";
            }

            try
            {
                paramUserId = XML_FUNC.LoadSettingsUserInfoFindValue("USER_ID");
            }
            catch
            {
                paramUserId = "";
            }

            try
            {
                LANG_FIRST = "KR";
            }
            catch
            {
                LANG_FIRST = "";
            }

            try
            {
                paramCOMTheme1 = XML_FUNC.LoadSettingsUserInfoFindValue("Theme1");
            }
            catch
            {
                paramCOMTheme1 = "RED";
            }

            try
            {
                paramCOMTheme2 = XML_FUNC.LoadSettingsUserInfoFindValue("Theme2");
            }
            catch
            {
                paramCOMTheme2 = "DARK";
            }

            try
            {
                paramCOMAutoUpgrade = XML_FUNC.LoadSettingsUserInfoFindValue("AutoUpgrade");
            }
            catch
            {
                paramCOMAutoUpgrade = "Y";
            }

            try
            {
                CO_CD = XML_FUNC.LoadSettingsUserInfoFindValue("CO_CD");
            }
            catch
            {
                CO_CD = "";
            }

            try
            {
                CO_NM = XML_FUNC.LoadSettingsUserInfoFindValue("CO_NM");
            }
            catch
            {
                CO_NM = "";
            }

            try
            {
                FONT = XML_FUNC.LoadSettingsUserInfoFindValue("FONT");
            }
            catch
            {
                FONT = "DOTUM";
            }

            try
            {
                PNL_SIZE = XML_FUNC.LoadSettingsUserInfoFindValue("PNL_SIZE");
                // PNL_SIZE stays a string; an empty value and a failed read both end as "250", the
                // same value a newly created settings file holds.
                if (PNL_SIZE == "")
                { PNL_SIZE = "250"; }
            }
            catch
            {
                PNL_SIZE = "250";
            }

            try
            {
                RIBBON_STYLE = XML_FUNC.LoadSettingsUserInfoFindValue("RIBBON_STYLE");
            }
            catch
            {
                RIBBON_STYLE = "Simplified";
            }


            string urlPath = "";

            if (paramCOMServiceBaseURL.StartsWith("http") == true)
            {
                urlPath = string.Format("{0}/velveViaWEBAPI_SOAP/velveViaWEBAPI_SOAP.svc", paramCOMServiceBaseURL);

                proxyService.Endpoint.Address = new EndpointAddress(urlPath);

                _USER_INFO.SERVICE_URL_REST = string.Format("{0}/velveViaWEBAPI_REST/", paramCOMServiceBaseURL);
                _USER_INFO.SERVICE_URL_SOAP = string.Format("{0}/velveViaWEBAPI_SOAP/velveViaWEBAPI_SOAP.svc", paramCOMServiceBaseURL);
            }
            else
            {
                // 1. 무조건 http로 시작하도록 설정을 강제함.

                //webserver에 접속하기 위한 주소
                urlPath = string.Format("http://{0}/velveViaWEBAPI_SOAP/velveViaWEBAPI_SOAP.svc", paramCOMServiceBaseURL);

                //webserver에 url를 반영해주는 부분
                proxyService.Endpoint.Address = new EndpointAddress(urlPath);

                //webserver의 rest service를 사용할 경우의 url
                _USER_INFO.SERVICE_URL_REST = string.Format("http://{0}/velveViaWEBAPI_REST/", paramCOMServiceBaseURL);

                //webserver의 soap service를 사용할 경우의 url
                _USER_INFO.SERVICE_URL_SOAP = string.Format("http://{0}/velveViaWEBAPI_SOAP/velveViaWEBAPI_SOAP.svc", paramCOMServiceBaseURL);
            }



            //현재 사용자 컴퓨터의 IP정보를 취득하기
            clientIPs = new List<IPAddress>();
            // Runs before the main form, so clientIPs is filled when the form starts; it blocks on
            // a web request to the server and swallows every failure.
            clientInfomationInit();



            try
            {
                // Exceptions that propagate out of Application.Run are shown with their full text,
                // after which Main returns and the process ends. Exceptions from the configuration
                // reads above are not caught.
                Application.Run(new XtramMain());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Adds the address the server sees for this client, read from the REST getClientIp
        /// endpoint, and falls back to this machine's IPv4 addresses when that adds nothing. If
        /// clientIPs is null, every Add throws and is swallowed, leaving it null. Because every
        /// failure is swallowed, the list can end empty.
        /// </summary>
        public static void clientInfomationInit()
        {
            try
            {

                try
                {
                    string remoteAddress = "";

                    if (paramCOMServiceBaseURL.StartsWith("http") == true)
                    {
                        //URL을 사용하러 aspnet의 정보를 받아옴.
                        remoteAddress = string.Format("{0}/velveViaWEBAPI_REST/api/getClientIp", paramCOMServiceBaseURL);
                    }
                    else
                    {
                        // 1. 무조건 http로 시작하도록 설정을 강제함.
                        remoteAddress = string.Format("http://{0}/velveViaWEBAPI_REST/api/getClientIp", paramCOMServiceBaseURL);
                    }

                    WebClient wc = new WebClient();

                    string remoteIpAddress = wc.DownloadString(remoteAddress).Trim().Replace("\"", "");

                    if (string.IsNullOrWhiteSpace(remoteIpAddress) == false)
                    {
                        IPAddress clientIP = IPAddress.Parse(remoteIpAddress);

                        clientIPs.Add(clientIP);
                    }
                }
                catch (Exception)
                {

                }

                // When the server answered, local addresses are never added. Only InterNetwork
                // (IPv4) addresses are kept, so a host with only IPv6 addresses ends with an empty
                // list.
                if (clientIPs == null || clientIPs.Count() < 1)
                {
                    try
                    {
                        clientHostName = Dns.GetHostName();
                        foreach (var ipaddress in Dns.GetHostAddresses(clientHostName))
                        {
                            if (ipaddress.AddressFamily == AddressFamily.InterNetwork)
                            {
                                clientIPs.Add(ipaddress);
                            }
                        }
                    }
                    catch
                    {

                    }
                }

            }
            catch (Exception)
            {

            }
        }


        #region AddUpdateAppSettings
        /// <summary>
        /// Writes key=value into the executable's own .config file, adding the key when absent, and
        /// saves only modified sections. RefreshSection drops the cached appSettings so later reads
        /// in this process see the new value. Only ConfigurationErrorsException is swallowed; other
        /// exceptions reach the caller.
        /// </summary>
        public static void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }
                configFile.Save(ConfigurationSaveMode.Modified);

                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException)
            {
            }
        }
        #endregion

        #region 기본프로세스, 메뉴폼 호출, InitComplate

        #region Quit
        /// <summary>
        /// Clears nine static fields, and any code reading them afterwards, such as OpenTabPage or
        /// _USER_INFO, gets null. The ERP values, CUSTOMER_CODE and the param* values other than
        /// paramCOMWebGetParam keep their contents.
        /// </summary>
        public static void Quit()
        {
            try
            {
                proxyService = null;
                fullMenu = null;
                fullLanguage = null;
                OpenTabPage = null;
                paramCOMWebGetParam = null;
                _USER_INFO = null;
                clientIPs= null;
                clientHostName= null;
                LANG_FIRST =  null;
            }
            catch (Exception)
            {

            }
        }
        #endregion



        private static bool SelfSignedForLocalhost(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // 정상 인증서이거나 localhost에 대한 요청인 경우에만 허용합니다.
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
                return true;

            HttpWebRequest request = sender as HttpWebRequest;
            return request != null
                && string.Compare(request.RequestUri.DnsSafeHost, "localhost", StringComparison.OrdinalIgnoreCase) == 0;
        }

        #endregion


    }
}
