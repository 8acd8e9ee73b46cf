// Stand-in for the Windows service manager's registration of JalvavanWebService. Mono's installutil
// runs the ProjectInstaller of WindowsService.exe, but on Linux nothing writes the service's registry
// entry, which Service1 and the controller read. Run after installutil, this writes ImagePath (the
// quoted full path of WindowsService.exe beside it) and Start (3, manual) under
// HKLM\SYSTEM\CurrentControlSet\Services\JalvavanWebService in Mono's registry store.
namespace InstallService
{
    using System;
    using System.IO;
    using Microsoft.Win32;

    internal static class Program
    {
        private static void Main()
        {
            string image = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WindowsService.exe");
            RegistryKey rkey = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\JalvavanWebService");
            rkey.SetValue("ImagePath", "\"" + image + "\"");
            rkey.SetValue("Start", 3);
            rkey.Close();
            Console.WriteLine("Registered JalvavanWebService: " + image);
        }
    }
}
