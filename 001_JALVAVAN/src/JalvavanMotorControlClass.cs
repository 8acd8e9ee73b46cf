using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
	/// <summary>
	/// COM coclass wrapper; ClassInterfaceType.None means callers reach members only through the
	/// listed interfaces, and ComSourceInterfaces wires device events to
	/// _IJalvavanMotorControlEvents_Event. The GUID must match the registered type library or
	/// creation fails.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-3000-00000000000B"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("JALVAVAN._IJalvavanMotorControlEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class JalvavanMotorControlClass : IJalvavanMotorControl, JalvavanMotorControl, _IJalvavanMotorControlEvents_Event, IJalvavan
	{
		/// <summary>
		/// Extern with InternalCall: the runtime routes the call to the COM object by DispId, so
		/// the DispId must stay in step with the type library.
		/// </summary>
		[DispId(32784), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([Optional][In] int SerialNumber);

		/// <summary>
		/// Omitted optional arguments are filled in by the interop layer rather than by this
		/// wrapper.
		/// </summary>
		[DispId(32785), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemote([MarshalAs(UnmanagedType.BStr)][In] string ServerID, [Optional][In] int SerialNumber, [MarshalAs(UnmanagedType.BStr)][Optional][In] string Password);

		[DispId(32786), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr)][In] string IPAddress, [In] int port, [Optional][In] int SerialNumber, [MarshalAs(UnmanagedType.BStr)][Optional][In] string Password);

		[DispId(32787), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		/// <summary>
		/// get_ and set_ share DispId 32752 because they are the get and put halves of one indexed
		/// COM property.
		/// </summary>
		[DispId(32752), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_Acceleration([In] int Index);

		[DispId(32752), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Acceleration([In] int Index, [In] double pVal);

		/// <summary>
		/// Read-only indexed property; Index selects the input channel and is passed straight to
		/// the device.
		/// </summary>
		[DispId(32756), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_InputState([In] int Index);

		/// <summary>
		/// Explicit IJalvavan members duplicate the public ones so the class satisfies the shared
		/// interface; the strings come back as BSTRs.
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

		extern string IJalvavan.Label
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter marshals the new label as a BSTR in-parameter.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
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
		/// Explicit interface form of Open; it carries no DispId, so dispatch follows the IJalvavan
		/// vtable order, and members must not be reordered.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Open([Optional][In] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemote([MarshalAs(UnmanagedType.BStr)][In] string ServerID, [Optional][In] int SerialNumber, [MarshalAs(UnmanagedType.BStr)][Optional][In] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemoteIP([MarshalAs(UnmanagedType.BStr)][In] string IPAddress, [In] int port, [Optional][In] int SerialNumber, [MarshalAs(UnmanagedType.BStr)][Optional][In] string Password);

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
