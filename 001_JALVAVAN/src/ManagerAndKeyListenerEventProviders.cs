/*
 * Turns the outgoing COM event interfaces of the manager and key listener objects into .NET add
 * and remove event accessors, with one provider class per interface. Each provider stores the COM
 * object as a connection point container and looks up its connection point only on the first add.
 * Each added handler gets its own sink helper, registered with Advise and kept in a list together
 * with the cookie that Advise returned. A remove finds the first sink whose slot for that event
 * holds an equal delegate, calls Unadvise with its cookie and, if it was the only sink in the
 * list, releases the connection point so the next add starts over with Init. All events of one
 * provider share the list and the connection point, and every accessor locks the provider so adds
 * and removes don't interleave.
 */
namespace JALVAVAN
{
    // Event provider for the COM interface _IJalvavanManagerEvents.
    internal sealed partial class _IJalvavanManagerEvents_EventProvider : _IJalvavanManagerEvents_Event, System.IDisposable
    {
        // The ConnectionPointContainer object that contains the connections.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        // An ArrayList stores the Connection Cookie and Sink Counters.
        // ArrayList is resizable in case you want to connect more than one Sink. 
        private System.Collections.ArrayList m_aEventSinkHelpers;
        // The ConnectionPoint object that manages the connections.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        // Initializes the connection.
        private void Init()
        {
            // Local ConnectionPoint which receives the connection point found in the container.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // This Guid keeps the _IJalvavanManagerEvents GUID (outgoing interface)
            System.Guid outGoingInterfaceIID = new System.Guid("50484945-4745-5453-2000-000000000002");
   
            // Retrieving the pointer to the ConnectionPointContainer.
            m_ConnectionPointContainer.FindConnectionPoint(ref outGoingInterfaceIID, out tmpConnectionPoint);
            // FindConnectionPoint fills tmpConnectionPoint through its out parameter, and the add
            // accessors test this stored field against null to decide whether Init must run.
            m_ConnectionPoint = tmpConnectionPoint;
   
            // Each Init makes a fresh, empty list, so nothing from before the last full teardown
            // carries over; the OnAttach, OnDetach and OnError sinks all share this one list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        ///<summary>
        ///This function adds the specified Event handler to the
        ///OnAttach event list in the _IJalvavanManagerEvents
        ///connection point container.
        ///</summary>
        public void add_OnAttach(_IJalvavanManagerEvents_OnAttachEventHandler OnAttachDelegate)
        {
            // Locking on the provider instance makes the lazy Init, the Advise and the list append
            // a single step with respect to other add and remove calls on this provider, so two
            // first subscribers cannot both run Init.
            lock (this)
            {
                // We have not retrieved the ConnectionPointContainer object and initialized yet
                if (m_ConnectionPoint == null) 
                {
                    // Initializes Connection
                    Init();
                }
      
                // Each added handler gets its own sink and its own advisory connection, even for a
                // delegate that was already added; adding it twice gives two sinks, and each
                // remove call takes away only one of them.
                _IJalvavanManagerEvents_SinkHelper  EventSinkHelper = new _IJalvavanManagerEvents_SinkHelper();

                int cookie = 0;
                // Acquires a connection point and associates an event sink with the connection point object.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
                // The cookie is kept on the sink because it is the value Unadvise needs to end
                // this one connection later.
                EventSinkHelper.m_dwCookie = cookie;
                // Only the OnAttach slot of this sink is filled, and the remove accessors rely on
                // that slot to tell which event a sink belongs to.
                EventSinkHelper.m_OnAttachDelegate = OnAttachDelegate;
      
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }
        ///<summary>
        ///This function removes the specified Event handler from the
        ///OnAttach list in the _IJalvavanManagerEvents
        ///connection point container.
        ///</summary>
        public void remove_OnAttach(_IJalvavanManagerEvents_OnAttachEventHandler OnAttachDelegate)
        {
            // Takes the same lock as the add accessors, so a remove cannot run while another
            // thread is between Init and the list append.
            lock (this)
            {
                // A null list means Init has not run yet, or the last sink was already removed and
                // the connection torn down, so the call does nothing; a handler that was never
                // added is also ignored without error.
                if (m_aEventSinkHelpers != null)
                {
                    // Look to see if the delegate is already there
                    int count = m_aEventSinkHelpers.Count;
                    // count is read before any removal and covers the sinks of all three events,
                    // not only the OnAttach ones.
                    for (int index = 0; index < count; index++)
                    {                    
                        _IJalvavanManagerEvents_SinkHelper EventSinkHelper = (_IJalvavanManagerEvents_SinkHelper) m_aEventSinkHelpers[index];

                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance and method matches the stored one; OnDetach and
                        // OnError sinks have a null OnAttach slot and are skipped.
                        if ((EventSinkHelper.m_OnAttachDelegate != null) && 
                            (EventSinkHelper.m_OnAttachDelegate.Equals(OnAttachDelegate)))
                        {
                            // The list shrinks by one here, and the loop reads no further index
                            // because it leaves with break right after.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Terminates advisory connections previously established
                            // between the connection point object and the sink(s).
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // count still holds the size from before RemoveAt, so this is true
                            // only when the removed sink was the last of any event kind. Example:
                            // with one OnAttach and one OnDetach sink, removing the OnAttach one
                            // sees count 2 and keeps the connection point; removing the OnDetach
                            // one afterwards sees count 1 and releases it.
                            if (count == 1)
                            {
                                // Free the COM object if no delegate left
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Release m_ConnectionPoint and m_aEventSinkHelpers so that next time we
                                // connect again we start all over again.
                                m_ConnectionPoint = null;
                                // Nulling both fields makes the next add call Init again and makes
                                // removes do nothing until then; m_ConnectionPointContainer is
                                // kept, so Init can look the point up again.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so one call removes at most one sink even
                            // if the same delegate was added more than once.
                            break;
                        }
                   }
                }
          
            }
        }
        ///<summary>
        ///This function adds the specified Event handler to the
        ///OnDetach event list in the _IJalvavanManagerEvents
        ///connection point container.
        ///</summary>
        public void add_OnDetach(_IJalvavanManagerEvents_OnDetachEventHandler OnDetachDelegate)
        {
            // Follows the same path as add_OnAttach, sharing its lock, list and connection point;
            // only the OnDetach slot of the new sink is filled.
            lock (this)
            {
                // We have not retrieved the ConnectionPointContainer object and initialized yet
                if (m_ConnectionPoint == null) 
                {
                    // Initializes Connection
                    Init();
                }
      
                _IJalvavanManagerEvents_SinkHelper  EventSinkHelper = new _IJalvavanManagerEvents_SinkHelper();

                int cookie = 0;
                // Acquires a connection point and associates an event sink with the connection point object.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
                EventSinkHelper.m_dwCookie = cookie;
                // This slot is the one remove_OnDetach matches against.
                EventSinkHelper.m_OnDetachDelegate = OnDetachDelegate;
      
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }
        ///<summary>
        ///This function removes the specified Event handler from the
        ///OnDetach list in the _IJalvavanManagerEvents
        ///connection point container.
        ///</summary>
        public void remove_OnDetach(_IJalvavanManagerEvents_OnDetachEventHandler OnDetachDelegate)
        {
            lock (this)
            {
                // A null list here means nothing is connected, so the call does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // Look to see if the delegate is already there
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {                    
                        _IJalvavanManagerEvents_SinkHelper EventSinkHelper = (_IJalvavanManagerEvents_SinkHelper) m_aEventSinkHelpers[index];

                        // Only sinks whose OnDetach slot holds an equal delegate match, so sinks
                        // added for the other two events are passed over.
                        if ((EventSinkHelper.m_OnDetachDelegate != null) && 
                            (EventSinkHelper.m_OnDetachDelegate.Equals(OnDetachDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Terminates advisory connections previously established
                            // between the connection point object and the sink(s).
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // This tests the size of the whole shared list, so a remaining
                            // OnAttach or OnError sink keeps the connection point alive.
                            if (count == 1)
                            {
                                // Free the COM object if no delegate left
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Release m_ConnectionPoint and m_aEventSinkHelpers so that next time we
                                // connect again we start all over again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                   }
                }
          
            }
        }
        ///<summary>
        ///This function adds the specified Event handler to the
        ///OnError event list in the _IJalvavanManagerEvents
        ///connection point container.
        ///</summary>
        public void add_OnError(_IJalvavanManagerEvents_OnErrorEventHandler OnErrorDelegate)
        {
            // Follows the same path as add_OnAttach; only the OnError slot of the new sink is
            // filled.
            lock (this)
            {
                // We have not retrieved the ConnectionPointContainer object and initialized yet
                if (m_ConnectionPoint == null) 
                {
                    // Initializes Connection
                    Init();
                }
      
                _IJalvavanManagerEvents_SinkHelper  EventSinkHelper = new _IJalvavanManagerEvents_SinkHelper();

                int cookie = 0;
                // Acquires a connection point and associates an event sink with the connection point object.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
                EventSinkHelper.m_dwCookie = cookie;
                // remove_OnError matches against this slot.
                EventSinkHelper.m_OnErrorDelegate = OnErrorDelegate;
      
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }
        ///<summary>
        ///This function removes the specified Event handler from the
        ///OnError list in the _IJalvavanManagerEvents
        ///connection point container.
        ///</summary>
        public void remove_OnError(_IJalvavanManagerEvents_OnErrorEventHandler OnErrorDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Look to see if the delegate is already there
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {                    
                        _IJalvavanManagerEvents_SinkHelper EventSinkHelper = (_IJalvavanManagerEvents_SinkHelper) m_aEventSinkHelpers[index];

                        // Only sinks created by add_OnError have this slot set, so they are the
                        // only ones this check can match.
                        if ((EventSinkHelper.m_OnErrorDelegate != null) && 
                            (EventSinkHelper.m_OnErrorDelegate.Equals(OnErrorDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Terminates advisory connections previously established
                            // between the connection point object and the sink(s).
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // count includes OnAttach and OnDetach sinks, so with two OnError
                            // sinks and one OnAttach sink, removing an OnError handler sees count
                            // 3 and keeps the connection.
                            if (count == 1)
                            {
                                // Free the COM object if no delegate left
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Release m_ConnectionPoint and m_aEventSinkHelpers so that next time we
                                // connect again we start all over again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                   }
                }
          
            }
        }
  
        /// <summary>
        /// Only casts and stores the container; no COM call happens until the first add. The cast
        /// throws InvalidCastException here if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _IJalvavanManagerEvents_EventProvider(object container)
        {
            // Get the ConnectionPointContainer object from the
            // underlying _IJalvavanManagerEvents object.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        // Implements the IDisposable pattern. (GC that supresses finalizer).
        // Unadvises every sink still added and releases the connection point.
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IJalvavanManagerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
    // Event provider for the COM interface _IJalvavanKeyListenerEvents.
    internal sealed partial class _IJalvavanKeyListenerEvents_EventProvider : _IJalvavanKeyListenerEvents_Event, System.IDisposable
    {
        // The ConnectionPointContainer object that contains the connections.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        // An ArrayList stores the Connection Cookie and Sink Counters.
        // ArrayList is resizable in case you want to connect more than one Sink. 
        private System.Collections.ArrayList m_aEventSinkHelpers;
        // The ConnectionPoint object that manages the connections.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        // Initializes the connection.
        private void Init()
        {
            // Local ConnectionPoint which receives the connection point found in the container.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // This Guid keeps the _IJalvavanKeyListenerEvents GUID (outgoing interface)
            System.Guid outGoingInterfaceIID = new System.Guid("50484945-4745-5453-2000-000000000014");
   
            // Retrieving the pointer to the ConnectionPointContainer.
            m_ConnectionPointContainer.FindConnectionPoint(ref outGoingInterfaceIID, out tmpConnectionPoint);
            // The add accessors test this field against null to decide whether Init must run.
            m_ConnectionPoint = tmpConnectionPoint;
   
            // The OnKeyChange and OnKeyRemoval sinks share this list, which starts empty after
            // every Init.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        ///<summary>
        ///This function adds the specified Event handler to the
        ///OnKeyChange event list in the _IJalvavanKeyListenerEvents
        ///connection point container.
        ///</summary>
        public void add_OnKeyChange(_IJalvavanKeyListenerEvents_OnKeyChangeEventHandler OnKeyChangeDelegate)
        {
            // Same locking as in the manager provider: lazy Init, Advise and the append happen as
            // one step per provider instance.
            lock (this)
            {
                // We have not retrieved the ConnectionPointContainer object and initialized yet
                if (m_ConnectionPoint == null) 
                {
                    // Initializes Connection
                    Init();
                }
      
                // Each handler gets its own sink and connection, so adding the same delegate twice
                // gives two sinks.
                _IJalvavanKeyListenerEvents_SinkHelper  EventSinkHelper = new _IJalvavanKeyListenerEvents_SinkHelper();

                int cookie = 0;
                // Acquires a connection point and associates an event sink with the connection point object.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
                // Unadvise needs this cookie later to end exactly this connection.
                EventSinkHelper.m_dwCookie = cookie;
                // Only the OnKeyChange slot is filled, which marks the sink as belonging to this
                // event for remove_OnKeyChange.
                EventSinkHelper.m_OnKeyChangeDelegate = OnKeyChangeDelegate;
      
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }
        ///<summary>
        ///This function removes the specified Event handler from the
        ///OnKeyChange list in the _IJalvavanKeyListenerEvents
        ///connection point container.
        ///</summary>
        public void remove_OnKeyChange(_IJalvavanKeyListenerEvents_OnKeyChangeEventHandler OnKeyChangeDelegate)
        {
            lock (this)
            {
                // Null means Init has not run or the last sink was already torn down, so nothing
                // is removed.
                if (m_aEventSinkHelpers != null)
                {
                    // Look to see if the delegate is already there
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {                    
                        _IJalvavanKeyListenerEvents_SinkHelper EventSinkHelper = (_IJalvavanKeyListenerEvents_SinkHelper) m_aEventSinkHelpers[index];

                        // OnKeyRemoval sinks have a null OnKeyChange slot and are skipped; equal
                        // delegates match on target and method.
                        if ((EventSinkHelper.m_OnKeyChangeDelegate != null) && 
                            (EventSinkHelper.m_OnKeyChangeDelegate.Equals(OnKeyChangeDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Terminates advisory connections previously established
                            // between the connection point object and the sink(s).
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // Because count was read before RemoveAt, this holds only when no
                            // OnKeyChange or OnKeyRemoval sink is left. Example: one sink of each
                            // event; removing the key-change handler sees count 2 and keeps the
                            // connection point.
                            if (count == 1)
                            {
                                // Free the COM object if no delegate left
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Release m_ConnectionPoint and m_aEventSinkHelpers so that next time we
                                // connect again we start all over again.
                                m_ConnectionPoint = null;
                                // With both fields null, the next add runs Init again against the
                                // stored container.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                   }
                }
          
            }
        }
        ///<summary>
        ///This function adds the specified Event handler to the
        ///OnKeyRemoval event list in the _IJalvavanKeyListenerEvents
        ///connection point container.
        ///</summary>
        public void add_OnKeyRemoval(_IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler OnKeyRemovalDelegate)
        {
            // Follows the same path as add_OnKeyChange; only the OnKeyRemoval slot of the new sink
            // is filled.
            lock (this)
            {
                // We have not retrieved the ConnectionPointContainer object and initialized yet
                if (m_ConnectionPoint == null) 
                {
                    // Initializes Connection
                    Init();
                }
      
                _IJalvavanKeyListenerEvents_SinkHelper  EventSinkHelper = new _IJalvavanKeyListenerEvents_SinkHelper();

                int cookie = 0;
                // Acquires a connection point and associates an event sink with the connection point object.
                m_ConnectionPoint.Advise(EventSinkHelper, out cookie);
                EventSinkHelper.m_dwCookie = cookie;
                // remove_OnKeyRemoval matches against this slot.
                EventSinkHelper.m_OnKeyRemovalDelegate = OnKeyRemovalDelegate;
      
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }
        ///<summary>
        ///This function removes the specified Event handler from the
        ///OnKeyRemoval list in the _IJalvavanKeyListenerEvents
        ///connection point container.
        ///</summary>
        public void remove_OnKeyRemoval(_IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler OnKeyRemovalDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Look to see if the delegate is already there
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {                    
                        _IJalvavanKeyListenerEvents_SinkHelper EventSinkHelper = (_IJalvavanKeyListenerEvents_SinkHelper) m_aEventSinkHelpers[index];

                        // Only sinks created by add_OnKeyRemoval have this slot set.
                        if ((EventSinkHelper.m_OnKeyRemovalDelegate != null) && 
                            (EventSinkHelper.m_OnKeyRemovalDelegate.Equals(OnKeyRemovalDelegate)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Terminates advisory connections previously established
                            // between the connection point object and the sink(s).
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // Continuing the example above, removing the remaining key-removal
                            // handler now sees count 1 and releases the connection point.
                            if (count == 1)
                            {
                                // Free the COM object if no delegate left
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Release m_ConnectionPoint and m_aEventSinkHelpers so that next time we
                                // connect again we start all over again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                   }
                }
          
            }
        }
  
        /// <summary>
        /// Stores the container without any COM call; the connection point is looked up on the
        /// first add.
        /// </summary>
        public _IJalvavanKeyListenerEvents_EventProvider(object container)
        {
            // Get the ConnectionPointContainer object from the
            // underlying _IJalvavanKeyListenerEvents object.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        // Implements the IDisposable pattern. (GC that supresses finalizer).
        // Unadvises every sink still added and releases the connection point.
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IJalvavanKeyListenerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
