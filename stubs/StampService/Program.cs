// Stand-in for the StampService server: hosts the service on the configured address, or on the
// one given as the argument, until the process is stopped.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace StampService
{
    public static class Program
    {
        public static void Main(string[] asArgs)
        {
            string sAddress = asArgs.Length > 0 ? asArgs[0] : ConfigurationManager.AppSettings["Address"];
            BasicHttpBinding oBinding = new BasicHttpBinding();
            oBinding.MaxReceivedMessageSize = int.MaxValue;
            oBinding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            using (ServiceHost oHost = new ServiceHost(typeof(StampService)))
            {
                oHost.AddServiceEndpoint(typeof(IStampService), oBinding, sAddress);
                oHost.Open();
                Console.WriteLine("StampService listening on " + sAddress);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
