/*
 * Declares COM interop wrappers for device and dictionary objects. No member has a managed body:
 * each is extern with InternalCall and Runtime code type, so the CLR forwards every call to the
 * registered COM object identified by the class Guid, and `new` on a ComImport class creates that
 * object from the Guid. The servo and accelerometer classes expose open, close and identity
 * members twice: once as public virtual methods carrying DispIds, and again as explicit IJalvavan
 * implementations. The dictionary class stands apart with its own DispId range. The two dual
 * interfaces at the end redeclare the shared open and close members with the same DispIds the
 * device classes use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace JALVAVAN
{
	/// <summary>
	/// ComSourceInterfaces takes a null-separated list of event interfaces, ended by a double null,
	/// and names the single event interface here. ClassInterface((short)0) is
	/// ClassInterfaceType.None, so the CLR generates no class interface and COM clients see only
	/// the implemented interfaces.
	/// </summary>
	[ComImport, ComSourceInterfaces("JALVAVAN._IJalvavanAdvancedServoEvents\0\0"), Guid("50484945-4745-5453-3000-00000000000C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface((short) 0)]
	public class JalvavanAdvancedServoClass : IJalvavanAdvancedServo, JalvavanAdvancedServo, _IJalvavanAdvancedServoEvents_Event, IJalvavan
	{
		/// <summary>
		/// SerialNumber is marked Optional with no DefaultParameterValue, so late-bound callers may
		/// omit it. What an omitted serial selects is decided by the COM object, not by this
		/// declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32784)]
		public virtual extern void Open([Optional, In] int SerialNumber);
		/// <summary>
		/// Both string arguments cross as BSTRs, and the Optional SerialNumber sits between the
		/// required ServerID and the Optional Password.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32785)]
		public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		/// <summary>
		/// The same DispIds 32784 to 32787 recur for Open, OpenRemote, OpenRemoteIP and Close in
		/// every device declaration in this document, so late-bound code can open any of these
		/// devices the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32786)]
		public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32787)]
		public virtual extern void Close();
		/// <summary>
		/// C# cannot declare parameterized properties, so the indexed MaxVelocity property appears
		/// as a SpecialName get_/set_ pair. Both methods share DispId 32752, and IDispatch tells
		/// them apart by the property-get or property-put flag rather than by the id. The Index
		/// argument selects which element is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32752), SpecialName]
		public virtual extern float get_MaxVelocity([In] int Index);
		/// <summary>
		/// A setter for the same indexed property: Index picks the element and pVal is the new
		/// value. It must keep the getter's DispId, or late-bound assignment would call a different
		/// member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32752), SpecialName]
		public virtual extern void set_MaxVelocity([In] int Index, [In] float pVal);
		/// <summary>
		/// Acceleration on this class is a readable and writable indexed float at DispId 32753. The
		/// accelerometer's Acceleration differs in type, id and access, so code dispatching by id
		/// cannot share the two.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32753), SpecialName]
		public virtual extern float get_Acceleration([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32753), SpecialName]
		public virtual extern void set_Acceleration([In] int Index, [In] float pVal);
		/// <summary>
		/// MotorEnabled follows the same indexed get_/set_ pattern at DispId 32754, with a bool
		/// value per Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32754), SpecialName]
		public virtual extern bool get_MotorEnabled([In] int Index);
		[DispId(32754), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_MotorEnabled([In] int Index, [In] bool pVal);
		/// <summary>
		/// Explicit IJalvavan members reach the same COM object through the shared base interface,
		/// so code holding only an IJalvavan reference can read identity and connection state. None
		/// of these members carry a DispId of their own.
		/// </summary>
		extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern string IJalvavan.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Label is the only writable IJalvavan property, and its setter's value is marshalled as a
		/// BSTR.
		/// </summary>
		extern string IJalvavan.Label { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// The explicit Open duplicates the public one with the same signature but no DispId. A
		/// call through an IJalvavan reference binds here rather than to the public virtual method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Open([Optional, In] int SerialNumber);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Close();
		/// <summary>
		/// The member name port is lowercase as declared. Explicit implementations must match the
		/// interface member name exactly, including case.
		/// </summary>
		extern int IJalvavan.port { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern string IJalvavan.Address { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern string IJalvavan.ServerID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}


	/// <summary>
	/// TypeLibType((short)2) has the same value as TypeLibTypeFlags.FCanCreate used on the servo
	/// class, written as a raw number. The Guid differs only in its last segment.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-3000-000000000011"), ComSourceInterfaces("JALVAVAN._IJalvavanAccelerometerEvents\0\0"), ClassInterface((short) 0), TypeLibType((short) 2)]
	public class JalvavanAccelerometerClass : IJalvavanAccelerometer, JalvavanAccelerometer, _IJalvavanAccelerometerEvents_Event, IJalvavan
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32784)]
		public virtual extern void Open([Optional, In] int SerialNumber);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime),
		 DispId(32785)]
		public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		[DispId(32786), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		[DispId(32787), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Close();
		/// <summary>
		/// Acceleration here is read-only, returns double rather than float, and uses DispId 32755
		/// instead of the servo's 32753. The Index argument still selects the element.
		/// </summary>
		[DispId(32755), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_Acceleration([In] int Index);
		/// <summary>
		/// These explicit IJalvavan members repeat the servo class's set one for one, with the
		/// attribute order swapped, which has no effect on behaviour.
		/// </summary>
		extern string IJalvavan.DeviceType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern string IJalvavan.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		/// <summary>
		/// Label keeps both accessors here too, and the setter's value is marshalled In as a BSTR,
		/// just as in the servo class.
		/// </summary>
		extern string IJalvavan.Label { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
		extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern string IJalvavan.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Open([Optional, In] int SerialNumber);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Close();
		extern int IJalvavan.port { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern string IJalvavan.Address { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
		extern string IJalvavan.ServerID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
	}


	/// <summary>
	/// The dictionary is a network-only key-value store. It has no local Open and does not
	/// implement IJalvavan, so its DispIds start lower (32753 onward) and do not line up with the
	/// device classes.
	/// </summary>
	[ComImport, ComSourceInterfaces("JALVAVAN._IJalvavanDictionaryEvents\0\0"), ClassInterface((short) 0), Guid("50484945-4745-5453-3000-000000000013"), TypeLibType((short) 2)]
	public class JalvavanDictionaryClass : IJalvavanDictionary, JalvavanDictionary, _IJalvavanDictionaryEvents_Event
	{
		/// <summary>
		/// OpenRemote has no SerialNumber parameter here, unlike the device classes, so callers
		/// pass only a server ID and an optional Password.
		/// </summary>
		[DispId(32753), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		/// <summary>
		/// OpenRemoteIP takes an address and a port plus an optional Password. The DispId is one
		/// above OpenRemote, following this class's own sequence.
		/// </summary>
		[DispId(32754), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		/// <summary>
		/// Close sits at DispId 32755, which on the accelerometer class belongs to Acceleration.
		/// Ids here are meaningful only on this class's own interface.
		/// </summary>
		[DispId(32755), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Close();
		/// <summary>
		/// Key and Value are both marshalled as BSTRs. Persistent is an Optional bool, so
		/// late-bound callers may leave it out; what persisting means is decided by the COM object.
		/// </summary>
		[DispId(32756), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Value, [Optional, In] bool Persistent);
		/// <summary>
		/// Remove takes a Pattern string rather than a Key. How the pattern is matched is up to the
		/// COM object, and this declaration adds no checks.
		/// </summary>
		[DispId(32757), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Pattern);
		/// <summary>
		/// The return value is marshalled from a BSTR into a managed string. A failing COM call
		/// surfaces as a COMException, not as a special return value.
		/// </summary>
		[DispId(32758), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Get([In, MarshalAs(UnmanagedType.BStr)] string Key);
	}




	/// <summary>
	/// Dual interface, so it can be called both through the vtable and through IDispatch by DispId.
	/// Members redeclared from IJalvavan must keep the same DispIds so both paths resolve to the
	/// same call.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000008"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanWeightSensor : IJalvavan
	{
		/// <summary>
		/// A ComImport interface does not inherit its base interface's vtable slots, so members
		/// redeclared here fill slots in declaration order after IDispatch. Reordering or removing
		/// these four would shift every vtable call; DispIds keep late-bound calls stable either
		/// way.
		/// </summary>
		[DispId(32784), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Open([Optional, In] int SerialNumber);
		/// <summary>
		/// The DispId is repeated from the device classes so IDispatch calls reach the same method
		/// as the early-bound vtable slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32785)]
		void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		/// <summary>
		/// OpenRemoteIP takes the required address and port before the Optional SerialNumber and
		/// Password, matching the class declarations.
		/// </summary>
		[DispId(32786), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		/// <summary>
		/// Close is the fourth redeclared member. Its slot position and DispId 32787 must both stay
		/// in step with the classes above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32787)]
		void Close();
	}

	/// <summary>
	/// This interface has the same four-member shape as IJalvavanWeightSensor under a different
	/// Guid, so the same rules on slot order and DispIds apply.
	/// </summary>
	[ComImport, Guid("50484945-4745-5453-1000-000000000012"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IJalvavanTextLED : IJalvavan
	{
		/// <summary>
		/// Open carries DispId 32784, the same value used by every device declaration in this
		/// document.
		/// </summary>
		[DispId(32784), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Open([Optional, In] int SerialNumber);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32785)]
		void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		[DispId(32786), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
		/// <summary>
		/// As in IJalvavanWeightSensor, Close must stay last among the redeclared members so its
		/// vtable slot does not move.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32787)]
		void Close();
	}
}
