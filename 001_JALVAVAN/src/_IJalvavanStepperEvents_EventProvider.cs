/*
 * Connects .NET handlers to a stepper-motor COM object's outgoing events through one connection
 * point, covering attach, detach, error, input-change and position-change. Construction stores
 * only the object's IConnectionPointContainer. The first add_ call runs Init, which finds the
 * connection point and creates the sink list. Each add_ call advises a new sink helper carrying
 * one delegate plus its cookie. The matching remove_ call finds that sink by delegate equality,
 * unadvises it and, if the list held only that sink, releases the connection point and empties
 * both fields. Every add_ and remove_ holds the instance lock, so subscription changes from
 * different threads are applied one at a time.
 */
namespace JALVAVAN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    // This is a private coclass that provides typesafe hookup functions for the _IJalvavanStepperEvents_Event interface. 
    internal sealed partial class _IJalvavanStepperEvents_EventProvider : _IJalvavanStepperEvents_Event, IDisposable {
        /// <summary>
        /// Runs under the caller's lock whenever m_ConnectionPoint is null. It sets the connection
        /// point and a new empty list as a pair, which is the state every add_ expects before
        /// calling Advise.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            // The byte array is turned into the Guid of the event interface and passed by
            // reference to FindConnectionPoint. The whole array must stay exactly sixteen bytes,
            // because the Guid constructor rejects any other length.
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
                            0x0F    
                        });
            // Failure surfaces as an exception from this ComTypes call. m_ConnectionPoint then
            // stays null, so the next add_ tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref outGoingInterfaceIID, out pCP);
            m_ConnectionPoint = pCP;
            // A brand-new list, so after a full release no sink from an earlier round of
            // subscriptions is carried into the new one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call yields one Advise on the shared connection point and one new sink in the list.
        /// Subscribing the same handler twice therefore needs two remove_OnAttach calls to undo.
        /// </summary>
        public void add_OnAttach(_IJalvavanStepperEvents_OnAttachEventHandler value) {
            lock (this) {
                //We need to advise any listeners that we want to listen to
                //the connection point

                //Make sure that we really have a connection point here
                if (this.m_ConnectionPoint == null) {
                    // Also covers the state after the last remove_, when both the connection point
                    // and the list were nulled. Without this step the Advise below would hit a
                    // null reference.
                    this.Init();
                }
                //Create our event sink helper object and tell the connection point object about it
                _IJalvavanStepperEvents_SinkHelper pSink = new _IJalvavanStepperEvents_SinkHelper();
                int dwCookie = 0;
                // The component returns a cookie identifying this single subscription. It is the
                // only handle Unadvise accepts later, so it is copied onto the sink right away.
                m_ConnectionPoint.Advise(pSink, out dwCookie);
                pSink.m_dwCookie = dwCookie;

                //We have to keep track of our delegates and corresponding SinkHelpers
                //since we need to do this to properly perform our Unadvise
                pSink.m_OnAttachDelegate = value;
                // The list is what lets remove_ map a delegate back to its cookie. A sink missing
                // from it could never be unadvised through this provider.
                this.m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Finds the first sink, in subscription order, whose OnAttach slot equals value. Delegate
        /// equality compares target and method, so a new delegate built from the same method and
        /// target still matches.
        /// </summary>
        public void remove_OnAttach(_IJalvavanStepperEvents_OnAttachEventHandler value) {
            lock (this) {
                //We need to find the EventSinkHelper that corresponds to this delegate
                if (this.m_aEventSinkHelpers != null) {
                    // Taken once before the loop. It counts the matched sink too, which is why the
                    // release test below uses numItems <= 1 rather than zero.
                    int numItems = this.m_aEventSinkHelpers.Count;
                    int currentItem = 0;

                    //Gotta love searching
                    while (currentItem < numItems) {
                        // Only the add_ methods of this class put items in the list, and they only
                        // add this sink type, so the cast holds for each entry.
                        _IJalvavanStepperEvents_SinkHelper pSink = (_IJalvavanStepperEvents_SinkHelper)this.m_aEventSinkHelpers[currentItem];

                        // A sink made for another stepper event has a null OnAttach slot and is
                        // skipped. Its index is passed over by the increment at the bottom of the
                        // loop.
                        if (pSink.m_OnAttachDelegate != null) {
                            
                            // We need to use the 'bool' type because it could
                            // be unresolvable type at design-time.
                            bool isEqual = pSink.m_OnAttachDelegate.Equals(value);
                            
                            // Order inside this branch: remove from the list, unadvise by cookie,
                            // then release if nothing is left. A sink is only forgotten after it
                            // has been matched.
                            if (isEqual) {
                                //Remove this item from our list of sink helpers
                                this.m_aEventSinkHelpers.RemoveAt(currentItem);

                                //Have esink helper unadvise!
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                //If this was the last item in our list, then we can release
                                //the connection point as well
                                if (numItems <= 1) {
                                    // With numItems of 1 the list just became empty. Releasing the
                                    // wrapper and nulling both fields returns the provider to its
                                    // just-constructed state, and the next add_ runs Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, before the shifted indexes and the
                                // stale numItems could be used. Other sinks holding an equal
                                // delegate stay subscribed.
                                break;
                            }
                        }
                        // Reached only when the current sink did not match, so the index moves to
                        // the next sink that has not yet been examined.
                        currentItem++;
                    }
                }
            }
        }

        /// <summary>
        /// Detach subscriptions share the single connection point with every other stepper event
        /// and differ only in which delegate slot of the sink is filled.
        /// </summary>
        public void add_OnDetach(_IJalvavanStepperEvents_OnDetachEventHandler value) {
            lock (this) {
                //We need to advise any listeners that we want to listen to
                //the connection point

                //Make sure that we really have a connection point here
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                //Create our event sink helper object and tell the connection point object about it
                _IJalvavanStepperEvents_SinkHelper pSink = new _IJalvavanStepperEvents_SinkHelper();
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
        /// Worked case: subscribe detach then error, giving list [detach sink, error sink].
        /// Removing the detach handler sees numItems 2, matches at index 0, unadvises it and keeps
        /// the connection point, because the error sink remains.
        /// </summary>
        public void remove_OnDetach(_IJalvavanStepperEvents_OnDetachEventHandler value) {
            lock (this) {
                //We need to find the EventSinkHelper that corresponds to this delegate
                if (this.m_aEventSinkHelpers != null) {
                    int numItems = this.m_aEventSinkHelpers.Count;
                    int currentItem = 0;

                    //Gotta love searching
                    while (currentItem < numItems) {
                        _IJalvavanStepperEvents_SinkHelper pSink = (_IJalvavanStepperEvents_SinkHelper)this.m_aEventSinkHelpers[currentItem];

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
        /// Error handlers are advised like the others. The component reports errors through the
        /// same sink type that carries attach and detach callbacks.
        /// </summary>
        public void add_OnError(_IJalvavanStepperEvents_OnErrorEventHandler value) {
            lock (this) {
                //We need to advise any listeners that we want to listen to
                //the connection point

                //Make sure that we really have a connection point here
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                //Create our event sink helper object and tell the connection point object about it
                _IJalvavanStepperEvents_SinkHelper pSink = new _IJalvavanStepperEvents_SinkHelper();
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
        /// Compares only the OnError slot. A null list, from before any add_ or after a full
        /// release, makes this call do nothing.
        /// </summary>
        public void remove_OnError(_IJalvavanStepperEvents_OnErrorEventHandler value) {
            lock (this) {
                //We need to find the EventSinkHelper that corresponds to this delegate
                if (this.m_aEventSinkHelpers != null) {
                    int numItems = this.m_aEventSinkHelpers.Count;
                    int currentItem = 0;

                    //Gotta love searching
                    while (currentItem < numItems) {
                        _IJalvavanStepperEvents_SinkHelper pSink = (_IJalvavanStepperEvents_SinkHelper)this.m_aEventSinkHelpers[currentItem];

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
        /// Input-change handlers get their own sink and cookie. Several input handlers on one
        /// provider are each called by the component through separate sinks.
        /// </summary>
        public void add_OnInputChange(_IJalvavanStepperEvents_OnInputChangeEventHandler value) {
            lock (this) {
                //We need to advise any listeners that we want to listen to
                //the connection point

                //Make sure that we really have a connection point here
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                //Create our event sink helper object and tell the connection point object about it
                _IJalvavanStepperEvents_SinkHelper pSink = new _IJalvavanStepperEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out dwCookie);
                pSink.m_dwCookie = dwCookie;

                //We have to keep track of our delegates and corresponding SinkHelpers
                //since we need to do this to properly perform our Unadvise
                pSink.m_OnInputChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// When several sinks hold an equal input-change delegate, only the earliest one is removed
        /// per call, and each further remove_ takes the next one.
        /// </summary>
        public void remove_OnInputChange(_IJalvavanStepperEvents_OnInputChangeEventHandler value) {
            lock (this) {
                //We need to find the EventSinkHelper that corresponds to this delegate
                if (this.m_aEventSinkHelpers != null) {
                    int numItems = this.m_aEventSinkHelpers.Count;
                    int currentItem = 0;

                    //Gotta love searching
                    while (currentItem < numItems) {
                        _IJalvavanStepperEvents_SinkHelper pSink = (_IJalvavanStepperEvents_SinkHelper)this.m_aEventSinkHelpers[currentItem];

                        if (pSink.m_OnInputChangeDelegate != null) {
                            
                            // We need to use the 'bool' type because it could
                            // be unresolvable type at design-time.
                            bool isEqual = pSink.m_OnInputChangeDelegate.Equals(value);
                            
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
        /// Position-change subscriptions follow the same advise-then-record order, so the sink is
        /// in the list only once its cookie is set.
        /// </summary>
        public void add_OnPositionChange(_IJalvavanStepperEvents_OnPositionChangeEventHandler value) {
            lock (this) {
                //We need to advise any listeners that we want to listen to
                //the connection point

                //Make sure that we really have a connection point here
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                //Create our event sink helper object and tell the connection point object about it
                _IJalvavanStepperEvents_SinkHelper pSink = new _IJalvavanStepperEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out dwCookie);
                pSink.m_dwCookie = dwCookie;

                //We have to keep track of our delegates and corresponding SinkHelpers
                //since we need to do this to properly perform our Unadvise
                pSink.m_OnPositionChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Worked case: attach (cookie A) then position (cookie B) gives [attach sink, position
        /// sink]. This call sees numItems 2, skips index 0 whose position slot is null, matches
        /// index 1, unadvises B and keeps the point. A later remove_OnAttach sees numItems 1,
        /// unadvises A and releases.
        /// </summary>
        public void remove_OnPositionChange(_IJalvavanStepperEvents_OnPositionChangeEventHandler value) {
            lock (this) {
                //We need to find the EventSinkHelper that corresponds to this delegate
                if (this.m_aEventSinkHelpers != null) {
                    int numItems = this.m_aEventSinkHelpers.Count;
                    int currentItem = 0;

                    //Gotta love searching
                    while (currentItem < numItems) {
                        _IJalvavanStepperEvents_SinkHelper pSink = (_IJalvavanStepperEvents_SinkHelper)this.m_aEventSinkHelpers[currentItem];

                        if (pSink.m_OnPositionChangeDelegate != null) {
                            
                            // We need to use the 'bool' type because it could
                            // be unresolvable type at design-time.
                            bool isEqual = pSink.m_OnPositionChangeDelegate.Equals(value);
                            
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
        /// Stored once by the constructor and consulted each time Init has to rebuild the
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per live subscription across all five stepper event kinds. It is null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all add_ and remove_ methods. The lock on the instance is what keeps it and
        /// the list consistent with each other.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast queries the passed object for IConnectionPointContainer, so an object without
        /// it fails here with InvalidCastException rather than at the first subscription.
        /// </summary>
        public _IJalvavanStepperEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)container);
        }

        /// <summary>
        /// Unadvises every helper still added and releases the connection point, then tells the
        /// garbage collector not to run this object's finalizer.
        /// </summary>
        public void Dispose() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IJalvavanStepperEvents_SinkHelper pSink in this.m_aEventSinkHelpers) {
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
