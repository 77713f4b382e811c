/*
 * Hosts the service from configuration until Enter is pressed. Open builds, binds and opens the
 * host and is shared with the tests, which pass their own address and folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace www.SService {
    public static class Program {
        public static ServiceHost Open(string baseAddress, string dataFolder) {
            var host = new ServiceHost(new HyServices(dataFolder), new Uri(baseAddress));
            host.AddServiceEndpoint(typeof(IHyServices), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static void Main() {
            var baseAddress = ConfigurationManager.AppSettings["BaseAddress"] ?? "http://localhost:8733/HyServices";
            var dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFolder"] ?? "Data");
            using (var host = Open(baseAddress, dataFolder)) {
                Console.WriteLine("HyServices listening on " + baseAddress + ", data in " + dataFolder + "; Enter stops it.");
                // ReadLine returns null once input has ended, so the host then waits forever
                // rather than closing at once.
                if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
