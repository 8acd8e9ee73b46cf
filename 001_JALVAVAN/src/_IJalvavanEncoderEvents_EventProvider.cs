/*
 * Connects rotary encoder events from a COM connection point to .NET handlers: attach, detach,
 * error, input change and position change. An add_ call creates a sink helper, advises it on the
 * connection point, stores the returned cookie and the one delegate it serves, and appends the
 * helper to a shared list. A remove_ call finds the first helper holding an equal delegate of its
 * kind, unadvises it by cookie and drops it. When the last helper goes, the connection point is
 * released and both shared fields are cleared, so the next add_ repeats the lookup in Init. A lock
 * on the instance serializes all of this.
 */
namespace JALVAVAN
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;

    /// <summary>
    /// Dynamic EventProvider implementation for connectable events defined in:
    /// Event Interface: _IJalvavanEncoderEvents
    /// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _IJalvavanEncoderEvents_EventProvider : _IJalvavanEncoderEvents_Event, System.IDisposable
	{
		//Dynamic EventProvider implementation: 
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One helper per subscription; different event kinds share this single list, and each
		/// helper sets only one of its delegate fields.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add and after the final removal; it is also the trigger for Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	
		/// <summary>
		/// Fetches the connection point for the event interface given by the GUID below and resets
		/// the helper list to empty; both fields are set together.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cpoint = null;		
			Guid tmpEventGuid = new Guid(new byte[] {
				0x45, 0x49, 0x48, 0x50, 0x45, 0x47, 0x53, 0x54, 0x20, 0, 0, 0, 0, 0, 0, 0xE });
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGuid, out cpoint);
			m_ConnectionPoint = cpoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
	
		/// <summary>
		/// Lazily connects on first use, then subscribes a new helper for this handler; duplicate
		/// handlers become separate connections.
		/// </summary>
		public void add_OnAttach(_IJalvavanEncoderEvents_OnAttachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
				int cookie = 0;
				// Advise hands back a cookie for this connection; if it throws, the list is left
				// as it was.
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnAttachDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		/// <summary>
		/// Searches for the first helper whose attach delegate equals the handler, unadvises and
		/// removes it, and releases the connection point if it was the only helper.
		/// </summary>
		public void remove_OnAttach(_IJalvavanEncoderEvents_OnAttachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				// Because this count includes the helper about to be removed, helperCount of 1
				// identifies the final subscription; with 4 helpers only that one helper is
				// detached.
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Skipping null delegates keeps this loop from matching helpers made for other
					// encoder events.
					if(null != aEventSinkHelper.m_OnAttachDelegate && aEventSinkHelper.m_OnAttachDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Other subscriptions remain, so the connection point must stay open for
						// them.
						if(1 < helperCount)
							break;
						// No subscriptions left: release the COM connection point and null both
						// fields so state returns to the unconnected form Init expects.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;					
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}
		
		public void add_OnDetach(_IJalvavanEncoderEvents_OnDetachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnDetachDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		public void remove_OnDetach(_IJalvavanEncoderEvents_OnDetachEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)m_aEventSinkHelpers[i];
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
		
		/// <summary>
		/// Error handlers get their own helpers; they do not share a connection with other event
		/// kinds.
		/// </summary>
		public void add_OnError(_IJalvavanEncoderEvents_OnErrorEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnErrorDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		public void remove_OnError(_IJalvavanEncoderEvents_OnErrorEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)m_aEventSinkHelpers[i];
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
		/// Subscribes an input change handler through a fresh helper and connection, following the
		/// same lazy Init path.
		/// </summary>
		public void add_OnInputChange(_IJalvavanEncoderEvents_OnInputChangeEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnInputChangeDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		/// <summary>
		/// Drops the first helper whose input change delegate equals the handler; nothing happens
		/// if the list is null or holds no match.
		/// </summary>
		public void remove_OnInputChange(_IJalvavanEncoderEvents_OnInputChangeEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Delegate Equals matches on target and method, so an equivalent delegate
					// passed here finds the helper added earlier.
					if(null != aEventSinkHelper.m_OnInputChangeDelegate && aEventSinkHelper.m_OnInputChangeDelegate.Equals(eventHandler))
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
		/// Subscribes a position change handler with its own helper, cookie and connection.
		/// </summary>
		public void add_OnPositionChange(_IJalvavanEncoderEvents_OnPositionChangeEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_ConnectionPoint)
					Init();
				_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper = new _IJalvavanEncoderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
				aEventSinkHelper.m_dwCookie = cookie;
				aEventSinkHelper.m_OnPositionChangeDelegate = eventHandler;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}
		
		/// <summary>
		/// Unsubscribes the first equal position change handler, and closes the connection point
		/// when it was the last helper of any kind.
		/// </summary>
		public void remove_OnPositionChange(_IJalvavanEncoderEvents_OnPositionChangeEventHandler eventHandler)
		{
			lock (this)
			{
				if(null == m_aEventSinkHelpers)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for(int i=0; i < helperCount; ++i)
				{
					_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper;
					aEventSinkHelper = (_IJalvavanEncoderEvents_SinkHelper)m_aEventSinkHelpers[i];
					if(null != aEventSinkHelper.m_OnPositionChangeDelegate && aEventSinkHelper.m_OnPositionChangeDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// Because the count covers all event kinds, a position handler removed
						// while, e.g., an attach handler remains keeps the connection open.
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
		/// Stores the container interface; the connection point is looked up only when the first
		/// handler is added.
		/// </summary>
		public _IJalvavanEncoderEvents_EventProvider(Object objInterface)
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
					foreach(_IJalvavanEncoderEvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers)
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
