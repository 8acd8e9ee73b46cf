/*
 * Exposes a COM class to managed code, created from the GUID below when new is called on this
 * ComImport type. Every member is an extern InternalCall, so the runtime forwards each call to the
 * COM object and no state is kept on the managed side. The four public methods take a serial
 * number, a server ID or an address and port to open a connection, or no argument to close it,
 * under DispIds 32784 to 32787. The explicit IJalvavan block repeats them alongside getters for
 * identity, version, attachment and connection details.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
	/// <summary>
	/// COM coclass wrapper for the RFID reader. With ClassInterfaceType.None, members are reachable
	/// only through the implemented interfaces, and events arrive via _IJalvavanRFIDEvents_Event.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-000000000007"), ComSourceInterfaces("JALVAVAN._IJalvavanRFIDEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class JalvavanRFIDClass : IJalvavanRFID, JalvavanRFID, _IJalvavanRFIDEvents_Event, IJalvavan
	{
		[DispId(32784), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In] [Optional] int SerialNumber);

		[DispId(32785), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemote([MarshalAs(UnmanagedType.BStr)] [In] string ServerID, [Optional] [In] int SerialNumber, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		/// <summary>
		/// IPAddress and port must always be given; SerialNumber and Password are optional, and
		/// leaving the int out passes 0.
		/// </summary>
		[DispId(32786), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr)] [In] string IPAddress, [In] int port, [Optional] [In] int SerialNumber, [MarshalAs(UnmanagedType.BStr)] [Optional] [In] string Password);

		[DispId(32787), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		/// <summary>
		/// DeviceType, Name and LibraryVersion all come back as BSTRs converted to managed strings.
		/// </summary>
		extern string IJalvavan.DeviceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// SerialNumber is read as a plain int with no marshalling attribute.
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
		/// Label is the only IJalvavan property with a setter; the value crosses as a BSTR
		/// in-parameter.
		/// </summary>
		extern string IJalvavan.Label
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool IJalvavan.IsAttached
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// DeviceVersion is a float, unlike the string LibraryVersion, so the two versions cannot
		/// be compared directly.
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
		/// Explicit interface methods have no DispId and are bound by slot order, so declaration
		/// order must follow IJalvavan.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Open([Optional] [In] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemote([MarshalAs(UnmanagedType.BStr)] [In] string ServerID, [Optional] [In] int SerialNumber, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		/// <summary>
		/// Parameter list mirrors the public OpenRemoteIP, so the two entry points accept the same
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemoteIP([MarshalAs(UnmanagedType.BStr)] [In] string IPAddress, [In] int port, [Optional] [In] int SerialNumber, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Close();

		/// <summary>
		/// port is read-only through IJalvavan; none of port, Address or ServerID can be assigned
		/// from managed code.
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
