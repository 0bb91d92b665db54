/*
 * Runs the generated SOAP proxy against an HTTP listener on a free loopback port in this process,
 * so each call goes through real serialization and transport. The listener thread names the
 * operation from the SOAPAction header and answers with that name, a colon and the text of every
 * leaf element in the request joined by "|", so a test can read back exactly what was serialized;
 * FlashLog gets a SOAP fault with status 500 instead. xUnit builds the class for each test and
 * disposes it afterwards, so every test has its own listener.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Services.Protocols;
using PriviZo.LY.Utility.Api.Ly.com;
using Xunit;

namespace PriviZo.LY.Tests
{
    /// <summary>
    /// The proxy against a loopback SOAP endpoint that answers each request from its own content.
    /// </summary>
    public class SoapTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        /// <summary>
        /// Written by the listener thread and read by the test after the completion signal.
        /// </summary>
        public string LastRequest;

        public SoapTests()
        {
            // Port 0 makes the system pick a free port; the probe is released at once so that the
            // HttpListener can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _url = "http://127.0.0.1:" + port + "/FlashManageWebService.asmx";
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            // A background thread, so it never keeps the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // Close in Dispose makes GetContext throw HttpListenerException, which ends the
                // thread.
                try { ctx = _listener.GetContext(); } catch (HttpListenerException) { return; }
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                LastRequest = body;
                // The header arrives quoted as the namespace followed by the operation name; the
                // quotes and the namespace prefix are cut off.
                string op = ctx.Request.Headers["SOAPAction"].Trim('"').Substring("http://tempuri.org/".Length);
                // The regex takes the text between ">" and "</", so every leaf value is echoed:
                // for example UploadFile gives "AQID|up|png|a.png", where AQID is the Base64 of
                // bytes 1, 2, 3.
                string inner = op == "FlashLog"
                    ? "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>log is full</faultstring></soap:Fault>"
                    : "<" + op + "Response xmlns=\"http://tempuri.org/\"><" + op + "Result>" + op + ":"
                        + string.Join("|", Regex.Matches(body, @">([^<>]+)</").Cast<Match>().Select(m => m.Groups[1].Value))
                        + "</" + op + "Result></" + op + "Response>";
                byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + inner + "</soap:Body></soap:Envelope>");
                // A SOAP 1.1 fault goes out with status 500, which the proxy reports as a
                // SoapException.
                ctx.Response.StatusCode = op == "FlashLog" ? 500 : 200;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// start must attach the Completed handler that calls the given callback and then begin the
        /// async call; the wait fails the test after 10 s.
        /// </summary>
        private InvokeCompletedEventArgs Wait(Action<FlashManageWebService, Action<InvokeCompletedEventArgs>> start)
        {
            FlashManageWebService ws = new FlashManageWebService { Url = _url };
            InvokeCompletedEventArgs got = null;
            ManualResetEvent done = new ManualResetEvent(false);
            start(ws, e => { got = e; done.Set(); });
            Assert.True(done.WaitOne(10000));
            return got;
        }

        [Fact]
        public void AsyncCallCarriesArgumentsAndResult()
        {
            InvokeCompletedEventArgs e = Wait((ws, done) =>
            {
                ws.GetWorksXMLCompleted += (s, a) => done(a);
                ws.GetWorksXMLAsync("works-7");
            });
            Assert.Null(e.Error);
            Assert.Equal("GetWorksXML:works-7", e.Results[0]);
            // The request shows the operation element in its namespace with WorksID as the
            // parameter element.
            Assert.Contains("<GetWorksXML xmlns=\"http://tempuri.org/\"><WorksID>works-7</WorksID>", LastRequest);
        }

        [Fact]
        public void TypedArgumentsAreSerialized()
        {
            InvokeCompletedEventArgs e = Wait((ws, done) =>
            {
                ws.UploadFileCompleted += (s, a) => done(a);
                ws.UploadFileAsync(new byte[] { 1, 2, 3 }, "up", "png", "a.png");
            });
            Assert.Equal("UploadFile:AQID|up|png|a.png", e.Results[0]);
            Assert.Equal("GetTemplateXMLBy:T1|5|9", Wait((ws, done) =>
            {
                ws.GetTemplateXMLByCompleted += (s, a) => done(a);
                ws.GetTemplateXMLByAsync("T1", 5, 9);
            }).Results[0]);
        }

        [Fact]
        public void SoapFaultArrivesAsError()
        {
            InvokeCompletedEventArgs e = Wait((ws, done) =>
            {
                ws.FlashLogCompleted += (s, a) => done(a);
                ws.FlashLogAsync("hello");
            });
            // The error is a SoapException whose message carries the fault string.
            SoapException fault = Assert.IsAssignableFrom<SoapException>(e.Error);
            Assert.Contains("log is full", fault.Message);
        }
    }
}
