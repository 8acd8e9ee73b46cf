/*
 * Wraps a creatable COM class, identified by its Guid as the class id, that implements _IThread;
 * constructing it with new activates the COM object, and each extern method forwards to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
	/// listed interfaces.
	/// </summary>
	[Guid("50484944-4745-5453-1000-299999999998"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
	public class _ThreadClass : _IThread, _Thread
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSite([In, MarshalAs(UnmanagedType.IUnknown)] object pSite);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] int hObject, [In] int lParam);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int hObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Post([In] int uMsg, [In] int wParam, [In] int lParam);
	}
}
