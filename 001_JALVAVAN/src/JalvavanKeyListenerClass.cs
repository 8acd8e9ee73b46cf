/*
 * Binds the key listener COM class. JalvavanKeyListener is the creatable interface, and
 * JalvavanKeyListenerClass exposes Start, which takes a JalvavanDictionary interface pointer and a
 * pattern string, and Stop.
 */
namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike the device interfaces, this one does not include IJalvavan. A key listener is not
    /// opened by serial number.
    /// </summary>
    [CoClass(typeof(JalvavanKeyListenerClass)), Guid("50484945-4745-5453-3000-000000000014"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface JalvavanKeyListener : IJalvavanKeyListener, _IJalvavanKeyListenerEvents_Event
    {
    }

    [ComImport, Guid("50484945-4745-5453-3000-000000000014"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("JALVAVAN._IJalvavanKeyListenerEvents\0\0")]
    public class JalvavanKeyListenerClass : IJalvavanKeyListener, JalvavanKeyListener, _IJalvavanKeyListenerEvents_Event
    {
        /// <summary>
        /// Start and Stop use DispIds 0x7ff0 and 0x7ff1, which sit below the 0x8010 range used by
        /// the device open calls. Both must match IJalvavanKeyListener.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff0)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] JalvavanDictionary Dict, [In, MarshalAs(UnmanagedType.BStr)] string Pattern);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7ff1)]
        public virtual extern void Stop();
    }
}
