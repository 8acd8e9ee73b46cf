/*
 * Runs as a Windows service that launches an executable from its own install folder, passing it
 * settings read from an XML file there. The child's standard output and error are copied line by
 * line into a shared StringBuilder, published over .NET Remoting on a local TCP channel. When the
 * child exits on its own, the service restarts it, up to ten times, and then stops itself. The
 * exit flag, retry counter and current Process are shared between the start, exit and stop paths.
 */
namespace JalvavanWebService
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Tcp;
    using System.ServiceProcess;
    using System.Text;
    using Microsoft.Win32;

    public partial class Service1 : ServiceBase
    {
        #region Public Constructors

        public Service1()
        {
            InitializeComponent();
            this.numOutputLines = 0;
            retryCount = 0;
            remoteDebug = null;
            server = null;
            // The log is for the controller on this machine only.
            Hashtable channelProperties = new Hashtable();
            channelProperties["port"] = 45623;
            channelProperties["bindTo"] = "127.0.0.1";
            channel = new TcpChannel(channelProperties, null, null);
            ChannelServices.RegisterChannel(channel);
            remoteDebug = new RemoteDebug();
            // Marshal publishes this one instance, so remoting clients read the same StringBuilder
            // that the output handler appends to. The returned ObjRef is kept for OnStop.
            obj = RemotingServices.Marshal(remoteDebug, "JalvavanWebServiceController");
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void OnStart(string[] args)
        {
            startServer();
        }

        #endregion Protected Methods

        #region Private Methods

        private void startServer()
        {
            DataSet configData = new DataSet();
            // Only the first row of the first table is used, and a missing port, serial or pass
            // column throws here.
            configData.ReadXml(getPath() + "JalvavanWebService.xml");
            DataRow myRow = configData.Tables[0].Rows[0];
            string port = myRow["port"].ToString();
            string id = myRow["serial"].ToString();
            string pass = myRow["pass"].ToString();
            // Clearing the flag makes a later exit of this child count as a crash.
            exit = false;
            // A previous child that is still running is killed before a new one replaces it.
            if (server != null && !server.HasExited) {
                server.Kill();
                server.Close();
                server = null;
            }
            server = new Process();
            server.StartInfo.FileName = getPath() + "JalvavanWebService.exe";
            server.StartInfo.Arguments = pass + " " + id + " " + port + " -v";
            server.StartInfo.UseShellExecute = false;
            server.StartInfo.RedirectStandardOutput = true;
            server.StartInfo.CreateNoWindow = true;
            server.StartInfo.RedirectStandardError = true;
            server.StartInfo.ErrorDialog = false;
            // Without EnableRaisingEvents, the Exited handler would never be raised.
            server.EnableRaisingEvents = true;
            server.Exited += server_Exited;

            server.StartInfo.StandardOutputEncoding = System.Text.Encoding.ASCII;
            server.OutputDataReceived += new DataReceivedEventHandler(server_OutputDataReceived);
            // Both streams share one handler, so their lines land in a single numbered sequence.
            server.ErrorDataReceived += new DataReceivedEventHandler(server_OutputDataReceived);
            server.Start();
            remoteDebug.debug.Append("Starting service with Port: " + port + " ID: " + id + " Pass: " + "****" + Environment.NewLine + Environment.NewLine);
            // The asynchronous reads can only begin after Start has created the redirected
            // streams.
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
        }

        private void server_Exited(object sender, EventArgs e)
        {
            // OnStop sets exit before killing the child, so its own kill is not restarted.
            if (exit) {
                return;
            }
            // retryCount is never reset, so this allows ten restarts over the service's whole
            // lifetime, not ten in a row. The eleventh exit reaches Stop.
            if (retryCount < 10) {
                retryCount++;
                remoteDebug.debug.Append(Environment.NewLine + "Restarting The WebService because it died unexpectedly..." + Environment.NewLine + Environment.NewLine + Environment.NewLine);
                server.Close();
                server = null;
                startServer();
                return;
            }
            remoteDebug.debug.Append(Environment.NewLine + "WebService died too many times... giving up and stopping the service.");
            Stop();
        }

        private void server_OutputDataReceived(object sendingProcess, DataReceivedEventArgs outLine)
        {
            // A null Data value ends a stream. Empty lines are skipped without using a number.
            if (!String.IsNullOrEmpty(outLine.Data)) {
                // The counter is not reset on restart, so numbering continues across children, for
                // example "[42] - text".
                this.numOutputLines++;
                string line = "[" + numOutputLines.ToString() + "] - " + outLine.Data + Environment.NewLine;
                remoteDebug.debug.Append(line);
            }
        }

        protected override void OnStop()
        {
            exit = true;
            if (!server.HasExited) {
                server.Kill();
                server.Close();
            }
            try {
                // Any failure while tearing down remoting is ignored, so the stop still completes.
                System.Runtime.Remoting.RemotingServices.Unmarshal(obj);
                System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(channel);
            } catch (Exception) {
            }
        }

        private string getPath()
        {
            RegistryKey rkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\JalvavanWebService");
            string path = (string)rkey.GetValue("ImagePath");
            rkey.Close();
            rkey = null;
            // For example, an ImagePath of "C:\App\WindowsService.exe" in quotes becomes C:\App\
            // with a trailing backslash, ready for a file name to be appended.
            path = path.Replace("WindowsService.exe", "");
            path = path.Replace("\"", "");
            return path;
        }

        #endregion Private Methods
    }
}
