namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface and JalvavanEncoderClass share one GUID, and CoClass lets callers write "new
    /// JalvavanEncoder()" while COM creates the class. Changing either GUID breaks activation.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), CoClass(typeof(JalvavanEncoderClass)), Guid("50484945-4745-5453-3000-00000000000E")]
    public interface JalvavanEncoder : IJalvavanEncoder, _IJalvavanEncoderEvents_Event, IJalvavan
    {
    }

    /// <summary>
    /// ComImport with no method bodies means the runtime binds every extern member to the
    /// registered COM object. The member order and DispIds must match the type library.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("JALVAVAN._IJalvavanEncoderEvents\0\0"), Guid("50484945-4745-5453-3000-00000000000E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JalvavanEncoderClass : IJalvavanEncoder, JalvavanEncoder, _IJalvavanEncoderEvents_Event, IJalvavan
    {
        /// <summary>
        /// The DispId must equal the one on IJalvavanEncoder.Open. Late-bound callers dispatch by
        /// this number, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8010)]
        public virtual extern void Open([In, Optional] int SerialNumber);

        /// <summary>
        /// ServerID is marshalled as a BSTR. SerialNumber and Password are Optional, so late-bound
        /// callers may omit them and COM supplies the defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8011)]
        public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// The port is required, not Optional, so it must always be passed after IPAddress.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8012)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8013)]
        public virtual extern void Close();

        /// <summary>
        /// This is exposed as a method with an index, not as a C# indexer, because the COM property
        /// is parameterized.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        public virtual extern bool get_InputState([In] int Index);

        /// <summary>
        /// These explicit IJalvavan members reach the same COM object through the IJalvavan vtable.
        /// They are separate from the public DispId-tagged members above.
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
        /// Label is the only IJalvavan property here with a setter. The value is sent as a BSTR.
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
        /// This explicit IJalvavan.Open has no DispId. Calls through an IJalvavan reference use the
        /// IJalvavan vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In, Optional] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Close();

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
