/*
 * Declares the COM contract for the encoder: open locally by serial number or remotely by server
 * ID or IP address and port, close, and read an input state by index.
 */
namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with FDual lets calls go through the vtable or through IDispatch by DispId, so
    /// both member order and DispIds must match the registered type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), ComImport, Guid("50484945-4745-5453-3002-00000000000E")]
    public interface IJalvavanEncoder
    {
        [DispId(0x8010)]
        void Open([Optional, In] int SerialNumber);
        [DispId(0x8011)]
        void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, MarshalAs(UnmanagedType.BStr), Optional] string Password);
        [DispId(0x8012)]
        void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(0x8013)]
        void Close();
        /// <summary>
        /// 0x68 is the same DispId used for get_InputState on IJalvavanInterfaceKit.
        /// </summary>
        [DispId(0x68)]
        bool get_InputState([In] int Index);
    }
}
