/*
 * Declares the COM contract for the LED device, which has only the open variants and Close that
 * the other device interfaces also declare.
 */
namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("50484945-4745-5453-3002-00000000000D")]
    public interface IJalvavanLED
    {
        [DispId(0x8010)]
        void Open([Optional, In] int SerialNumber);
        [DispId(0x8011)]
        void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// The port comes before the optional serial number and password. Declaration order fixes
        /// the vtable slots, so reordering these members breaks early-bound calls.
        /// </summary>
        [DispId(0x8012)]
        void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        [DispId(0x8013)]
        void Close();
    }
}
