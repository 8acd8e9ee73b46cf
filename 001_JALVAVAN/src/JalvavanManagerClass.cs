namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The manager interface does not include IJalvavan, so it has no SerialNumber or Label of its
    /// own.
    /// </summary>
    [Guid("50484945-4745-5453-3000-000000000002"), CoClass(typeof(JalvavanManagerClass)), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface JalvavanManager : IJalvavanManager, _IJalvavanManagerEvents_Event
    {
    }

    /// <summary>
    /// Events come from _IJalvavanManagerEvents. The DispIds start at 0x9003 and, unlike the device
    /// classes, skip 0x9005.
    /// </summary>
    [ComImport, Guid("50484945-4745-5453-3000-000000000002"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("JALVAVAN._IJalvavanManagerEvents\0\0")]
    public class JalvavanManagerClass : IJalvavanManager, JalvavanManager, _IJalvavanManagerEvents_Event
    {
        /// <summary>
        /// Open takes no serial number because the manager covers every attached board rather than
        /// one board.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9003)]
        public virtual extern void Open();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9004)]
        public virtual extern void Close();

        /// <summary>
        /// Index selects an entry in the manager's device list. The same Index is meant for the
        /// Name, Label, Serial and Version getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DeviceName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DeviceLabel([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9008)]
        public virtual extern int get_DeviceSerial([In] int Index);

        /// <summary>
        /// This returns an int, whereas IJalvavan.DeviceVersion is a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9009)]
        public virtual extern int get_DeviceVersion([In] int Index);

        /// <summary>
        /// The remote open takes no SerialNumber. Password is Optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x900a)]
        public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x900b)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
    }
}
