/*
 * Declares the COM contract for the interface kit: the same open and close calls as the other
 * device interfaces, plus indexed reads of input states, sensor raw values and sensor values, and
 * a per-sensor change trigger.
 */
namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("50484945-4745-5453-3002-000000000003"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IJalvavanInterfaceKit
    {
        [DispId(0x8010)]
        void Open([Optional, In] int SerialNumber);
        [DispId(0x8011)]
        void OpenRemote([In, MarshalAs(UnmanagedType.BStr)] string ServerID, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(0x8012)]
        void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int port, [Optional, In] int SerialNumber, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(0x8013)]
        void Close();
        [DispId(0x68)]
        bool get_InputState([In] int Index);
        [DispId(0x6a)]
        int get_SensorRawValue([In] int Index);
        [DispId(0x6d)]
        int get_SensorChangeTrigger([In] int Index);
        /// <summary>
        /// The getter and setter share DispId 0x6d because COM property get and put accessors use
        /// one DispId and differ only in invoke kind.
        /// </summary>
        [DispId(0x6d)]
        void set_SensorChangeTrigger([In] int Index, [In] int pVal);
        [DispId(110)]
        int get_SensorValue([In] int Index);
    }
}
