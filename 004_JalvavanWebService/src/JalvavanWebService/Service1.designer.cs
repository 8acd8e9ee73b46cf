namespace JalvavanWebService
{
    using System.Configuration.Install;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Tcp;
    using System.ServiceProcess;
    using System.Diagnostics;

    public partial class Service1 : ServiceBase
    {
        #region Private Members

        private System.ComponentModel.IContainer components = null;
        private Process server = null;
        private int numOutputLines = 0;
        private RemoteDebug remoteDebug = null;
        private TcpChannel channel;
        private ObjRef obj;
        private int retryCount = 0;
        private bool exit = false;

        #endregion Private Members

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        private void InitializeComponent()
        {
            // 
            // Service1
            // 
            CanShutdown = true;
            ServiceName = "JalvavanWebService";
        }

        #endregion Private Methods
    }

    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        #region Private Members

        private System.ComponentModel.IContainer components = null;
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;

        #endregion Private Members

        #region Public Constructors

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            //
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            this.serviceProcessInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.serviceProcessInstaller1_AfterInstall);
            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.Description = "The Jalvavan WebService";
            this.serviceInstaller1.DisplayName = "Jalvavan WebService";
            this.serviceInstaller1.ServiceName = "JalvavanWebService";
            //
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.serviceInstaller1});
        }

        private void serviceProcessInstaller1_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
        }

        #endregion Private Methods
    }
}
