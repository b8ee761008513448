/*
 * Sends a real WCF client call to a one-shot local HTTP listener that answers with a SOAP 1.1
 * fault. The test then checks that the fault comes back through the async call's completed event.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BelmeRa.Model;
using BelmeRa.TransactionsRef;
using Xunit;

namespace BelmeRa.Tests.Transactions
{
    public class ScanInstructionTests
    {
        // The scan instruction screen waits for the zip update's completed event. When the service
        // answers with the ordinary fault it sends for an internal error (its code is a word, not a
        // number), the event still comes, carrying the fault.
        [Fact]
        public void AServiceFaultReachesTheZipUpdateCompletedEvent()
        {
            // Binding to port 0 lets the system pick a free port; stopping the probe releases it
            // for the HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            // Serves exactly one request and closes it; draining the request body first lets the
            // client finish sending.
            Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                context.Request.InputStream.CopyTo(Stream.Null);
                byte[] fault = Encoding.UTF8.GetBytes(
                    "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><s:Fault>"
                    + "<faultcode xmlns:a=\"http://schemas.microsoft.com/net/2005/12/windowscommunicationfoundation/dispatcher\">a:InternalServiceFault</faultcode>"
                    + "<faultstring xml:lang=\"en-US\">The server was unable to process the request due to an internal error.</faultstring>"
                    + "</s:Fault></s:Body></s:Envelope>");
                // A SOAP 1.1 fault travels over HTTP with status 500 and a text/xml body, so the
                // client reads the body as a fault.
                context.Response.StatusCode = 500;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(fault, 0, fault.Length);
                context.Response.Close();
            });
            // Built with an explicit binding and address, so no configuration file or session
            // state is read.
            var client = new TransactionsSrvClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:" + port + "/TransactionsSrv.svc"));
            UpdateScanInstructionZipCompletedEventArgs seen = null;
            var done = new ManualResetEventSlim();
            // The handler is attached before the call starts, so an early completion is still
            // caught.
            client.UpdateScanInstructionZipCompleted += (s, e) => { seen = e; done.Set(); };

            client.UpdateScanInstructionZipAsync(new ServiceRequest());

            // The 30-second limit ends the test if the event never fires.
            Assert.True(done.Wait(30000));
            listener.Stop();
            // IsAssignableFrom also accepts subclasses of FaultException.
            Assert.IsAssignableFrom<FaultException>(seen.Error);
        }
    }
}
