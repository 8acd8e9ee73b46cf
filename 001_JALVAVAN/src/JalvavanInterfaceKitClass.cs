/*
 * Binds the interface kit COM class. JalvavanInterfaceKit is the creatable interface, and
 * JalvavanInterfaceKitClass is the ComImport class whose extern members the runtime implements by
 * calling the COM object. Public members carry DispIds for opening, closing, and indexed input and
 * sensor access, while the explicit IJalvavan members read device details. The class keeps no
 * managed fields, so every value comes from the COM object.
 */
namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface shares its GUID with JalvavanInterfaceKitClass so that "new
    /// JalvavanInterfaceKit()" creates that COM class.
    /// </summary>
    [CoClass(typeof(JalvavanInterfaceKitClass)), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-000000000003")]
    public interface JalvavanInterfaceKit : IJalvavanInterfaceKit, _IJalvavanInterfaceKitEvents_Event, IJalvavan
    {
    }

    /// <summary>
    /// Events are exposed through _IJalvavanInterfaceKitEvents. The doubled null terminator ends the
    /// source interface list expected by ComSourceInterfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("JALVAVAN._IJalvavanInterfaceKitEvents\0\0"), Guid("50484945-4745-5453-3000-000000000003")]
    public class JalvavanInterfaceKitClass : IJalvavanInterfaceKit, JalvavanInterfaceKit, _IJalvavanInterfaceKitEvents_Event, IJalvavan
    {
        /// <summary>
        /// SerialNumber is optional, so callers may omit it. DispId 0x8010 must match
        /// IJalvavanInterfaceKit.Open for late-bound calls to reach this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8010)]
        public virtual extern void Open([In, Optional] int SerialNumber);

        /// <summary>
        /// The server ID is marshalled as a BSTR, and the serial number and password are optional,
        /// so a call can pass only the server ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8011)]
        public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// The IP variant adds a required port between the address and the optional serial number
        /// and password.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8012)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8013)]
        public virtual extern void Close();

        /// <summary>
        /// Reads one input state by index and returns it as a bool. Late-bound callers reach it
        /// through DispId 0x68.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        public virtual extern bool get_InputState([In] int Index);

        /// <summary>
        /// Returns the raw sensor reading at Index as an int, under DispId 0x6a, separate from
        /// get_SensorValue at DispId 110.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)]
        public virtual extern int get_SensorRawValue([In] int Index);

        /// <summary>
        /// get_SensorChangeTrigger and set_SensorChangeTrigger form one COM property at DispId
        /// 0x6d. Late-bound reads use the get invoke kind, and writes pass pVal as the new trigger
        /// for the sensor at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)]
        public virtual extern int get_SensorChangeTrigger([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)]
        public virtual extern void set_SensorChangeTrigger([In] int Index, [In] int pVal);

        /// <summary>
        /// DispId 110 is written in decimal, unlike the hexadecimal IDs around it. It equals 0x6e,
        /// the ID right after the trigger property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        public virtual extern int get_SensorValue([In] int Index);

        /// <summary>
        /// These explicit IJalvavan members go through the IJalvavan vtable and not through dispatch
        /// IDs.
        /// </summary>
        extern string IJalvavan.DeviceType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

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
        /// Label has a getter and a setter, both marshalled as BSTR. It is the one writable
        /// IJalvavan property.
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
        /// DeviceVersion is a float here, while the manager's get_DeviceVersion returns an int for
        /// a device chosen by index.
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
        /// Open, OpenRemote, OpenRemoteIP and Close appear twice, once public with DispIds and once
        /// explicit for IJalvavan. Both must stay in sync with the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In, Optional] int SerialNumber);

        /// <summary>
        /// The parameter marshalling here must match IJalvavan's declaration of OpenRemote. The
        /// public OpenRemote above is a separate member with its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Close();

        /// <summary>
        /// port keeps its lower-case name because an explicit implementation must use the IJalvavan
        /// member name exactly; renaming it would stop it from implementing that member.
        /// </summary>
        extern int IJalvavan.port
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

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
