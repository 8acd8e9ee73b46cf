using System;
using System.Data;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.Win32;

namespace webServiceController {
    public partial class Form1 : Form {
        private const string logUrl = "tcp://localhost:45623/JalvavanWebServiceController";

        private ServiceController2 service = new ServiceController2("JalvavanWebService");
        private FindJalvavans finder;

        public Form1() {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e) {
            startModeBox.DataSource = Enum.GetValues(typeof(ServiceStart));
            // The service's own process registers the server end of the channel.
            if (ChannelServices.GetChannel("tcp") == null) {
                ChannelServices.RegisterChannel(new TcpChannel(), false);
            }
            showService();
            scan();
            logTimer.Start();
        }

        // Called on the library's thread by FindJalvavans.
        public void addDevice(string[] device) {
            if (InvokeRequired) {
                Invoke(new Action<string[]>(addDevice), new object[] { device });
                return;
            }
            deviceList.Items.Add(new ListViewItem(device));
        }

        public void removeDevice(string[] device) {
            if (InvokeRequired) {
                Invoke(new Action<string[]>(removeDevice), new object[] { device });
                return;
            }
            foreach (ListViewItem item in deviceList.Items) {
                if (item.SubItems[0].Text == device[0] && item.SubItems[1].Text == device[1] && item.SubItems[2].Text == device[2]) {
                    deviceList.Items.Remove(item);
                    return;
                }
            }
        }

        public void showError(string message) {
            if (InvokeRequired) {
                Invoke(new Action<string>(showError), new object[] { message });
                return;
            }
            statusLabel.Text = message;
        }

        // Lists the boards of the device web service on the port and password of the service's settings.
        private void scan() {
            try {
                DataSet configData = new DataSet();
                configData.ReadXml(getPath() + "JalvavanWebService.xml");
                DataRow myRow = configData.Tables[0].Rows[0];
                if (finder != null && finder.man != null) {
                    finder.man.Close();
                }
                deviceList.Items.Clear();
                finder = new FindJalvavans();
                finder.port = int.Parse(myRow["port"].ToString());
                finder.pass = myRow["pass"].ToString();
                finder.baseForm = this;
                finder.scan();
            } catch (Exception ex) {
                statusLabel.Text = ex.Message;
            }
        }

        private void showService() {
            try {
                service.Refresh();
                statusLabel.Text = "Service status: " + service.Status;
            } catch (Exception ex) {
                statusLabel.Text = ex.Message;
            }
            try {
                startModeBox.SelectedItem = service.ServiceStart;
                startModeBox.Enabled = true;
            } catch (Exception) {
                startModeBox.Enabled = false;
            }
        }

        private void startButton_Click(object sender, EventArgs e) {
            try {
                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));
            } catch (Exception ex) {
                statusLabel.Text = ex.Message;
                return;
            }
            showService();
            scan();
        }

        private void stopButton_Click(object sender, EventArgs e) {
            try {
                service.Stop();
                service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(10));
            } catch (Exception ex) {
                statusLabel.Text = ex.Message;
                return;
            }
            showService();
        }

        private void startModeBox_SelectionChangeCommitted(object sender, EventArgs e) {
            try {
                service.ServiceStart = (ServiceStart)startModeBox.SelectedItem;
            } catch (Exception ex) {
                statusLabel.Text = ex.Message;
            }
        }

        private void logTimer_Tick(object sender, EventArgs e) {
            string text;
            try {
                text = ((RemoteDebug)Activator.GetObject(typeof(RemoteDebug), logUrl)).debug.ToString();
            } catch (Exception) {
                text = "Cannot connect to the service's log at " + logUrl;
            }
            if (text != logBox.Text) {
                logBox.Text = text;
                logBox.SelectionStart = text.Length;
                logBox.ScrollToCaret();
            }
        }

        // The service's folder, from the ImagePath of its registry entry.
        private string getPath() {
            RegistryKey rkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\JalvavanWebService");
            string path = (string)rkey.GetValue("ImagePath");
            rkey.Close();
            path = path.Replace("WindowsService.exe", "");
            return path.Replace("\"", "");
        }
    }
}
