/*
 * Binds the LED COM class. JalvavanLED is the creatable interface, and JalvavanLEDClass is the
 * ComImport class whose extern members the runtime implements by calling the COM object. Callers
 * reach the object two ways: through the DispId-tagged IJalvavanLED members for opening and
 * closing, or through the explicit IJalvavan members for device details and the same open and
 * close calls. The class holds no managed fields, and events travel through the events interface
 * named on the class.
 */
namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface shares its GUID with JalvavanLEDClass. CoClass maps "new JalvavanLED()" to that
    /// class.
    /// </summary>
    [CoClass(typeof(JalvavanLEDClass)), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-00000000000D")]
    public interface JalvavanLED : IJalvavanLED, _IJalvavanLEDEvents_Event, IJalvavan
    {
    }

    /// <summary>
    /// The LED class declares only the shared open and close calls and the IJalvavan members. It has
    /// no indexed state accessors.
    /// </summary>
    [ComImport, ComSourceInterfaces("JALVAVAN._IJalvavanLEDEvents\0\0"), Guid("50484945-4745-5453-3000-00000000000D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class JalvavanLEDClass : IJalvavanLED, JalvavanLED, _IJalvavanLEDEvents_Event, IJalvavan
    {
        /// <summary>
        /// The DispIds here match those on IJalvavanLED. Late-bound calls fail if they diverge.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8010)]
        public virtual extern void Open([In, Optional] int SerialNumber);

        /// <summary>
        /// ServerID is marshalled as a BSTR. SerialNumber and Password are optional, so callers may
        /// pass just the server ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8011)]
        public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// The port is required and sits between IPAddress and the optional arguments, so a call
        /// passes at least an address and a port.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8012)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Close uses DispId 0x8013, the last of the four consecutive IDs from 0x8010 that the
        /// encoder and interface kit classes also use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8013)]
        public virtual extern void Close();

        /// <summary>
        /// These explicit IJalvavan members bind through the IJalvavan vtable of the same COM object.
        /// </summary>
        extern string IJalvavan.DeviceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// SerialNumber has only a getter, so it cannot be assigned through IJalvavan.
        /// </summary>
        extern int IJalvavan.SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IJalvavan.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Label is the only IJalvavan member with a setter, and both of its accessors marshal the
        /// string as a BSTR.
        /// </summary>
        extern string IJalvavan.Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool IJalvavan.IsAttached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DeviceVersion comes back as a float, whereas LibraryVersion below is returned as a
        /// string.
        /// </summary>
        extern float IJalvavan.DeviceVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IJalvavan.LibraryVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The explicit IJalvavan.Open has no DispId. Calls through IJalvavan use vtable order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In, Optional] int SerialNumber);

        /// <summary>
        /// This explicit OpenRemote has no DispId, so only callers holding an IJalvavan reference
        /// reach it, through the vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Close();

        /// <summary>
        /// port keeps its lower-case name because an explicit implementation must use the IJalvavan
        /// member name exactly.
        /// </summary>
        extern int IJalvavan.port
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Address and ServerID have getters only and return BSTR strings.
        /// </summary>
        extern string IJalvavan.Address
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IJalvavan.ServerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
