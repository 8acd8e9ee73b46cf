/*
 * Relays pH sensor notifications from a COM connection point to .NET handlers. Each add_ call
 * makes its own sink helper, connects it with Advise, and keeps it in a shared list together with
 * its cookie and exactly one delegate. Init creates the connection point and the list lazily on
 * the first add. Both are dropped together when the last helper is removed, so the next add looks
 * the connection point up again. Every add and remove runs under a lock on the instance, so the
 * list and connection point change only one caller at a time.
 */
namespace JALVAVAN
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;

    /// <summary>
    /// Dynamic EventProvider implementation for connectable events defined in:
    /// Event Interface: _IJalvavanPHSensorEvents
    /// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _IJalvavanPHSensorEvents_EventProvider : _IJalvavanPHSensorEvents_Event, System.IDisposable
	{
		//Dynamic EventProvider implementation: 
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink helper per subscription, each with a single non-null delegate field and its
		/// Advise cookie; null before the first add and again after the last removal.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; the add_ methods test it to decide whether Init must run
		/// first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	
		/// <summary>
		/// Looks up the connection point for the event interface identified by the GUID below and
		/// starts an empty helper list; it is called only under the lock and only while
		/// m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cpoint = null;		
			Guid tmpEventGuid = new Guid(new byte[] {
				0x45, 0x49, 0x48, 0x50, 0x45, 0x47, 0x53, 0x54, 0x20, 0, 0, 0, 0, 0, 0, 0x15 });
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGuid, out cpoint);
			m_ConnectionPoint = cpoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
	
		/// <summary>
		/// Each call subscribes a separate helper, even for a handler already added, so adding one
		/// handler twice makes two connections that need two removes.
		/// </summary>
		public void add_OnAttach(_IJalvavanPHSensorEvents_OnAttachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanPHSensorEvents_SinkHelper aEventSinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
				int cookie = 0;
				// Advise connects the helper and returns the cookie naming this connection; if it
				// throws, the helper never reaches the list.
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnAttachDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		/// <summary>
		/// Removes only the first helper whose attach delegate equals the handler, and tears down
		/// the connection point when that helper was the last one.
		/// </summary>
		public void remove_OnAttach(_IJalvavanPHSensorEvents_OnAttachEventHandler eventHandler)
		{
			lock (this)
			{
				// A null list means nothing is subscribed, so removing is a no-op.
				if(null == m_aEventSinkHelpers)
					return;
				// The count is taken before RemoveAt, so the test below counts the helper being
				// removed: with 3 helpers the loop breaks and keeps the connection, with 1 it
				// tears everything down.
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanPHSensorEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Helpers made for other events have a null attach delegate and are skipped;
					// delegate Equals compares target and method, so a freshly built delegate for
					// the same method still matches.
					if(null != aEventSinkHelper.m_OnAttachDelegate && aEventSinkHelper.m_OnAttachDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						// The stored cookie makes Unadvise cut only this helper's connection.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						if(1 < helperCount)
							break;
						// The last subscription is gone, so the connection point is released and
						// both fields are cleared, which makes the next add_ call run Init again.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;					
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}
		
		public void add_OnDetach(_IJalvavanPHSensorEvents_OnDetachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanPHSensorEvents_SinkHelper aEventSinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnDetachDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		public void remove_OnDetach(_IJalvavanPHSensorEvents_OnDetachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanPHSensorEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)m_aEventSinkHelpers[i];
					// A matching detach delegate also removes only its first occurrence.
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
		
		public void add_OnError(_IJalvavanPHSensorEvents_OnErrorEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanPHSensorEvents_SinkHelper aEventSinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnErrorDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		public void remove_OnError(_IJalvavanPHSensorEvents_OnErrorEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanPHSensorEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)m_aEventSinkHelpers[i];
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
		/// Subscribes a pH change handler with its own helper and connection, just as the other
		/// add_ methods do.
		/// </summary>
		public void add_OnPHChange(_IJalvavanPHSensorEvents_OnPHChangeEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanPHSensorEvents_SinkHelper aEventSinkHelper = new _IJalvavanPHSensorEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnPHChangeDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		public void remove_OnPHChange(_IJalvavanPHSensorEvents_OnPHChangeEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanPHSensorEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanPHSensorEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Only helpers holding a pH change delegate can match here.
					if(null != aEventSinkHelper.m_OnPHChangeDelegate && aEventSinkHelper.m_OnPHChangeDelegate.Equals(eventHandler))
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
		/// The connection point itself is looked up on the first add.
		/// </summary>
		public _IJalvavanPHSensorEvents_EventProvider(Object objInterface)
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
					foreach(_IJalvavanPHSensorEvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers)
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
