/*
 * Declares the COM contract for the manager. It opens locally or remotely without a serial number
 * and reports the name, label, serial and version of a device chosen by index.
 */
namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), ComImport, Guid("50484945-4745-5453-3002-000000000002")]
    public interface IJalvavanManager
    {
        [DispId(0x9003)]
        void Open();
        [DispId(0x9004)]
        void Close();
        [DispId(0x9006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DeviceName([In] int Index);
        [DispId(0x9007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DeviceLabel([In] int Index);
        [DispId(0x9008)]
        int get_DeviceSerial([In] int Index);
        [DispId(0x9009)]
        int get_DeviceVersion([In] int Index);
        /// <summary>
        /// Unlike the device interfaces, this remote open takes no serial number: it takes a server
        /// ID, or an address and port, and an optional password.
        /// </summary>
        [DispId(0x900a)]
        void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, MarshalAs(UnmanagedType.BStr), In] string Password);
        [DispId(0x900b)]
        void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int port, [Optional, MarshalAs(UnmanagedType.BStr), In] string Password);
    }
}
