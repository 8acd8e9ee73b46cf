/*
 * Delivers LED controller attach, detach and error notifications from a COM connection point to
 * .NET delegates. Every subscription gets its own sink helper registered through Advise, and the
 * helper's cookie is kept so that a later remove can unadvise exactly that connection. The
 * connection point and helper list live only while at least one helper exists: the first add
 * creates them through Init, and removing the last helper releases and clears them. All changes
 * happen under a lock on the instance.
 */
namespace JALVAVAN
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;

    /// <summary>
    /// Dynamic EventProvider implementation for connectable events defined in:
    /// Event Interface: _IJalvavanLEDEvents
    /// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _IJalvavanLEDEvents_EventProvider : _IJalvavanLEDEvents_Event, System.IDisposable
	{
		//Dynamic EventProvider implementation: 
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Each entry carries one delegate and its cookie; null whenever no handler is subscribed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	
		/// <summary>
		/// Runs lazily from an add_ method under the lock; it fills both shared fields, so the add_
		/// methods may use them straight afterwards.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cpoint = null;		
			Guid tmpEventGuid = new Guid(new byte[] {
				0x45, 0x49, 0x48, 0x50, 0x45, 0x47, 0x53, 0x54, 0x20, 0, 0, 0, 0, 0, 0, 0xD });
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGuid, out cpoint);
			m_ConnectionPoint = cpoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
	
		/// <summary>
		/// A new helper and connection per call; repeating a handler yields a second connection
		/// rather than a no-op.
		/// </summary>
		public void add_OnAttach(_IJalvavanLEDEvents_OnAttachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanLEDEvents_SinkHelper aEventSinkHelper = new _IJalvavanLEDEvents_SinkHelper();
				int cookie = 0;
				// The cookie returned here is the only way to disconnect this helper later.
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnAttachDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		/// <summary>
		/// Walks the list for the first helper whose attach delegate equals the handler; a handler
		/// that was never added leaves everything unchanged.
		/// </summary>
		public void remove_OnAttach(_IJalvavanLEDEvents_OnAttachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				// Captured before removal: a value of 1 means the matched helper is the last, e.g.
				// 2 keeps the connection and 1 releases it.
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanLEDEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanLEDEvents_SinkHelper)m_aEventSinkHelpers[i];
					// The null test skips helpers registered for detach or error events.
					if(null != aEventSinkHelper.m_OnAttachDelegate && aEventSinkHelper.m_OnAttachDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if(1 < helperCount)
							break;
						// After the last unadvise the connection point is released and both fields
						// are set to null, so a later add_ starts from Init.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;					
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}
		
		public void add_OnDetach(_IJalvavanLEDEvents_OnDetachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanLEDEvents_SinkHelper aEventSinkHelper = new _IJalvavanLEDEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnDetachDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		public void remove_OnDetach(_IJalvavanLEDEvents_OnDetachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanLEDEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanLEDEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Removes just the first equal detach delegate and then leaves the loop.
					if(null != aEventSinkHelper.m_OnDetachDelegate && aEventSinkHelper.m_OnDetachDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if(1 < helperCount)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;					
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}
		
		public void add_OnError(_IJalvavanLEDEvents_OnErrorEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanLEDEvents_SinkHelper aEventSinkHelper = new _IJalvavanLEDEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnErrorDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		public void remove_OnError(_IJalvavanLEDEvents_OnErrorEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanLEDEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanLEDEvents_SinkHelper)m_aEventSinkHelpers[i];
					if(null != aEventSinkHelper.m_OnErrorDelegate && aEventSinkHelper.m_OnErrorDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if(1 < helperCount)
							break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;					
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Keeps the container; no connection is made until a handler is added.
		/// </summary>
		public _IJalvavanLEDEvents_EventProvider(Object objInterface)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objInterface;
		}
		/// <summary>
		/// Unadvises every helper still added and releases the connection point, then asks the GC
		/// to skip this object's finalizer.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if(null != m_ConnectionPoint)
				{
					foreach(_IJalvavanLEDEvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}
	}
}
