/*
 * Runs the generated WCF client against a LicenseService hosted in the test process on a free
 * loopback port. Each test gets its own host and client, because xUnit creates a new instance of
 * the class for each test and disposes it afterwards. The tests make synchronous calls, an
 * event-based asynchronous call, and an activation request that the service refuses.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using DravaLia.Common.Licensing;
using DravaLia.Win.ClientServices.tsWebServices;
using Xunit;

namespace DravaLia.Tests
{
    public class WebServiceClientTests : IDisposable
    {
        private readonly ServiceHost host;
        private readonly WebServiceClient client;

        public WebServiceClientTests()
        {
            // Port 0 lets the system pick a free port. It is read and released before the service
            // host binds to it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            // The version given to the host is the value GetVersion returns later.
            host = LicenseService.LicenseService.Start(address, "2.1.0.0");
            client = new WebServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
        }

        public void Dispose()
        {
            // Abort ends the client without a closing exchange, before the host it talks to is
            // closed.
            client.Abort();
            host.Close();
        }

        [Fact]
        public void CallsSynchronously()
        {
            Assert.Equal("ping", client.Test("ping"));
            // This host returns an empty order list for product 1.
            Assert.Empty(client.GetOrderInfo(1));
        }

        [Fact]
        public void CallsAsynchronously()
        {
            string version = null;
            // The completed event is raised through the calling thread's synchronization context
            // when one exists. For that reason the loop pumps messages until the result arrives or
            // 30 seconds pass.
            client.GetVersionCompleted += (sender, e) => version = e.Result;
            client.GetVersionAsync(1);
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (version == null && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.Equal("2.1.0.0", version);
        }

        [Fact]
        public void RefusesActivation()
        {
            ActivationInfo data = new ActivationInfo { Activation = new ProductOrderActivation { ProductID = 1, HardwareID = "machine" } };
            ActivationInfo answer = client.ActivateLicense(data);
            // The service answers with LicenseActivationFailed and sends back the hardware ID it
            // was given.
            Assert.Equal(ProductActivationStatusEnum.LicenseActivationFailed, answer.Status);
            Assert.Equal("machine", answer.Activation.HardwareID);
        }
    }
}
