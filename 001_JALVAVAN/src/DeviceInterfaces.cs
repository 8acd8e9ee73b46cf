/*
 * Declares the managed COM-interop view of a device library: a manager interface, a key listener
 * and ten device interfaces that extend IJalvavan. The interfaces have no bodies, so every call
 * passes through the runtime's COM marshaling to the COM object behind the reference. Strings
 * cross as BSTRs, and indexed values are read and written through get_ and set_ methods that take
 * an Index first. Each device interface re-declares the four connection members, Open, OpenRemote,
 * OpenRemoteIP and Close, under DispIds 32784 to 32787. Device-specific members follow those four.
 */
[assembly: System.Runtime.InteropServices.ImportedFromTypeLib("JALVAVAN")]
[assembly: System.Runtime.InteropServices.Guid("4fd785e1-0d4e-4564-8c79-e969c890d2da")]
namespace JALVAVAN {
    /// <summary>
    /// When a COM object is cast to this interface, the runtime sends this Guid to QueryInterface.
    /// If the object does not report that IID, the cast throws InvalidCastException. Each interface
    /// here carries its own Guid, and that Guid must not be edited or reused on another interface.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-00000000000E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanEncoder : JALVAVAN.IJalvavan {
        /// <summary>
        /// The runtime does not lay out a base interface's members in the vtable of a derived
        /// ComImport interface. These four members are therefore declared again with new so they
        /// take this interface's first slots. Slot order follows declaration order, so moving or
        /// inserting a member shifts every later slot. Calls would then reach the wrong method. If
        /// SerialNumber is omitted, C# passes 0 because of the Optional attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        /// <summary>
        /// ServerID is required, while SerialNumber and Password are optional. An omitted Password
        /// is sent as null, which marshals as a null BSTR. The marshaler builds a BSTR copy of each
        /// string for the call and frees it afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Port is required and comes before the optional parameters. A caller who wants only a
        /// password must name it, as in OpenRemoteIP(ip, port, Password: pw), which sends
        /// SerialNumber as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Close ends the run of four shared DispIds. Device-specific members on these interfaces
        /// use numbers outside 32784 to 32787.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
        /// <summary>
        /// C# cannot declare named indexed properties, so callers use this getter as a plain
        /// method. A call such as get_InputState(2) returns the state for Index 2. In COM interop a
        /// bool return is marshaled as a VARIANT_BOOL by default. The declaration puts no bounds on
        /// Index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        bool get_InputState([System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// This interface adds the most indexed accessors of any interface here. Every accessor takes
    /// Index as its first argument, and only SensorChangeTrigger can be written as well as read.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-000000000003")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanInterfaceKit : JALVAVAN.IJalvavan {
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
        [System.Runtime.InteropServices.DispId(104)]
        bool get_InputState([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// SensorRawValue (DispId 106) and SensorValue (DispId 110) are separate members with their
        /// own numbers, and both return int. This declaration shows no conversion between the two
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        int get_SensorRawValue([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// The getter and setter share DispId 109 because they form one indexed property. Through
        /// IDispatch the two are told apart by the property-get and property-put invoke flags. In
        /// the setter, Index selects the entry and pVal, the last argument, is the value to store.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        int get_SensorChangeTrigger([System.Runtime.InteropServices.In] int Index);
        [System.Runtime.InteropServices.DispId(109)]
        void set_SensorChangeTrigger([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] int pVal);
        /// <summary>
        /// SensorValue has no setter here, so through this interface it can be read but not
        /// written.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        int get_SensorValue([System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// The key listener does not derive from IJalvavan and has no Open or Close methods. Its
    /// lifetime runs only from Start to Stop.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-000000000014")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanKeyListener {
        /// <summary>
        /// Dict is marshaled as a COM interface pointer, so it must be a JalvavanDictionary COM
        /// object. Pattern is passed as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32752)]
        void Start([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] JalvavanDictionary Dict, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Pattern);
        /// <summary>
        /// Stop takes no arguments and sits in the vtable slot right after Start. Keeping this
        /// order keeps the slot layout the COM object expects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32753)]
        void Stop();
    }

    /// <summary>
    /// This interface adds nothing to the four shared members. Through it, an object can be
    /// connected and closed, but no LED-specific member can be called.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-00000000000D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanLED : JALVAVAN.IJalvavan {
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
    }

    /// <summary>
    /// The manager describes devices by Index through four getters: name, label, serial and
    /// version. Its own Open and OpenRemote families have different signatures from those of the
    /// device interfaces.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-000000000002")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanManager {
        /// <summary>
        /// The manager does not derive from IJalvavan and takes no serial number. Its DispIds start
        /// at 36867, apart from the 32784 range that the device interfaces use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36867)]
        void Open();
        [System.Runtime.InteropServices.DispId(36868)]
        void Close();
        /// <summary>
        /// The returned BSTR is turned into a managed string and freed by the marshaler. A null
        /// BSTR comes back as null, so callers should allow for a null name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36870)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_DeviceName([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// Label is read the same way as DeviceName, returning a BSTR marshaled to a managed string
        /// for the given Index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36871)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_DeviceLabel([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// Serial and version come back as plain ints, so they need no string marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36872)]
        int get_DeviceSerial([System.Runtime.InteropServices.In] int Index);
        [System.Runtime.InteropServices.DispId(36873)]
        int get_DeviceVersion([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// Unlike the device OpenRemote, this member has no SerialNumber parameter, so the second
        /// argument is the password. A call copied from a device interface, such as OpenRemote(id,
        /// 0, pw), does not compile here because the second parameter is a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36874)]
        void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        /// <summary>
        /// The parameters are IPAddress, port and an optional Password. If Password is omitted,
        /// null is sent as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36875)]
        void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
    }

    /// <summary>
    /// Beyond the four shared members, this interface adds an indexed Acceleration property of type
    /// double and an indexed InputState getter.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-00000000000B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanMotorControl : JALVAVAN.IJalvavan {
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
        /// <summary>
        /// The Acceleration getter and setter share one DispId as a single indexed property. The
        /// setter takes Index first and the new double value last.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32752)]
        double get_Acceleration([System.Runtime.InteropServices.In] int Index);
        [System.Runtime.InteropServices.DispId(32752)]
        void set_Acceleration([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] double pVal);
        /// <summary>
        /// On this interface InputState has DispId 32756, while IJalvavanStepper uses 32758 and
        /// IJalvavanEncoder and IJalvavanInterfaceKit use 104. Each number belongs to its own
        /// interface, so copying a declaration between interfaces needs the matching DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32756)]
        bool get_InputState([System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// This interface declares only the four shared connection members and no sensor reading. Those
    /// four members are re-declared in the same slot order as on the other device interfaces.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-000000000015")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanPHSensor : JALVAVAN.IJalvavan {
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
    }

    /// <summary>
    /// This interface has only the four shared members, so no RFID-specific data can be reached
    /// through it.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-000000000007")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanRFID : JALVAVAN.IJalvavan {
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
    }

    /// <summary>
    /// This interface has only the shared open and close members, so it declares no position or
    /// other servo setting.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-000000000004")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanServo : JALVAVAN.IJalvavan {
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
    }

    /// <summary>
    /// This interface adds two writable indexed double properties, Acceleration and MotorSpeed,
    /// then a read-only InputState. Each getter comes just before its setter, and that order fixes
    /// their vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-00000000000F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanStepper : JALVAVAN.IJalvavan {
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
        [System.Runtime.InteropServices.DispId(32752)]
        double get_Acceleration([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// This setter shares DispId 32752 with get_Acceleration, since the pair forms one indexed
        /// property. The number happens to match IJalvavanMotorControl, but DispIds are looked up
        /// per interface, so that match ties the two interfaces to nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32752)]
        void set_Acceleration([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] double pVal);
        /// <summary>
        /// The MotorSpeed getter and setter share DispId 32753. The setter takes Index first and
        /// the new double value as its last argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32753)]
        double get_MotorSpeed([System.Runtime.InteropServices.In] int Index);
        [System.Runtime.InteropServices.DispId(32753)]
        void set_MotorSpeed([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] double pVal);
        [System.Runtime.InteropServices.DispId(32758)]
        bool get_InputState([System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// Besides the shared members, this interface has one read-only indexed value, Temperature.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-000000000010")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanTemperatureSensor : JALVAVAN.IJalvavan {
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
        /// <summary>
        /// Temperature comes back as a double for the given Index, and this interface has no setter
        /// for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32755)]
        double get_Temperature([System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// This interface adds one write-only member after the four shared members.
    /// </summary>
    [System.Runtime.InteropServices.Guid("50484945-4745-5453-1000-00000000000A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IJalvavanTextLCD : JALVAVAN.IJalvavan {
        [System.Runtime.InteropServices.DispId(32784)]
        new void Open([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber);
        [System.Runtime.InteropServices.DispId(32785)]
        new void OpenRemote([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ServerID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32786)]
        new void OpenRemoteIP([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IPAddress, [System.Runtime.InteropServices.In] int port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int SerialNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        [System.Runtime.InteropServices.DispId(32787)]
        new void Close();
        /// <summary>
        /// This setter has no matching getter here, so a custom character can be written but not
        /// read back through this interface. All three ints are In parameters, so nothing is
        /// returned to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32743)]
        void set_CustomCharacter([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] int Val1, [System.Runtime.InteropServices.In] int p2);
    }
}
