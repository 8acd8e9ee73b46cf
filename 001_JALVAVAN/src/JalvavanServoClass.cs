/*
 * Lets managed code create and drive a COM class registered under the GUID below: constructing
 * this ComImport type creates the COM object, and each extern InternalCall member is dispatched to
 * it rather than run as managed code. Open takes only a serial number, OpenRemote a server ID,
 * OpenRemoteIP an address and port, and Close nothing. Each of them is callable both through the
 * public DispId members and through the explicit IJalvavan ones, which also expose getters for
 * identity, version, attachment and connection details.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
	/// <summary>
	/// COM coclass wrapper for the servo controller. The GUID must match the registered class, and
	/// the event source is _IJalvavanServoEvents_Event.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("50484945-4745-5453-3000-000000000004"), ComSourceInterfaces("JALVAVAN._IJalvavanServoEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class JalvavanServoClass : IJalvavanServo, JalvavanServo, _IJalvavanServoEvents_Event, IJalvavan
	{
		[DispId(32784), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In] [Optional] int SerialNumber);

		/// <summary>
		/// Password is the last optional argument, so supplying it in C# without a SerialNumber
		/// needs a named argument.
		/// </summary>
		[DispId(32785), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemote([MarshalAs(UnmanagedType.BStr)] [In] string ServerID, [In] [Optional] int SerialNumber, [MarshalAs(UnmanagedType.BStr)] [Optional] [In] string Password);

		/// <summary>
		/// port is a required int placed between IPAddress and the optional SerialNumber.
		/// </summary>
		[DispId(32786), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr)] [In] string IPAddress, [In] int port, [Optional] [In] int SerialNumber, [Optional] [MarshalAs(UnmanagedType.BStr)] [In] string Password);

		[DispId(32787), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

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
			// The setter sends the new Label as a BSTR in-parameter; the getter reads it back from
			// the COM object, as nothing is stored here.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// IsAttached is a get-only bool answered by the COM object on each read.
		/// </summary>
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
		/// Explicit IJalvavan members are bound by interface slot, not DispId, so keep their order
		/// aligned with the interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Open([Optional] [In] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemote([MarshalAs(UnmanagedType.BStr)] [In] string ServerID, [In] [Optional] int SerialNumber, [MarshalAs(UnmanagedType.BStr)] [In] [Optional] string Password);

		/// <summary>
		/// Mirrors the public OpenRemoteIP parameter for parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemoteIP([MarshalAs(UnmanagedType.BStr)] [In] string IPAddress, [In] int port, [Optional] [In] int SerialNumber, [MarshalAs(UnmanagedType.BStr)] [Optional] [In] string Password);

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

		/// <summary>
		/// ServerID here is a read-only property, distinct from the ServerID argument passed to
		/// OpenRemote.
		/// </summary>
		extern string IJalvavan.ServerID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
