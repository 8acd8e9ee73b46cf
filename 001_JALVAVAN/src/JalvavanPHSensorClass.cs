/*
 * Binds managed code to a COM class registered under the GUID below: new on this ComImport type
 * makes the runtime create the COM object, and each extern InternalCall member forwards to it with
 * no managed body. The public connection methods carry DispIds 32784 to 32787, the same numbers
 * the motor, RFID and servo wrappers use. The explicit IJalvavan members expose those calls, plus
 * read-only identity and connection properties, to code that treats devices generically.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
	/// <summary>
	/// COM coclass wrapper for the pH sensor. The GUID must match the registered type library, and
	/// ComSourceInterfaces routes events through _IJalvavanPHSensorEvents_Event.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-3000-000000000015"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("JALVAVAN._IJalvavanPHSensorEvents\0\0")]
	public class JalvavanPHSensorClass : IJalvavanPHSensor, JalvavanPHSensor, _IJalvavanPHSensorEvents_Event, IJalvavan
	{
		/// <summary>
		/// SerialNumber is [Optional] with no default value, so a C# call that leaves it out passes
		/// 0; what 0 selects is up to the COM object.
		/// </summary>
		[DispId(32784), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([Optional][In] int SerialNumber);

		/// <summary>
		/// Only ServerID is required; SerialNumber and Password may both be omitted.
		/// </summary>
		[DispId(32785), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemote([In][MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional][In] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		[DispId(32786), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr)][In] string IPAddress, [In] int port, [Optional][In] int SerialNumber, [MarshalAs(UnmanagedType.BStr)][In][Optional] string Password);

		/// <summary>
		/// Takes no arguments and returns nothing, so any failure can surface only as an exception
		/// from the COM call.
		/// </summary>
		[DispId(32787), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		/// <summary>
		/// Explicit IJalvavan implementations let code handle any device through the common
		/// interface. String results are marshalled as BSTRs.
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
		/// Getter and setter are separate COM calls and no field keeps the value, so reading Label
		/// after setting it is answered by the COM object.
		/// </summary>
		extern string IJalvavan.Label
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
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
		/// No DispId, so the binding follows the interface slot order; keep declarations in the
		/// same order as IJalvavan.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Open([Optional][In] int SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemote([In][MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional][In] int SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.OpenRemoteIP([MarshalAs(UnmanagedType.BStr)][In] string IPAddress, [In] int port, [Optional][In] int SerialNumber, [MarshalAs(UnmanagedType.BStr)][Optional][In] string Password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJalvavan.Close();

		/// <summary>
		/// port, Address and ServerID have getters only, so through IJalvavan they can be read but
		/// never assigned.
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
