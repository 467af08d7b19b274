using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace vgServicesInterfaces.Tests
{
    // Hosts a contract the way a server of the back end would, on 127.0.0.1, and reaches it as a client would.
    static class Loopback
    {
        /// <summary>
        /// Milliseconds the tests wait for a callback before failing.
        /// </summary>
        public const int WaitMs = 10000;

        /// <summary>
        /// One binding for both ends keeps their settings matched; SecurityMode.None needs no
        /// credentials.
        /// </summary>
        static readonly NetTcpBinding tcp = new NetTcpBinding(SecurityMode.None);

        static string TcpAddress(int port)
        {
            return "net.tcp://127.0.0.1:" + port + "/";
        }

        public static ServiceHost HostTcp<TContract>(Type service, int port)
        {
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(TContract), tcp, TcpAddress(port));
            // Opened before returning, so a client can connect at once.
            host.Open();
            return host;
        }

        public static DuplexChannelFactory<TContract> ConnectTcp<TContract>(object callback, int port)
        {
            // The InstanceContext wraps the callback object, so the server's GetCallbackChannel
            // calls reach it.
            return new DuplexChannelFactory<TContract>(new InstanceContext(callback), tcp, TcpAddress(port));
        }

        public static WebServiceHost HostWeb(Type service, int port)
        {
            // With no endpoints configured, WebServiceHost adds a web endpoint with the webHttp
            // behavior for the service's contract.
            var host = new WebServiceHost(service, new Uri("http://127.0.0.1:" + port + "/"));
            host.Open();
            return host;
        }

        public static byte[] Get(int port, string path)
        {
            using (var web = new WebClient())
            {
                // A non-success status throws WebException, which the 404 test relies on.
                return web.DownloadData("http://127.0.0.1:" + port + path);
            }
        }

        public static T Json<T>(byte[] body)
        {
            return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(body));
        }
    }
}
