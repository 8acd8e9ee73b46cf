/*
 * Declares a second IUnknown-based COM interface whose two methods take the same argument shapes
 * as Add and Post on _IThread.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted), ComImport, Guid("50484944-4745-5453-1000-099999999999"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _IThreadSite
	{
		/// <summary>
		/// PreserveSig stops a failure result from the native method being raised as an exception
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnHandle([In] int hObject, [In] int lParam);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnMessage([In] int uMsg, [In] int wParam, [In] int lParam);
	}
}
