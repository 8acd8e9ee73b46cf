/*
 * Reads and sets a Windows service's start mode through its registry key, using the service name
 * given to the constructor.
 */
using Microsoft.Win32;


namespace webServiceController {
    public class ServiceController2 : System.ServiceProcess.ServiceController {
        // Kept here, since Mono's ServiceController answers ServiceName only on Windows.
        private string name;

        public ServiceController2(string service) : base(service) {
            name = service;
        }

        public ServiceStart ServiceStart {
            get {
                // The key is opened read-only, and its Start value is cast to ServiceStart.
                RegistryKey rkApp = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + name);
                ServiceStart mode = (ServiceStart)rkApp.GetValue("Start");
                rkApp.Close();
                rkApp = null;
                return mode;
            }
            set {
                // Passing true opens the key for writing, which SetValue needs.
                RegistryKey rkApp = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + name, true);
                rkApp.SetValue("Start", (int)value);
                rkApp.Close();
                rkApp = null;
            }
        }
    }
}
