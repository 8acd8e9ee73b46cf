/*
 * Bridges COM connection-point events from a Jalvavan RFID reader and a Jalvavan motor controller to
 * .NET delegates, with one provider class per device event interface. A provider wraps the
 * device's COM object as an IConnectionPointContainer. The first add_ call looks up the event
 * connection point, and every add_ call registers a fresh sink with Advise, keeping it in a list
 * with its cookie and the one delegate it serves. Each remove_ call finds the first sink whose
 * matching delegate equals the argument, calls Unadvise with its cookie, and releases the
 * connection point when that was the last sink, so the next add_ starts over. All add and remove
 * calls lock on the provider instance, so the sink list and the connection point change only under
 * that lock.
 */
namespace JALVAVAN
{
    internal sealed partial class _IJalvavanRFIDEvents_EventProvider : _IJalvavanRFIDEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The device object passed to the constructor, viewed as a connection-point container;
        /// Init asks it for the RFID event interface's connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per add_ call, each holding the cookie from Advise and a single delegate; null
        /// until Init runs, and set back to null when the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no sinks are registered. The add_ methods test this to decide whether Init
        /// must run before Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point by the interface GUID built from the bytes below and
        /// starts an empty sink list. It is called only from the add_ methods, under the lock, when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            System.Guid tmp = new System.Guid(new byte[] {
                (byte)69,
                (byte)73,
                (byte)72,
                (byte)80,
                (byte)69,
                (byte)71,
                (byte)83,
                (byte)84,
                (byte)32,
                (byte)0,
                (byte)0,
                (byte)0,
                (byte)0,
                (byte)0,
                (byte)0,
                (byte)7});
            // The GUID is passed by ref because FindConnectionPoint is declared that way; cp comes
            // back through the out parameter, and the next line only stores it.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out cp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cp));
            // A new list is made each time Init runs, so a list nulled by the last remove_ call is
            // rebuilt on the next subscription.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. It takes the lock, initializes lazily, registers a new sink with
        /// Advise, then stores the returned cookie and the handler on that sink so remove_OnAttach
        /// can find and Unadvise it later. Subscribing the same handler twice creates two sinks
        /// with two cookies, and removing it twice takes both away.
        /// </summary>
        public void add_OnAttach(_IJalvavanRFIDEvents_OnAttachEventHandler value)
        {
            // Monitor on this serializes every add_ and remove_ call of this provider, because
            // they all share the sink list and the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper sinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the device object. The cookie it returns is the only
                // key Unadvise accepts, which is why it is kept on the sink.
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAttachDelegate = value;
                // The list keeps the sink reachable from managed code and is the only place the
                // remove_ methods search.
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                // Exit in finally releases the lock even when Init or Advise throws. In that case
                // the sink never reaches the list.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one registration of the handler. It finds the first sink whose attach
        /// delegate equals value, drops it from the list and unadvises its cookie. If nothing
        /// matches, or no add_ call has run, the call changes nothing.
        /// </summary>
        public void remove_OnAttach(_IJalvavanRFIDEvents_OnAttachEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null here means either no add_ call has run yet or the last sink was already
                // removed.
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    // The count is read once before the loop. The loop breaks right after its
                    // single RemoveAt, so the shifted indexes are never read.
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanRFIDEvents_SinkHelper sinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        // Sinks created by the other add_ methods leave this delegate null and are
                        // skipped. Delegate Equals compares target and method, so a new delegate
                        // over the same method and object still matches. Example: with sinks [tag,
                        // attach(h), attach(h)], remove_OnAttach(h) removes index 1 only, and the
                        // second registration of h stays active.
                        if ((((sinkHelper.m_OnAttachDelegate != null) 
                                    && sinkHelper.m_OnAttachDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // This uses the count taken before RemoveAt, so 1 means the list is
                            // now empty. Example: with 3 sinks, removing one leaves the connection
                            // point in place; with 1 sink, it is released.
                            if ((eventSinkCount == 1))
                            {
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its unused state. The next add_ call then runs
                                // Init again and gets a fresh connection point and list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_OnAttach pattern. The new sink carries only the detach handler, so each
        /// event kind a caller subscribes to costs its own Advise.
        /// </summary>
        public void add_OnDetach(_IJalvavanRFIDEvents_OnDetachEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper sinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDetachDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnAttach, keyed on the detach delegate. Only the first matching sink goes
        /// per call, and sinks for other events are untouched.
        /// </summary>
        public void remove_OnDetach(_IJalvavanRFIDEvents_OnDetachEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanRFIDEvents_SinkHelper sinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        if ((((sinkHelper.m_OnDetachDelegate != null) 
                                    && sinkHelper.m_OnDetachDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When the detach sink was the only one, the shared connection point
                            // is released even though it also serves the other event kinds; none
                            // remain at that point.
                            if ((eventSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers the error handler on its own sink. It shares the lazily created connection
        /// point with all other subscriptions of this provider.
        /// </summary>
        public void add_OnError(_IJalvavanRFIDEvents_OnErrorEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper sinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose error delegate equals value. Sinks registered for attach,
        /// tag and the others keep their cookies and stay advised.
        /// </summary>
        public void remove_OnError(_IJalvavanRFIDEvents_OnErrorEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanRFIDEvents_SinkHelper sinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        // A sink matches only on the field its own add_ method set, so an error
                        // handler that is also subscribed to OnTag is removed here only from its
                        // error registration.
                        if ((((sinkHelper.m_OnErrorDelegate != null) 
                                    && sinkHelper.m_OnErrorDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a tag handler; Advise runs before the handler is stored on the sink, and both
        /// happen inside the same lock.
        /// </summary>
        public void add_OnTag(_IJalvavanRFIDEvents_OnTagEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper sinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTagDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one tag registration. When it empties the list, the provider drops the
        /// connection point just as the other remove_ methods do.
        /// </summary>
        public void remove_OnTag(_IJalvavanRFIDEvents_OnTagEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanRFIDEvents_SinkHelper sinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        if ((((sinkHelper.m_OnTagDelegate != null) 
                                    && sinkHelper.m_OnTagDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers the tag-lost handler. As with every add_ method, the first call on a fresh or
        /// emptied provider triggers Init.
        /// </summary>
        public void add_OnTagLost(_IJalvavanRFIDEvents_OnTagLostEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper sinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTagLostDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_OnTag for the tag-lost delegate. The search stops at the first match, so
        /// a handler added twice needs two calls.
        /// </summary>
        public void remove_OnTagLost(_IJalvavanRFIDEvents_OnTagLostEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanRFIDEvents_SinkHelper sinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        if ((((sinkHelper.m_OnTagLostDelegate != null) 
                                    && sinkHelper.m_OnTagLostDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers the output-change handler on a new sink and records its Advise cookie for
        /// later removal.
        /// </summary>
        public void add_OnOutputChange(_IJalvavanRFIDEvents_OnOutputChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanRFIDEvents_SinkHelper sinkHelper = new _IJalvavanRFIDEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnOutputChangeDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one output-change registration, unadvising only the cookie of the sink that is
        /// removed.
        /// </summary>
        public void remove_OnOutputChange(_IJalvavanRFIDEvents_OnOutputChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanRFIDEvents_SinkHelper sinkHelper = ((_IJalvavanRFIDEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        if ((((sinkHelper.m_OnOutputChangeDelegate != null) 
                                    && sinkHelper.m_OnOutputChangeDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the cast object, so no COM connection is made until the first add_ call. The
        /// explicit cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _IJalvavanRFIDEvents_EventProvider(object objectWithConnectionPoints)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithConnectionPoints));
        }

        /// <summary>
        /// Unadvises every sink still added and releases the connection point, then tells the
        /// garbage collector not to run this object's finalizer.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IJalvavanRFIDEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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

    /// <summary>Implements the provider for the specified interface</summary>
    internal sealed partial class _IJalvavanMotorControlEvents_EventProvider : _IJalvavanMotorControlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The motor-control device object seen as a connection-point container; only Init reads
        /// it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink list with one entry per subscription; it is null before the first add_ call and
        /// after the last remove_ call.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null marks an unused provider, whether it was never subscribed or fully unsubscribed;
        /// add_ calls Init whenever it sees null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy setup as the RFID provider, but it asks for the connection point identified by
        /// the GUID bytes below.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            System.Guid tmp = new System.Guid(new byte[] {
                (byte)69,
                (byte)73,
                (byte)72,
                (byte)80,
                (byte)69,
                (byte)71,
                (byte)83,
                (byte)84,
                (byte)32,
                (byte)0,
                (byte)0,
                (byte)0,
                (byte)0,
                (byte)0,
                (byte)0,
                (byte)11});
            // cp is filled by the container and stored without further checks. From here on, every
            // Advise and Unadvise goes through it.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out cp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cp));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes an attach handler for the motor controller. It creates a motor-control sink,
        /// advises it, then stores the cookie and the delegate on it under the lock.
        /// </summary>
        public void add_OnAttach(_IJalvavanMotorControlEvents_OnAttachEventHandler value)
        {
            // The lock object is the provider itself, so concurrent add_ and remove_ calls from
            // different threads cannot interleave list and connection-point updates.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanMotorControlEvents_SinkHelper sinkHelper = new _IJalvavanMotorControlEvents_SinkHelper();
                int cookie = 0;
                // Each subscription gets its own cookie. For example, two handlers added for
                // OnAttach and OnMotorChange produce two sinks and two Advise registrations.
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAttachDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one attach registration. A handler that was never added, or was added through
        /// another event, leaves the list unchanged.
        /// </summary>
        public void remove_OnAttach(_IJalvavanMotorControlEvents_OnAttachEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanMotorControlEvents_SinkHelper sinkHelper = ((_IJalvavanMotorControlEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        if ((((sinkHelper.m_OnAttachDelegate != null) 
                                    && sinkHelper.m_OnAttachDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count from before RemoveAt is compared, so this branch runs only
                            // when the removed sink was the last one.
                            if ((eventSinkCount == 1))
                            {
                                // After the release, m_ConnectionPoint is null, so the next add_
                                // call must fetch a new one through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a detach handler on its own sink; the pattern matches add_OnAttach.
        /// </summary>
        public void add_OnDetach(_IJalvavanMotorControlEvents_OnDetachEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanMotorControlEvents_SinkHelper sinkHelper = new _IJalvavanMotorControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDetachDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one detach registration and releases the connection point when no sinks
        /// remain.
        /// </summary>
        public void remove_OnDetach(_IJalvavanMotorControlEvents_OnDetachEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanMotorControlEvents_SinkHelper sinkHelper = ((_IJalvavanMotorControlEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        if ((((sinkHelper.m_OnDetachDelegate != null) 
                                    && sinkHelper.m_OnDetachDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an error handler for the motor controller on a fresh sink.
        /// </summary>
        public void add_OnError(_IJalvavanMotorControlEvents_OnErrorEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanMotorControlEvents_SinkHelper sinkHelper = new _IJalvavanMotorControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose error delegate equals value; later duplicates stay advised.
        /// </summary>
        public void remove_OnError(_IJalvavanMotorControlEvents_OnErrorEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanMotorControlEvents_SinkHelper sinkHelper = ((_IJalvavanMotorControlEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        if ((((sinkHelper.m_OnErrorDelegate != null) 
                                    && sinkHelper.m_OnErrorDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an input-change handler. Its sink stores only this delegate and leaves every
        /// other delegate field null.
        /// </summary>
        public void add_OnInputChange(_IJalvavanMotorControlEvents_OnInputChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanMotorControlEvents_SinkHelper sinkHelper = new _IJalvavanMotorControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnInputChangeDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one input-change registration by delegate equality and unadvises that sink's
        /// cookie.
        /// </summary>
        public void remove_OnInputChange(_IJalvavanMotorControlEvents_OnInputChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanMotorControlEvents_SinkHelper sinkHelper = ((_IJalvavanMotorControlEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        // The null test skips sinks made for other events. Equals then matches a
                        // delegate with the same target and method, not only the same delegate
                        // instance.
                        if ((((sinkHelper.m_OnInputChangeDelegate != null) 
                                    && sinkHelper.m_OnInputChangeDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a motor-change handler on a new sink. If Advise throws, the lock is still
        /// released and the sink is discarded.
        /// </summary>
        public void add_OnMotorChange(_IJalvavanMotorControlEvents_OnMotorChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _IJalvavanMotorControlEvents_SinkHelper sinkHelper = new _IJalvavanMotorControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMotorChangeDelegate = value;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one motor-change registration. With an empty or null list, the loop body never
        /// runs.
        /// </summary>
        public void remove_OnMotorChange(_IJalvavanMotorControlEvents_OnMotorChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int itemIndex = 0;
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (
                    ; (itemIndex < eventSinkCount); 
                    ++itemIndex)
                    {
                        _IJalvavanMotorControlEvents_SinkHelper sinkHelper = ((_IJalvavanMotorControlEvents_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        // Example: with sinks [motor(a), input(b), motor(a)],
                        // remove_OnMotorChange(a) removes index 0 only; the count was 3, so the
                        // connection point stays.
                        if ((((sinkHelper.m_OnMotorChangeDelegate != null) 
                                    && sinkHelper.m_OnMotorChangeDelegate.Equals(value)) == true))
                        {
                            m_aEventSinkHelpers.RemoveAt(itemIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When this was the only sink, the provider returns to the state it
                            // had right after construction.
                            if ((eventSinkCount == 1))
                            {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point before the field is cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the device object as a connection-point container. Subscribing is deferred to the
        /// first add_ call.
        /// </summary>
        public _IJalvavanMotorControlEvents_EventProvider(object objectWithConnectionPoints)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithConnectionPoints));
        }

        /// <summary>
        /// Unadvises every sink still added and releases the connection point, then tells the
        /// garbage collector not to run this object's finalizer.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IJalvavanMotorControlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
