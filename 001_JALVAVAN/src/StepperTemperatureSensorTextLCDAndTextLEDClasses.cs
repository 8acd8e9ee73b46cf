/*
 * Declares four COM-imported classes: a stepper, a temperature sensor, a text LCD and a text LED.
 * Their members have no managed bodies. Every method and accessor is extern and marked
 * InternalCall with the Runtime code type, so the runtime forwards each call into the COM object,
 * which `new` activates from the class Guid. Each class declares a public Open, OpenRemote,
 * OpenRemoteIP and Close, carrying DispIds 32784 to 32787, plus its own device members. It then
 * repeats the same IJalvavan group as explicit implementations without DispIds.
 * ClassInterfaceType.None means no class interface is generated. Events come from the source
 * interface named in ComSourceInterfaces, a null-separated list ending in a double null. These
 * declarations enforce no call order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;


namespace JALVAVAN
{
	// JalvavanStepperClass
	[ComImport, Guid("50484945-4745-5453-3000-00000000000F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("JALVAVAN._IJalvavanStepperEvents\0\0")]
	public class JalvavanStepperClass : IJalvavanStepper, JalvavanStepper, _IJalvavanStepperEvents_Event, IJalvavan
	{
		// Open
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32784)]
		public virtual extern void Open([In, Optional] int SerialNumber);
  
		// OpenRemote
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32785)]
		public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// OpenRemoteIP
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32786)]
		public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// Close
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32787)]
		public virtual extern void Close();
  
		// Acceleration
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32752)]
		public virtual extern double get_Acceleration([In] int Index);
  
		/// <summary>
		/// Write half of the indexed Acceleration property. It shares DispId 32752 with
		/// get_Acceleration, so a late-bound caller reaches both through one dispatch id, and the
		/// invoke kind decides between read and write. Index picks the entry. For example,
		/// set_Acceleration(1, v) writes the entry that get_Acceleration(1) reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32752)]
		public virtual extern void set_Acceleration([In] int Index, [In] double pVal);
  
		// MotorSpeed
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32753)]
		public virtual extern double get_MotorSpeed([In] int Index);
  
		/// <summary>
		/// C# cannot declare a named property that takes an argument, so the indexed MotorSpeed
		/// property appears as this set_ method and the get_ method above, both on DispId 32753.
		/// InputState below has only a get_ method, so it is read-only from managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32753)]
		public virtual extern void set_MotorSpeed([In] int Index, [In] double pVal);
  
		// InputState
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32758)]
		public virtual extern bool get_InputState([In] int Index);
  
		// DeviceType
		extern string IJalvavan.DeviceType
		{
			// Reachable only through an IJalvavan reference, because this is an explicit interface
			// implementation. The BStr return is turned into a managed string by the marshaler.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// SerialNumber
		extern int IJalvavan.SerialNumber
		{
			// SerialNumber has only a getter, so it is read-only through IJalvavan. An int needs
			// no MarshalAs and is passed across the call as is.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// Name
		extern string IJalvavan.Name
		{
			// Name returns a BSTR that the marshaler turns into a managed string. No setter is
			// declared, so it cannot be changed through this property.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// Label
		extern string IJalvavan.Label
		{
			// Getter of Label, the only member in the IJalvavan group that is both readable and
			// writable. The return attribute applies to this accessor alone, which is why the
			// setter below repeats BStr marshalling on its parameter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The new value is converted from a managed string to a BSTR for the call. From C# it
			// is written through a cast, for example ((IJalvavan)stepper).Label = text.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
  
		// IsAttached
		extern bool IJalvavan.IsAttached
		{
			// IsAttached returns bool with no MarshalAs, so the default COM interop conversion for
			// bool sets the native form. Adding an attribute here would change what the runtime
			// expects from the native side.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// DeviceVersion
		extern float IJalvavan.DeviceVersion
		{
			// DeviceVersion comes back as a single-precision float, while LibraryVersion below
			// comes back as a string.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// LibraryVersion
		extern string IJalvavan.LibraryVersion
		{
			// LibraryVersion describes the COM library rather than the board. It is reached only
			// through an IJalvavan reference.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// Open
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Open([In, Optional] int SerialNumber);
  
		// OpenRemote
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// OpenRemoteIP
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// Close
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Close();
  
		// port
		extern int IJalvavan.port
		{
			// This getter shares its lower-case name with the port parameter of OpenRemoteIP. C#
			// is case-sensitive, so code reading it through IJalvavan must spell it port.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// Address
		extern string IJalvavan.Address
		{
			// Address is a read-only BSTR converted to a managed string. Its type matches the
			// string IPAddress argument of OpenRemoteIP.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// ServerID
		extern string IJalvavan.ServerID
		{
			// ServerID pairs with OpenRemote. It is reachable only through an IJalvavan cast.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
 
	// JalvavanTemperatureSensorClass
	[ComImport, Guid("50484945-4745-5453-3000-000000000010")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("JALVAVAN._IJalvavanTemperatureSensorEvents\0\0")]
	public class JalvavanTemperatureSensorClass : IJalvavanTemperatureSensor, JalvavanTemperatureSensor, _IJalvavanTemperatureSensorEvents_Event, IJalvavan
	{
		// Open
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32784)]
		public virtual extern void Open([In, Optional] int SerialNumber);
  
		// OpenRemote
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32785)]
		public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// OpenRemoteIP
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32786)]
		public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// Close
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32787)]
		public virtual extern void Close();
  
		// Temperature
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32755)]
		public virtual extern double get_Temperature([In] int Index);
  
		// DeviceType
		extern string IJalvavan.DeviceType
		{
			// Same explicit IJalvavan layout as the stepper class. Member order and marshalling
			// must stay in step with the IJalvavan interface, or calls land on the wrong slot.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// SerialNumber
		extern int IJalvavan.SerialNumber
		{
			// The sensor class declares no public SerialNumber, so reading sensor.SerialNumber on
			// a JalvavanTemperatureSensorClass variable does not compile. The IJalvavan cast is
			// the route to this getter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// Name
		extern string IJalvavan.Name
		{
			// Like every string in the IJalvavan group, Name crosses as a BSTR. The attribute sits
			// on the return, so the conversion happens when the getter hands back its result.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// Label
		extern string IJalvavan.Label
		{
			// Label getter on the sensor class. Its marshalling matches the stepper class's Label,
			// since both implement the same IJalvavan member.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// Label setter taking the new text as an In BSTR. In means the string only flows into
			// the call, and nothing is marshalled back to the caller.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
  
		// IsAttached
		extern bool IJalvavan.IsAttached
		{
			// Read-only attachment flag. This class exposes no public IsAttached, so an IJalvavan
			// reference is needed to reach it.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// DeviceVersion
		extern float IJalvavan.DeviceVersion
		{
			// Float version getter, read-only. Unlike get_Temperature above, it takes no Index
			// argument.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// LibraryVersion
		extern string IJalvavan.LibraryVersion
		{
			// Read only. It is reached through an IJalvavan reference.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// Open
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Open([In, Optional] int SerialNumber);
  
		// OpenRemote
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// OpenRemoteIP
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// Close
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Close();
  
		// port
		extern int IJalvavan.port
		{
			// Port used by OpenRemoteIP. It is only reachable via IJalvavan.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// Address
		extern string IJalvavan.Address
		{
			// Address getter. It is a read-only BSTR, converted to a managed string when it
			// returns.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// ServerID
		extern string IJalvavan.ServerID
		{
			// Reachable only through an IJalvavan cast.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
 
	// JalvavanTextLCDClass
	[ComImport, Guid("50484945-4745-5453-3000-00000000000A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("JALVAVAN._IJalvavanTextLCDEvents\0\0")]
	public class JalvavanTextLCDClass : IJalvavanTextLCD, JalvavanTextLCD, _IJalvavanTextLCDEvents_Event, IJalvavan
	{
		// Open
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32784)]
		public virtual extern void Open([In, Optional] int SerialNumber);
  
		// OpenRemote
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32785)]
		public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// OpenRemoteIP
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32786)]
		public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// Close
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32787)]
		public virtual extern void Close();
  
		// CustomCharacter
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32743)]
		public virtual extern void set_CustomCharacter([In] int Index, [In] int Val1, [In] int p2);
  
		// DeviceType
		extern string IJalvavan.DeviceType
		{
			// Same IJalvavan layout as the other classes. Keep the order and marshalling matched to
			// the interface.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// SerialNumber
		extern int IJalvavan.SerialNumber
		{
			// SerialNumber getter for the LCD class. The public Open above takes SerialNumber as
			// an Optional int with no default value, so when a C# caller omits it the compiler
			// passes default(int), which is 0.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// Name
		extern string IJalvavan.Name
		{
			// Name getter, read-only. Its BSTR result arrives as a managed string.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// Label
		extern string IJalvavan.Label
		{
			// Label getter on the LCD class. Apart from Open, OpenRemote, OpenRemoteIP and Close,
			// set_CustomCharacter is the only member this class declares outside the IJalvavan
			// group.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// Label setter. Label can be written and read back, whereas set_CustomCharacter above
			// is write-only, taking Index, Val1 and p2 as three ints with no matching getter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
  
		// IsAttached
		extern bool IJalvavan.IsAttached
		{
			// IsAttached getter, reached only through an IJalvavan reference, using the default
			// bool conversion.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// DeviceVersion
		extern float IJalvavan.DeviceVersion
		{
			// DeviceVersion getter, a read-only float with no marshalling attribute.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// LibraryVersion
		extern string IJalvavan.LibraryVersion
		{
			// Read only, reached via IJalvavan.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// Open
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Open([In, Optional] int SerialNumber);
  
		// OpenRemote
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// OpenRemoteIP
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// Close
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Close();
  
		// port
		extern int IJalvavan.port
		{
			// port getter, a read-only int passed without any marshalling attribute.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// Address
		extern string IJalvavan.Address
		{
			// Address getter, returning a BSTR that the marshaler converts to a managed string.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// ServerID
		extern string IJalvavan.ServerID
		{
			// Reachable only through an IJalvavan cast.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
 
	// JalvavanTextLEDClass
	[ComImport, Guid("50484945-4745-5453-3000-000000000012")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("JALVAVAN._IJalvavanTextLEDEvents\0\0")]
	public class JalvavanTextLEDClass : IJalvavanTextLED, JalvavanTextLED, _IJalvavanTextLEDEvents_Event, IJalvavan
	{
		// Open
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32784)]
		public virtual extern void Open([In, Optional] int SerialNumber);
  
		// OpenRemote
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32785)]
		public virtual extern void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// OpenRemoteIP
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32786)]
		public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// Close
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32787)]
		public virtual extern void Close();
  
		// DeviceType
		extern string IJalvavan.DeviceType
		{
			// Same IJalvavan layout as the other classes. Keep the order and marshalling matched to
			// the interface.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// SerialNumber
		extern int IJalvavan.SerialNumber
		{
			// Apart from the public Open, OpenRemote, OpenRemoteIP and Close, the LED class
			// declares no members of its own. Everything else it offers comes through this
			// explicit IJalvavan group, starting with this read-only SerialNumber.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// Name
		extern string IJalvavan.Name
		{
			// Name getter. Its BStr return is converted to a managed string.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// Label
		extern string IJalvavan.Label
		{
			// Label getter on the LED class, with BStr marshalling on the return.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// Label setter. The value goes in as a BSTR, and nothing is copied back.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
  
		// IsAttached
		extern bool IJalvavan.IsAttached
		{
			// IsAttached getter, reachable only through an IJalvavan reference.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// DeviceVersion
		extern float IJalvavan.DeviceVersion
		{
			// DeviceVersion getter, returning a single-precision float.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// LibraryVersion
		extern string IJalvavan.LibraryVersion
		{
			// Read only, reached via IJalvavan.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// Open
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Open([In, Optional] int SerialNumber);
  
		// OpenRemote
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// OpenRemoteIP
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password);
  
		// Close
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IJalvavan.Close();
  
		// port
		extern int IJalvavan.port
		{
			// port getter. In the public OpenRemoteIP, port is a required int, while the
			// SerialNumber and Password after it are marked Optional, so a port must always be
			// supplied.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
  
		// Address
		extern string IJalvavan.Address
		{
			// Address getter, read-only. Like ServerID after it, its BSTR is converted to a
			// managed string.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
  
		// ServerID
		extern string IJalvavan.ServerID
		{
			// Reachable only through an IJalvavan cast.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
