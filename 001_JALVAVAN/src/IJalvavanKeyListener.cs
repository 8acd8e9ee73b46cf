namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is a dual, non-extensible interface. The vtable order is Start, then Stop.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("50484945-4745-5453-3002-000000000014")]
    public interface IJalvavanKeyListener
    {
        /// <summary>
        /// Dict must be a JalvavanDictionary interface pointer. Pattern is passed as a BSTR.
        /// </summary>
        [DispId(0x7ff0)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] JalvavanDictionary Dict, [MarshalAs(UnmanagedType.BStr), In] string Pattern);
        [DispId(0x7ff1)]
        void Stop();
    }
}
