/*
 * Turns .NET event subscriptions on a weight-sensor COM object into connection-point Advise and
 * Unadvise calls. The constructor only stores the object's IConnectionPointContainer. Init creates
 * the connection point and the list of sink helpers lazily, on the first add_ call. Each add_ call
 * makes its own sink helper that holds one delegate and the cookie returned by Advise. Each
 * remove_ call finds the sink holding an equal delegate, unadvises it by its cookie and, when it
 * was the last sink, releases the connection point so the next add_ starts over. All add_ and
 * remove_ calls lock on the provider instance, so the list and the connection point always change
 * together under one lock.
 */
namespace JALVAVAN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    // This is a private coclass that provides typesafe hookup functions for the _IJalvavanWeightSensorEvents_Event interface. 
    internal sealed partial class _IJalvavanWeightSensorEvents_EventProvider : _IJalvavanWeightSensorEvents_Event, IDisposable {
        /// <summary>
        /// Called from each add_ method while no connection point is held. It caches the point in
        /// m_ConnectionPoint and starts a fresh, empty sink list, so it is also what brings the
        /// provider back to life after the last remove_ released everything.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            // These sixteen bytes form the interface identifier that FindConnectionPoint matches
            // against the points the container exposes. Changing any byte makes the lookup aim at
            // a different point.
            Guid outGoingInterfaceIID = new Guid(new byte[] {
                            0x45,   // E
                            0x49,   // I
                            0x48,   // H
                            0x50,   // P
                            0x45,   // E
                            0x47,   // G
                            0x53,   // S
                            0x54,   // T
                            0x20,   //  
                            0x00,   
                            0x00,   
                            0x00,   
                            0x00,   
                            0x00,   
                            0x00,   
                            0x08    
                        });
            // The ComTypes interface reports a failing HRESULT as an exception. In that case
            // neither field below is set, and the add_ call that triggered Init throws without
            // subscribing.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref outGoingInterfaceIID, out pCP);
            m_ConnectionPoint = pCP;
            // The list is replaced rather than cleared. Init only runs while m_ConnectionPoint is
            // null, which is true at construction or after a remove_ nulled both fields together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every subscription gets its own sink helper and its own Advise call. Subscribing two
        /// handlers, or the same handler twice, yields two sinks with two cookies, and the
        /// component calls into each sink separately.
        /// </summary>
        public void add_OnAttach(_IJalvavanWeightSensorEvents_OnAttachEventHandler value) {
            // Locks on the provider instance so that Init, Advise and the list update act as one
            // step relative to every other add_ and remove_ on this provider.
            lock (this) {
                //We need to advise any listeners that we want to listen to
                //the connection point

                //Make sure that we really have a connection point here
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                //Create our event sink helper object and tell the connection point object about it
                _IJalvavanWeightSensorEvents_SinkHelper pSink = new _IJalvavanWeightSensorEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the sink to the component and returns the cookie that names this
                // one subscription. remove_ must pass that same cookie to Unadvise.
                m_ConnectionPoint.Advise(pSink, out dwCookie);
                pSink.m_dwCookie = dwCookie;

                //We have to keep track of our delegates and corresponding SinkHelpers
                //since we need to do this to properly perform our Unadvise
                pSink.m_OnAttachDelegate = value;
                // The sink joins the list only after Advise returned. If Advise throws, the list
                // holds no sink for a subscription the component never registered.
                this.m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Walks the sinks in the order they were added and undoes only the first one whose
        /// OnAttach delegate equals value. Sinks made for other events leave this slot null and are
        /// passed over.
        /// </summary>
        public void remove_OnAttach(_IJalvavanWeightSensorEvents_OnAttachEventHandler value) {
            lock (this) {
                //We need to find the EventSinkHelper that corresponds to this delegate
                if (this.m_aEventSinkHelpers != null) {
                    // Count is read before any removal, so it still includes the matched sink.
                    // With one sink, numItems is 1 and the list is about to empty. With 3 sinks,
                    // removing one leaves 2 and the connection point stays.
                    int numItems = this.m_aEventSinkHelpers.Count;
                    int currentItem = 0;

                    //Gotta love searching
                    while (currentItem < numItems) {
                        _IJalvavanWeightSensorEvents_SinkHelper pSink = (_IJalvavanWeightSensorEvents_SinkHelper)this.m_aEventSinkHelpers[currentItem];

                        if (pSink.m_OnAttachDelegate != null) {
                            
                            // We need to use the 'bool' type because it could
                            // be unresolvable type at design-time.
                            bool isEqual = pSink.m_OnAttachDelegate.Equals(value);
                            
                            if (isEqual) {
                                //Remove this item from our list of sink helpers
                                this.m_aEventSinkHelpers.RemoveAt(currentItem);

                                //Have esink helper unadvise!
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                //If this was the last item in our list, then we can release
                                //the connection point as well
                                if (numItems <= 1) {
                                    // Releasing the wrapper drops this provider's hold on the
                                    // connection point. Nulling both fields keeps the rule that
                                    // they are both set or both null, which add_ depends on
                                    // because it checks only m_ConnectionPoint.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Breaking right after RemoveAt keeps the loop sound, since the
                                // later items shifted down by one index and numItems is now stale.
                                break;
                            }
                        }
                        currentItem++;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the add_OnAttach steps but fills the sink's OnDetach slot, which is the only
        /// slot remove_OnDetach compares against.
        /// </summary>
        public void add_OnDetach(_IJalvavanWeightSensorEvents_OnDetachEventHandler value) {
            lock (this) {
                //We need to advise any listeners that we want to listen to
                //the connection point

                //Make sure that we really have a connection point here
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                //Create our event sink helper object and tell the connection point object about it
                _IJalvavanWeightSensorEvents_SinkHelper pSink = new _IJalvavanWeightSensorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out dwCookie);
                pSink.m_dwCookie = dwCookie;

                //We have to keep track of our delegates and corresponding SinkHelpers
                //since we need to do this to properly perform our Unadvise
                pSink.m_OnDetachDelegate = value;
                this.m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Matches only on the OnDetach slot, so a detach handler is never found among sinks made
        /// for attach, error or weight events.
        /// </summary>
        public void remove_OnDetach(_IJalvavanWeightSensorEvents_OnDetachEventHandler value) {
            lock (this) {
                //We need to find the EventSinkHelper that corresponds to this delegate
                if (this.m_aEventSinkHelpers != null) {
                    int numItems = this.m_aEventSinkHelpers.Count;
                    int currentItem = 0;

                    //Gotta love searching
                    while (currentItem < numItems) {
                        _IJalvavanWeightSensorEvents_SinkHelper pSink = (_IJalvavanWeightSensorEvents_SinkHelper)this.m_aEventSinkHelpers[currentItem];

                        if (pSink.m_OnDetachDelegate != null) {
                            
                            // We need to use the 'bool' type because it could
                            // be unresolvable type at design-time.
                            bool isEqual = pSink.m_OnDetachDelegate.Equals(value);
                            
                            if (isEqual) {
                                //Remove this item from our list of sink helpers
                                this.m_aEventSinkHelpers.RemoveAt(currentItem);

                                //Have esink helper unadvise!
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                //If this was the last item in our list, then we can release
                                //the connection point as well
                                if (numItems <= 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        currentItem++;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an error handler through a new sink. Because of the lazy Init check, this may
        /// be the first call that contacts the component.
        /// </summary>
        public void add_OnError(_IJalvavanWeightSensorEvents_OnErrorEventHandler value) {
            lock (this) {
                //We need to advise any listeners that we want to listen to
                //the connection point

                //Make sure that we really have a connection point here
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                //Create our event sink helper object and tell the connection point object about it
                _IJalvavanWeightSensorEvents_SinkHelper pSink = new _IJalvavanWeightSensorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out dwCookie);
                pSink.m_dwCookie = dwCookie;

                //We have to keep track of our delegates and corresponding SinkHelpers
                //since we need to do this to properly perform our Unadvise
                pSink.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// If no sink holds an equal error delegate, the loop runs to the end and nothing changes.
        /// If the list is null because everything was released, the call does nothing.
        /// </summary>
        public void remove_OnError(_IJalvavanWeightSensorEvents_OnErrorEventHandler value) {
            lock (this) {
                //We need to find the EventSinkHelper that corresponds to this delegate
                if (this.m_aEventSinkHelpers != null) {
                    int numItems = this.m_aEventSinkHelpers.Count;
                    int currentItem = 0;

                    //Gotta love searching
                    while (currentItem < numItems) {
                        _IJalvavanWeightSensorEvents_SinkHelper pSink = (_IJalvavanWeightSensorEvents_SinkHelper)this.m_aEventSinkHelpers[currentItem];

                        if (pSink.m_OnErrorDelegate != null) {
                            
                            // We need to use the 'bool' type because it could
                            // be unresolvable type at design-time.
                            bool isEqual = pSink.m_OnErrorDelegate.Equals(value);
                            
                            if (isEqual) {
                                //Remove this item from our list of sink helpers
                                this.m_aEventSinkHelpers.RemoveAt(currentItem);

                                //Have esink helper unadvise!
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                //If this was the last item in our list, then we can release
                                //the connection point as well
                                if (numItems <= 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        currentItem++;
                    }
                }
            }
        }

        /// <summary>
        /// Weight-change subscriptions use the same advise-then-record order. The cookie must be on
        /// the sink before it joins the list so that remove_OnWeightChange can unadvise it.
        /// </summary>
        public void add_OnWeightChange(_IJalvavanWeightSensorEvents_OnWeightChangeEventHandler value) {
            lock (this) {
                //We need to advise any listeners that we want to listen to
                //the connection point

                //Make sure that we really have a connection point here
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                //Create our event sink helper object and tell the connection point object about it
                _IJalvavanWeightSensorEvents_SinkHelper pSink = new _IJalvavanWeightSensorEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out dwCookie);
                pSink.m_dwCookie = dwCookie;

                //We have to keep track of our delegates and corresponding SinkHelpers
                //since we need to do this to properly perform our Unadvise
                pSink.m_OnWeightChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// As in the other remove_ methods, removing the only remaining sink, whatever event it
        /// served, releases the connection point that all event kinds share.
        /// </summary>
        public void remove_OnWeightChange(_IJalvavanWeightSensorEvents_OnWeightChangeEventHandler value) {
            lock (this) {
                //We need to find the EventSinkHelper that corresponds to this delegate
                if (this.m_aEventSinkHelpers != null) {
                    int numItems = this.m_aEventSinkHelpers.Count;
                    int currentItem = 0;

                    //Gotta love searching
                    while (currentItem < numItems) {
                        _IJalvavanWeightSensorEvents_SinkHelper pSink = (_IJalvavanWeightSensorEvents_SinkHelper)this.m_aEventSinkHelpers[currentItem];

                        if (pSink.m_OnWeightChangeDelegate != null) {
                            
                            // We need to use the 'bool' type because it could
                            // be unresolvable type at design-time.
                            bool isEqual = pSink.m_OnWeightChangeDelegate.Equals(value);
                            
                            if (isEqual) {
                                //Remove this item from our list of sink helpers
                                this.m_aEventSinkHelpers.RemoveAt(currentItem);

                                //Have esink helper unadvise!
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                //If this was the last item in our list, then we can release
                                //the connection point as well
                                if (numItems <= 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                        currentItem++;
                    }
                }
            }
        }

        /// <summary>
        /// Set once by the constructor and not released here. Init asks it for the connection point
        /// each time the provider starts over.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per live subscription across all event kinds. It is null before
        /// the first add_ and after the last remove_.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// One connection point serves handlers of every event kind, and each subscription is told
        /// apart by its cookie.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// For a COM object this cast queries the interface, so a container that lacks
        /// IConnectionPointContainer fails here with InvalidCastException, before any subscription.
        /// </summary>
        public _IJalvavanWeightSensorEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)container);
        }

        /// <summary>
        /// Unadvises every helper still added and releases the connection point, then tells the
        /// garbage collector not to run this object's finalizer.
        /// </summary>
        public void Dispose() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IJalvavanWeightSensorEvents_SinkHelper pSink in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }

}
