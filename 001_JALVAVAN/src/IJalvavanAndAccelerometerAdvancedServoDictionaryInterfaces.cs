using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace JALVAVAN {
    /// <summary>
	/// Device interface for common methods on all devices
	/// </summary>
    [ComImport, TypeLibType(4160), Guid("50484945-4745-5453-1000-000000000001")] 
    public interface IJalvavan
	{
         /// <summary>
         /// DispIds here must match the type library exactly; late-bound callers dispatch by these
         /// numbers, not by member name.
         /// </summary>
         [DispId(32770)]
		string DeviceType
		{
            // InternalCall with the Runtime code type means the body comes from the COM object at
            // run time; no managed implementation exists.
            [DispId(32770), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
             get;
		}

        // Item:SerialNumber
		// Property:SerialNumber
		// Description: device serial number
        [DispId(32772)]
		int SerialNumber
		{
            [DispId(32772), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
             get;
		}

        // Item:Name
		// Property:Name
		// Description: device name
        [DispId(32774)]
		string Name
		{
            [DispId(32774), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
             get;
		}

        // Item:Label
		// Property:Label
		// Description: device label
        [DispId(32776)]
		string Label
		{
            [DispId(32776), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
             get;
            // The setter shares DispId 32776 with the getter, as COM property get/put pairs use
            // one dispatch id.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32776)] 
            [param: In, MarshalAs(UnmanagedType.BStr)]
             set;
		}

        // Item:IsAttached
		// Property:IsAttached
		// Description: whether the device is attached
        [DispId(32778)]
		bool IsAttached
		{
            [DispId(32778), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
             get;
		}

        // Item:DeviceVersion
		// Property:DeviceVersion
		// Description: the device's version
        [DispId(32780)]
		float DeviceVersion
		{
            [DispId(32780), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
             get;
		}

        // Item:LibraryVersion
		// Property:LibraryVersion
		// Description: library version string
        [DispId(32782)]
		string LibraryVersion
		{
            [DispId(32782), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
             get;
		}

        // Item:Open
		// Method:Open
		// Description: open a device for use
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32784)]
		void Open([In, Optional] int SerialNumber);

        // Item:OpenRemote
		// Method:OpenRemote
		// Description: open a device for use over the network
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32785)]
		void OpenRemote([In] [MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional] [MarshalAs(UnmanagedType.BStr)] string Password);
		/// <summary>
		/// Network open by explicit address and port instead of a server name; SerialNumber and
		/// Password may be omitted as optional parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32786)]
		void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        // Item:Close
		// Method:Close
		// Description: closes the device
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32787)]
		void Close();

        // Item:port
		// Property:port
		// Description: port of the server, if being used remotely.
        [DispId(32788)]
		int port
		{
            [DispId(32788), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
             get;
		}

        // Item:Address
		// Property:Address
		// Description: the address of the server the device is attached to, if being used remotely.
        [DispId(32789)]
		string Address
		{
            [DispId(32789), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
             get;
		}

        // Item:ServerID
		// Property:ServerID
		// Description: the name of the server the device is attached to, if being used remotely.
        [DispId(32790)]
		 string ServerID
		{
            [DispId(32790), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
             get;
		}
    }

    /// <summary>
    /// Redeclares the shared IJalvavan methods with "new" and the same DispIds so the COM vtable
    /// order for this interface matches the type library.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("50484945-4745-5453-1000-000000000011")] 
    public interface IJalvavanAccelerometer : IJalvavan

    {
        // Item:Open
		// Method:Open
		// Description: open a device for use
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32784)] 
		new void Open([In, Optional] int SerialNumber);

        // Item:OpenRemote
		// Method:OpenRemote
		// Description: open a device for use over the network
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32785)]
		new void OpenRemote([In] [MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional] [MarshalAs(UnmanagedType.BStr)] string Password);
		/// <summary>
		/// Same signature and DispId as IJalvavan.OpenRemoteIP so both views call the same entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32786)]
		new void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        // Item:Close
		// Method:Close
		// Description: closes the device
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32787)] 
		new void Close();

        // Item:Acceleration
		// Property:Acceleration
		// Description: device acceleration
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(32755)]
		double get_Acceleration([In] int Index);
    }

    /// <summary>
    /// The inherited open and close members are redeclared for the same vtable-layout reason as in
    /// IJalvavanAccelerometer.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("50484945-4745-5453-1000-00000000000C")] 
    public interface IJalvavanAdvancedServo : IJalvavan {
        // Item:Open
		// Method:Open
		// Description: open a device for use
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32784)] 
		new void Open([In, Optional] int SerialNumber);

        // Item:OpenRemote
		// Method:OpenRemote
		// Description: open a device for use over the network
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32785)]
		new void OpenRemote([In] [MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] int SerialNumber, [In, Optional] [MarshalAs(UnmanagedType.BStr)] string Password);
		/// <summary>
		/// Same signature and DispId as IJalvavan.OpenRemoteIP so both views call the same entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32786)]
		new void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] int SerialNumber, [In, Optional] [MarshalAs(UnmanagedType.BStr)] string Password);

        // Item:Close
		// Method:Close
		// Description: closes the device
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32787)] 
		new void Close();

        // Item:MaxVelocity
		// Property:MaxVelocity
		// Description: The maximum velocity of the motor
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(32752)]
		float get_MaxVelocity([In] int Index);
        /// <summary>
        /// Indexed COM properties are exposed as paired get_/set_ methods marked SpecialName,
        /// because C# interfaces cannot declare a property that takes an index; both halves share
        /// one DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(32752)]
		void set_MaxVelocity([In] int Index, [In] float pVal);

        // Item:Acceleration
		// Property:Acceleration
		// Description: The device's acceleration.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(32753)] 
         float get_Acceleration([In] int Index);

        /// <summary>
        /// Setter for the indexed Acceleration property; note this interface returns float while
        /// IJalvavanAccelerometer returns double for its own Acceleration under a different DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(32753)] 
         void set_Acceleration([In] int Index, [In] float pVal);

        // Item:MotorEnabled
		// Property:MotorEnabled
		// Description: whether the motor at a specific index is enabled.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(32754)]
		bool get_MotorEnabled([In] int Index);
        /// <summary>
        /// Setter half of the indexed MotorEnabled property; Index selects which motor is affected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(32754)]
		void set_MotorEnabled([In] int Index, [In] bool pVal);
    }


    /// <summary>
    /// The key-value store does not derive from IJalvavan, so its DispIds restart at 32753 and
    /// overlap device DispIds with different meanings; do not mix the two interfaces when
    /// dispatching by id.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("50484945-4745-5453-1000-000000000013")] 
    public interface IJalvavanDictionary {
        /// <summary>
        /// Unlike the device interfaces, the store opens only remotely and takes no serial number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32753)] 
		void OpenRemote([In] [MarshalAs(UnmanagedType.BStr)] string ServerID, [In, Optional] [MarshalAs(UnmanagedType.BStr)] string Password);
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32754)]
		void OpenRemoteIP([In] [MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [In, Optional] [MarshalAs(UnmanagedType.BStr)] string Password);
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32755)]
		void Close();
         /// <summary>
         /// Persistent is optional; when omitted the COM default for the parameter applies.
         /// </summary>
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32756)]
		void Add([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string Value, [In, Optional] bool Persistent);
         /// <summary>
         /// Removal takes a pattern rather than a single key, so one call may affect several
         /// entries; each removal can raise OnKeyRemoval on listeners.
         /// </summary>
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32757)]
		void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Pattern);
         /// <summary>
         /// Returns the stored value as a BSTR marshaled to a managed string.
         /// </summary>
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32758)]
         [return: MarshalAs(UnmanagedType.BStr)]
		string Get([In] [MarshalAs(UnmanagedType.BStr)] string Key);
    }
}
