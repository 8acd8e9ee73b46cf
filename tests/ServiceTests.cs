extern alias service;
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using NUnit.Framework;

namespace Tests
{
    // First, so that Service1 registers the server end of the tcp channel before a window registers
    // its client end.
    [Order(1)]
    public class ServiceTests
    {
        class TestService : service::JalvavanWebService.Service1
        {
            public void Start()
            {
                OnStart(new string[0]);
            }

            public void End()
            {
                OnStop();
            }

            // Read on a thread of its own, so that NUnit's call context is not sent with the call.
            public static string Read(service::RemoteDebug log)
            {
                string text = null;
                using (ExecutionContext.SuppressFlow()) {
                    Thread thread = new Thread(() => text = log.debug.ToString());
                    thread.Start();
                    thread.Join();
                }
                return text;
            }

            public Process Server()
            {
                return (Process)typeof(service::JalvavanWebService.Service1).GetField("server", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            }
        }

        [Test]
        public void Service_runs_the_web_service_from_its_settings_shares_its_output_and_restarts_it()
        {
            using (StandIn standIn = new StandIn(5106, NorvoNixTests.Encoder)) {
                standIn.Register();
                TestService jalvavanService = new TestService();
                service::RemoteDebug log = (service::RemoteDebug)Activator.GetObject(typeof(service::RemoteDebug), "tcp://localhost:45623/JalvavanWebServiceController");
                jalvavanService.Start();
                try {
                    Assert.That(StandIn.WaitFor(() => TestService.Read(log).Contains("Listening on port 5106 as server 1")));
                    Assert.That(TestService.Read(log), Does.Contain("Attach JalvavanEncoder 10004"));
                    // The log is shared with this machine alone.
                    Assert.Throws<SocketException>(() => new TcpClient("127.0.0.2", 45623).Close());

                    jalvavanService.Server().Kill();
                    Assert.That(StandIn.WaitFor(() => TestService.Read(log).Contains("Restarting The WebService")));
                    Assert.That(StandIn.WaitFor(() => TestService.Read(log).LastIndexOf("Listening") > TestService.Read(log).IndexOf("Restarting")));
                } finally {
                    jalvavanService.End();
                }
                Assert.That(StandIn.WaitFor(() => {
                    try {
                        new TcpClient("localhost", 5106).Close();
                        return false;
                    } catch (SocketException) {
                        return true;
                    }
                }), "the web service still runs after the service stopped");
            }
        }
    }
}
