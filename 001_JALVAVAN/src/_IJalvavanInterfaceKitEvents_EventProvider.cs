/*
 * Connects .NET handlers for the interface kit's six COM events (attach, detach, error, input,
 * sensor and output change) to the device object's connection point. An add_ call lazily finds the
 * connection point, advises a fresh sink helper holding only that delegate, and records the helper
 * with its cookie. A remove_ call searches the helper list for the first helper whose slot for
 * that event equals the given delegate, unadvises it and drops it; emptying the list releases the
 * connection point and resets state. All add and remove methods lock this instance, so list and
 * connection point change together.
 */
using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace JALVAVAN
{
	// Provides access to source interface _IJalvavanInterfaceKitEvents
	internal sealed class _IJalvavanInterfaceKitEvents_EventProvider : 
		_IJalvavanInterfaceKitEvents_Event, // Expose user events
		IDisposable
	{

		#region MEMBERS
		/// <summary>
		/// Held from construction on; Init asks it for the connection point on each first add after
		/// an empty state.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the helpers currently advised, in the order they were added; removal scans it from
		/// the front.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Released and nulled with the list when the last helper is removed.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		#endregion

		#region Helper Functions
		/// <summary>
		/// Leaves m_ConnectionPoint set and the list empty, which is the state every add_ method
		/// relies on before calling Advise.
		/// </summary>
		private void Init () 
		{
			// Locals:
			IConnectionPoint pCP = null;
			// Interface ID of the event source interface, built from a fixed byte array passed to
			// the Guid constructor, which requires exactly 16 bytes.
			Guid IID_I_Jalvavan_InterfaceKit_Events = new Guid(new byte[]{(byte)'E',(byte)'I', (byte)'H', (byte)'P', (byte)'E', (byte)'G', (byte)'S', (byte)'T',(byte)' ', (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0x03});

			// Retrieve the corresponding connection point
			m_ConnectionPointContainer.FindConnectionPoint (ref IID_I_Jalvavan_InterfaceKit_Events, out pCP);
			// If lookup fails, FindConnectionPoint throws before this assignment, so the provider
			// stays in its empty state.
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
					foreach (_IJalvavanInterfaceKitEvents_SinkHelper pCurrentSinkHelper in m_aEventSinkHelpers)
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

		#region _IJalvavanInterfaceKitEvents_Event interface
		/// <summary>
		/// Each call creates and advises its own helper, even for a delegate already added.
		/// </summary>
		public void add_OnAttach (_IJalvavanInterfaceKitEvents_OnAttachEventHandler pDelegate) 
		{
			// The lock covers both the lazy Init and the Advise, so two first adds on different
			// threads cannot both run Init.
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					// Runs on the first add, or on the first add after the last removal reset the
					// state.
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanInterfaceKitEvents_SinkHelper pNewSinkHelper = new _IJalvavanInterfaceKitEvents_SinkHelper ();
				int nNewCookie = 0;
				// The helper is advised before being put in the list; if Advise throws, the list
				// is unchanged.
				m_ConnectionPoint.Advise (pNewSinkHelper, out nNewCookie);
				// Kept so the matching remove_ can pass it to Unadvise.
				pNewSinkHelper.m_dwCookie = nNewCookie;
				pNewSinkHelper.m_OnAttachDelegate = pDelegate;
				// A helper enters the list only after a successful Advise, so every listed helper
				// has a live cookie.
				m_aEventSinkHelpers.Add (pNewSinkHelper);
			}
			finally 
			{
				// Released on both success and exception, so a failed Advise or Init leaves no
				// lock held.
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// A call with no subscriptions, or after the list was reset to null, does nothing.
		/// </summary>
		public void remove_OnAttach (_IJalvavanInterfaceKitEvents_OnAttachEventHandler pDelegate) 
		{
			Monitor.Enter (this);
			try 
			{
				// Find the delegate and remove it
				if (null != m_aEventSinkHelpers)
				{
					// Count before removal; a value of 1 means the match about to be removed
					// leaves the list empty.
					int nCountEventSinkHelpers = m_aEventSinkHelpers.Count;
					// Scans in add order, so with duplicates the earliest matching helper is the
					// one removed.
					for (int nCount1 = 0; nCount1 < nCountEventSinkHelpers; ++nCount1)
					{
						_IJalvavanInterfaceKitEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
						// The null test skips helpers made for other events, whose OnAttach slot
						// was never set.
						if (null != pCurrentSinkHelper.m_OnAttachDelegate && pCurrentSinkHelper.m_OnAttachDelegate.Equals (pDelegate))
						{
							// Found a matching delegate:
							m_aEventSinkHelpers.RemoveAt (nCount1);
							// Unadvise uses the stored cookie, so only this helper's subscription
							// ends.
							m_ConnectionPoint.Unadvise (pCurrentSinkHelper.m_dwCookie);
							// If it is the last event sink, we remove it:
							if (nCountEventSinkHelpers <= 1) {
								// Example: helpers for OnAttach and OnSensorChange give Count 2,
								// so removing the OnAttach one keeps the connection point; a later
								// removal of the sensor handler sees Count 1 and releases it here.
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Nulling the list with the connection point keeps the two fields
								// in step, so the next add sees a null connection point and runs
								// Init.
								m_aEventSinkHelpers = null;
							}
							// RemoveAt shifted later items down and the loop bound is the old
							// count, so the loop must end after one removal.
							break;
						}
					}
				}
			}
			finally 
			{
				// Always runs, so a throwing Unadvise does not leave the lock held.
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same steps as add_OnAttach, with the delegate in the helper's OnDetach slot.
		/// </summary>
		public void add_OnDetach (_IJalvavanInterfaceKitEvents_OnDetachEventHandler pDelegate) 
		{
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanInterfaceKitEvents_SinkHelper pNewSinkHelper = new _IJalvavanInterfaceKitEvents_SinkHelper ();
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
		/// Compares only the OnDetach slot; other helpers are passed over.
		/// </summary>
		public void remove_OnDetach (_IJalvavanInterfaceKitEvents_OnDetachEventHandler pDelegate) 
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
						_IJalvavanInterfaceKitEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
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
		/// Same steps as add_OnAttach, with the delegate in the helper's OnError slot.
		/// </summary>
		public void add_OnError (_IJalvavanInterfaceKitEvents_OnErrorEventHandler pDelegate) 
		{
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanInterfaceKitEvents_SinkHelper pNewSinkHelper = new _IJalvavanInterfaceKitEvents_SinkHelper ();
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
		/// Removes at most one helper whose OnError slot equals the delegate.
		/// </summary>
		public void remove_OnError (_IJalvavanInterfaceKitEvents_OnErrorEventHandler pDelegate) 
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
						_IJalvavanInterfaceKitEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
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
		/// Stores the delegate in the OnInputChange slot of a newly advised helper.
		/// </summary>
		public void add_OnInputChange (_IJalvavanInterfaceKitEvents_OnInputChangeEventHandler pDelegate) 
		{
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanInterfaceKitEvents_SinkHelper pNewSinkHelper = new _IJalvavanInterfaceKitEvents_SinkHelper ();
				int nNewCookie = 0;
				m_ConnectionPoint.Advise (pNewSinkHelper, out nNewCookie);
				pNewSinkHelper.m_dwCookie = nNewCookie;
				// Only this slot is set, so the helper carries input change callbacks for this
				// delegate alone.
				pNewSinkHelper.m_OnInputChangeDelegate = pDelegate;
				m_aEventSinkHelpers.Add (pNewSinkHelper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Compares only the OnInputChange slot and stops after the first match.
		/// </summary>
		public void remove_OnInputChange (_IJalvavanInterfaceKitEvents_OnInputChangeEventHandler pDelegate) 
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
						_IJalvavanInterfaceKitEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
						// Helpers made by other add_ methods have this slot null and are skipped.
						if (null != pCurrentSinkHelper.m_OnInputChangeDelegate && pCurrentSinkHelper.m_OnInputChangeDelegate.Equals (pDelegate))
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
		/// Stores the delegate in the OnSensorChange slot of a newly advised helper.
		/// </summary>
		public void add_OnSensorChange (_IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler pDelegate) 
		{
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanInterfaceKitEvents_SinkHelper pNewSinkHelper = new _IJalvavanInterfaceKitEvents_SinkHelper ();
				int nNewCookie = 0;
				m_ConnectionPoint.Advise (pNewSinkHelper, out nNewCookie);
				pNewSinkHelper.m_dwCookie = nNewCookie;
				// Set after Advise and the cookie, as in the other add_ methods.
				pNewSinkHelper.m_OnSensorChangeDelegate = pDelegate;
				m_aEventSinkHelpers.Add (pNewSinkHelper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Compares only the OnSensorChange slot and stops after the first match.
		/// </summary>
		public void remove_OnSensorChange (_IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler pDelegate) 
		{
			Monitor.Enter (this);
			try 
			{
				// Find the delegate and remove it
				if (null != m_aEventSinkHelpers)
				{
					// Compared with 1 after a match to decide whether the connection point must
					// go.
					int nCountEventSinkHelpers = m_aEventSinkHelpers.Count;
					for (int nCount1 = 0; nCount1 < nCountEventSinkHelpers; ++nCount1)
					{
						_IJalvavanInterfaceKitEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
						if (null != pCurrentSinkHelper.m_OnSensorChangeDelegate && pCurrentSinkHelper.m_OnSensorChangeDelegate.Equals (pDelegate))
						{
							// Found a matching delegate:
							m_aEventSinkHelpers.RemoveAt (nCount1);
							// Ends only this helper's subscription; the rest stay advised.
							m_ConnectionPoint.Unadvise (pCurrentSinkHelper.m_dwCookie);
							// If it is the last event sink, we remove it:
							if (nCountEventSinkHelpers <= 1) {
								// Runs when this removal empties the list, whatever events the
								// earlier helpers served.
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
		/// Stores the delegate in the OnOutputChange slot of a newly advised helper.
		/// </summary>
		public void add_OnOutputChange (_IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler pDelegate) 
		{
			Monitor.Enter(this);
			try {
				// Init the connectionpoint:
				if (null == m_ConnectionPoint) {
					Init ();
				}

				// Create a new SinkHelper and add it to the list of event sink helpers
				_IJalvavanInterfaceKitEvents_SinkHelper pNewSinkHelper = new _IJalvavanInterfaceKitEvents_SinkHelper ();
				int nNewCookie = 0;
				m_ConnectionPoint.Advise (pNewSinkHelper, out nNewCookie);
				pNewSinkHelper.m_dwCookie = nNewCookie;
				// The helper carries only this output change delegate; its other slots stay unset.
				pNewSinkHelper.m_OnOutputChangeDelegate = pDelegate;
				m_aEventSinkHelpers.Add (pNewSinkHelper);
			}
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Compares only the OnOutputChange slot and stops after the first match.
		/// </summary>
		public void remove_OnOutputChange (_IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler pDelegate) 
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
						_IJalvavanInterfaceKitEvents_SinkHelper pCurrentSinkHelper = (_IJalvavanInterfaceKitEvents_SinkHelper) m_aEventSinkHelpers [nCount1];
						// An unknown delegate matches nothing, leaving the list and connection
						// point as they were.
						if (null != pCurrentSinkHelper.m_OnOutputChangeDelegate && pCurrentSinkHelper.m_OnOutputChangeDelegate.Equals (pDelegate))
						{
							// Found a matching delegate:
							m_aEventSinkHelpers.RemoveAt (nCount1);
							// The cookie recorded by add_OnOutputChange identifies the
							// subscription to end.
							m_ConnectionPoint.Unadvise (pCurrentSinkHelper.m_dwCookie);
							// If it is the last event sink, we remove it:
							if (nCountEventSinkHelpers <= 1) {
								// Releases the wrapper's reference to the connection point once no
								// helper is advised on it.
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Needed because the list shrank under a loop bound that was read
							// before the removal.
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
        public _IJalvavanInterfaceKitEvents_EventProvider (Object objSource) 
		{
			// Throws InvalidCastException if the source lacks IConnectionPointContainer; the
			// connection point itself is looked up only on the first add.
			m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
		}
	}
}
