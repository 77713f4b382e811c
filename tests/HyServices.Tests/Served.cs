/*
 * Gives each instance its own data folder, a new temporary one unless a folder is passed, so
 * stores start empty unless that folder already holds files. Dispose closes the client factory,
 * then the host.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using www.SService;

namespace HyServices.Tests {
    // A host opened the way Program opens it, on a free loopback port, and a client of it.
    public sealed class Served : IDisposable {
        public readonly string Folder;
        public readonly IHyServices Api;
        private readonly ServiceHost host;
        private readonly ChannelFactory<IHyServices> factory;

        public Served(string folder = null) {
            Folder = folder ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Port 0 makes the OS pick a free port, and the listener stops so the host can bind
            // it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/HyServices";
            listener.Stop();
            host = Program.Open(address, Folder);
            factory = new ChannelFactory<IHyServices>(new BasicHttpBinding(), address);
            Api = factory.CreateChannel();
        }

        public void Dispose() {
            factory.Close();
            host.Close();
        }
    }
}
