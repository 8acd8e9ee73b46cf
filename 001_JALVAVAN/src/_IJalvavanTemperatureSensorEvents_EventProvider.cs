/*
 * Routes .NET event subscriptions for the temperature sensor's COM event interface through a COM
 * connection point. Each add_ method creates a new sink helper, advises it on the connection
 * point, stores the returned cookie and keeps the helper in a list. The matching remove_ method
 * finds the first helper whose slot for that event holds an equal delegate, unadvises its cookie
 * and drops it. The connection point is looked up on the first add and released when the last
 * helper is removed, so a later add looks it up again. Every add and remove call holds a lock on
 * this instance.
 */
using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace JALVAVAN
{
	// Provides access to source interface _IJalvavanTemperatureSensorEvents
	internal sealed class _IJalvavanTemperatureSensorEvents_EventProvider : 
		_IJalvavanTemperatureSensorEvents_Event, // Expose user events
		IDisposable
	{

		#region MEMBERS
		/// <summary>
		/// Set once by the constructor and queried for the connection point each time Init runs.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One helper per added delegate; null before the first add and again after the last
		/// removal, always together with m_ConnectionPoint.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Non-null exactly when m_aEventSinkHelpers is non-null; add_ methods test it to decide
		/// whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		#endregion

		#region Helper Functions
		/// <summary>
		/// Called only from add_ methods, under the lock, when no connection point is held;
		/// replacing the list here is harmless because the list is null whenever the connection
		/// point is.
		/// </summary>
		private void Init () 
		{
			// Locals:
			IConnectionPoint pCP = null;
			// If the container does not recognize this interface ID, FindConnectionPoint raises a
			// COMException, neither field is set and the calling add_ method exits through its
			// finally.
			Guid IID_I_Jalvavan_TemperatureSensor_Events = new Guid(new byte[]{(byte)'E',(byte)'I', (byte)'H', (byte)'P', (byte)'E', (byte)'G', (byte)'S', (byte)'T',(byte)' ', (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0x10});

			// Retrieve the corresponding connection point
			m_ConnectionPointContainer.FindConnectionPoint (ref IID_I_Jalvavan_TemperatureSensor_Events, out pCP);
			m_ConnectionPoint = pCP;

			// Create the list of sink helpers
			m_aEventSinkHelpers = new ArrayList ();
		}
		#endregion

		#region IDisposable interface
		/// <summary>
		/// Unadvises every helper still added and releases the connection point, so nothing stays
		/// subscribed; finalization is then suppressed.
		/// </summary>
		public void Dispose () 
		{
			Monitor.Enter (this);
			try 
			{
				if (null != m_ConnectionPoint)
				{
					foreach (_IJalvavanTemperatureSensorEvents_SinkHelper pCurrentSinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise (pCurrentSinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject (m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally 
			{
				Monitor.Exit(this);
			}
			GC.SuppressFinalize (this);
		}
		#endregion

		#region _IJalvavanTemperatureSensorEvents_Event interface
		/// <summary>
		/// Each call advises a separate helper, so adding the same delegate twice gives two COM
		/// subscriptions and two list entries, and two removals are needed to clear them.
		/// </summary>
		public void add_OnAttach (_IJalvavanTemperatureSensorEvents_OnAttachEventHandler pDelegate) 
		{
			// Serializes with every other add and remove on this instance, so the lazy Init and
			// the list updates cannot interleave.
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanTemperatureSensorEvents_SinkHelper pNewSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper ();
				int nNewCookie = 0;
				// If Advise throws, the helper never reaches the list and the finally still
				// releases the lock.
				m_ConnectionPoint.Advise (pNewSinkHelper, out nNewCookie);
				// The cookie is what Unadvise takes, so it is kept on the helper for the later
				// removal.
				pNewSinkHelper.m_dwCookie = nNewCookie;
				pNewSinkHelper.m_OnAttachDelegate = pDelegate;
				m_aEventSinkHelpers.Add (pNewSinkHelper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removing a delegate that was never added, or calling this before any add, finds no match
		/// and changes nothing.
		/// </summary>
		public void remove_OnAttach (_IJalvavanTemperatureSensorEvents_OnAttachEventHandler pDelegate) 
		{
			Monitor.Enter (this);
			try 
			{
				// Find the delegate and remove it
				if (null != m_aEventSinkHelpers)
				{
					// Taken before any removal; comparing it with 1 below tells whether the helper
					// being removed was the last one.
					int nCountEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int nCount1 = 0; nCount1 < nCountEventSinkHelpers; ++nCount1)
					{
						_IJalvavanTemperatureSensorEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
						// Only the OnAttach slot is compared, so a helper created by add_OnDetach
						// or another add_ method never matches here.
						if (null != pCurrentSinkHelper.m_OnAttachDelegate && pCurrentSinkHelper.m_OnAttachDelegate.Equals (pDelegate))
						{
							// Found a matching delegate:
							m_aEventSinkHelpers.RemoveAt (nCount1);
							// Ends the COM subscription of this one helper; the others stay
							// advised.
							m_ConnectionPoint.Unadvise (pCurrentSinkHelper.m_dwCookie);
							// If it is the last event sink, we remove it:
							if (nCountEventSinkHelpers <= 1) {
								// Example: with a single OnAttach helper, Count was 1, so after
								// its removal the list is empty, the connection point is released
								// and both fields become null, making the next add run Init again.
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after the first match; RemoveAt has shifted later items down,
							// so going on with the cached count would index past the end.
							break;
						}
					}
				}
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same steps as add_OnAttach, with the delegate stored in the helper's OnDetach slot.
		/// </summary>
		public void add_OnDetach (_IJalvavanTemperatureSensorEvents_OnDetachEventHandler pDelegate) 
		{
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanTemperatureSensorEvents_SinkHelper pNewSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper ();
				int nNewCookie = 0;
				m_ConnectionPoint.Advise (pNewSinkHelper, out nNewCookie);
				pNewSinkHelper.m_dwCookie = nNewCookie;
				pNewSinkHelper.m_OnDetachDelegate = pDelegate;
				m_aEventSinkHelpers.Add (pNewSinkHelper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Example: the list holds an OnAttach helper A and an OnDetach helper D; removing D's
		/// delegate skips A, matches at index 1, unadvises D and, because Count was 2, keeps the
		/// connection point for A.
		/// </summary>
		public void remove_OnDetach (_IJalvavanTemperatureSensorEvents_OnDetachEventHandler pDelegate) 
		{
			Monitor.Enter (this);
			try 
			{
				// Find the delegate and remove it
				if (null != m_aEventSinkHelpers)
				{
					int nCountEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int nCount1 = 0; nCount1 < nCountEventSinkHelpers; ++nCount1)
					{
						_IJalvavanTemperatureSensorEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
						if (null != pCurrentSinkHelper.m_OnDetachDelegate && pCurrentSinkHelper.m_OnDetachDelegate.Equals (pDelegate))
						{
							// Found a matching delegate:
							m_aEventSinkHelpers.RemoveAt (nCount1);
							m_ConnectionPoint.Unadvise (pCurrentSinkHelper.m_dwCookie);
							// If it is the last event sink, we remove it:
							if (nCountEventSinkHelpers <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the delegate in the OnError slot of a newly advised helper.
		/// </summary>
		public void add_OnError (_IJalvavanTemperatureSensorEvents_OnErrorEventHandler pDelegate) 
		{
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanTemperatureSensorEvents_SinkHelper pNewSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper ();
				int nNewCookie = 0;
				m_ConnectionPoint.Advise (pNewSinkHelper, out nNewCookie);
				pNewSinkHelper.m_dwCookie = nNewCookie;
				pNewSinkHelper.m_OnErrorDelegate = pDelegate;
				m_aEventSinkHelpers.Add (pNewSinkHelper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Matches on the OnError slot only and removes at most one helper per call.
		/// </summary>
		public void remove_OnError (_IJalvavanTemperatureSensorEvents_OnErrorEventHandler pDelegate) 
		{
			Monitor.Enter (this);
			try 
			{
				// Find the delegate and remove it
				if (null != m_aEventSinkHelpers)
				{
					int nCountEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int nCount1 = 0; nCount1 < nCountEventSinkHelpers; ++nCount1)
					{
						_IJalvavanTemperatureSensorEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
						if (null != pCurrentSinkHelper.m_OnErrorDelegate && pCurrentSinkHelper.m_OnErrorDelegate.Equals (pDelegate))
						{
							// Found a matching delegate:
							m_aEventSinkHelpers.RemoveAt (nCount1);
							m_ConnectionPoint.Unadvise (pCurrentSinkHelper.m_dwCookie);
							// If it is the last event sink, we remove it:
							if (nCountEventSinkHelpers <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the delegate in the OnTemperatureChange slot of a newly advised helper.
		/// </summary>
		public void add_OnTemperatureChange (_IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler pDelegate) 
		{
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanTemperatureSensorEvents_SinkHelper pNewSinkHelper = new _IJalvavanTemperatureSensorEvents_SinkHelper ();
				int nNewCookie = 0;
				m_ConnectionPoint.Advise (pNewSinkHelper, out nNewCookie);
				pNewSinkHelper.m_dwCookie = nNewCookie;
				pNewSinkHelper.m_OnTemperatureChangeDelegate = pDelegate;
				m_aEventSinkHelpers.Add (pNewSinkHelper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// When this removes the final helper of any kind, the connection point is released, not
		/// just the temperature subscription.
		/// </summary>
		public void remove_OnTemperatureChange (_IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler pDelegate) 
		{
			Monitor.Enter (this);
			try 
			{
				// Find the delegate and remove it
				if (null != m_aEventSinkHelpers)
				{
					int nCountEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int nCount1 = 0; nCount1 < nCountEventSinkHelpers; ++nCount1)
					{
						_IJalvavanTemperatureSensorEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanTemperatureSensorEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
						if (null != pCurrentSinkHelper.m_OnTemperatureChangeDelegate && pCurrentSinkHelper.m_OnTemperatureChangeDelegate.Equals (pDelegate))
						{
							// Found a matching delegate:
							m_aEventSinkHelpers.RemoveAt (nCount1);
							m_ConnectionPoint.Unadvise (pCurrentSinkHelper.m_dwCookie);
							// If it is the last event sink, we remove it:
							if (nCountEventSinkHelpers <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		#endregion


        ///////////////////////////////////////
        //     EVENT PROVIDER CONSTRUCTOR    //
        ///////////////////////////////////////
        public _IJalvavanTemperatureSensorEvents_EventProvider (Object objSource) 
		{
			// The cast throws InvalidCastException if the source does not implement
			// IConnectionPointContainer; nothing is looked up or advised until the first add.
			m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
		}
	}
}
