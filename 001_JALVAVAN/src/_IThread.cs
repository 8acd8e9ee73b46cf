/*
 * Declares a COM interface reached through IUnknown, not IDispatch, with methods to attach a site
 * object, add or remove integer handles and post messages made of three integers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
	/// <summary>
	/// Keep the members in the declared order, since calls on a ComImport interface go to vtable
	/// slots in declaration order.
	/// </summary>
	[ComImport, Guid("50484944-4745-5453-1000-099999999998"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _IThread
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSite([In, MarshalAs(UnmanagedType.IUnknown)] object pSite);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] int hObject, [In] int lParam);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int hObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Post([In] int uMsg, [In] int wParam, [In] int lParam);
	}
}
