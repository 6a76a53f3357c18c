// Stand-in for the program's web server (not the product's): hosts the client's SOAP contract and REST calls over PostgreSQL.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace velveViaServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string site = "http://" + ConfigurationManager.AppSettings["HOST"] + ":" + ConfigurationManager.AppSettings["PORT"];
            TSql.Schemas["iMCSINFDB"] = "iMCSINFDB"; TSql.Schemas["DZICUBE"] = "DZICUBE"; TSql.Schemas["SMS"] = "SMS";
            TSql.Schemas[ConfigurationManager.AppSettings["INFDB_NAME"]] = "iMCSINFDB";
            TSql.Schemas[ConfigurationManager.AppSettings["ERPDB_NAME"]] = "DZICUBE";
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, SendTimeout = TimeSpan.FromMinutes(10), ReceiveTimeout = TimeSpan.FromMinutes(10), HostNameComparisonMode = HostNameComparisonMode.Exact };
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            foreach (var path in new[] { "/velveViaWEBAPI_SOAP/velveViaWEBAPI_SOAP.svc", "/iMCSINFToolkitWEBAPI_SOAP/iMCSINFToolkitWEBAPI_SOAP.svc" })
            {
                var host = new ServiceHost(typeof(Service));
                host.AddServiceEndpoint(typeof(iMCSINFToolkitWEBAPI_SOAPINF), binding, site + path).Behaviors.Add(new AsyncForm());
                host.Open();
            }
            Rest.Start(site);
            Console.WriteLine("velveVia server stand-in listening on " + site);
            new ManualResetEvent(false).WaitOne();
        }
    }
}
