/*
 * Connects COM connection-point events from three source interfaces to .NET delegates. For each
 * source interface, an EventProvider keeps a weak reference to the source object and looks up its
 * connection point only when the first handler is added. Each added handler gets a new SinkHelper,
 * which is registered with Advise and stored in a list along with its cookie. The source then
 * calls the sink's interface method, and the sink passes the arguments to the one delegate it
 * holds. Removing a handler calls Unadvise for its sink, and removing the last one releases the
 * connection point so the next add starts from scratch.
 */
namespace VelleVex
{


    /// <summary>
    /// Sink object given to the workspace source through Advise; it implements the event interface
    /// and turns each COM callback into a delegate call. It is hidden from type library browsers
    /// and has no class interface, so COM sees only IAZWorkspaceEvents. The provider below creates
    /// one instance per subscription and sets only one delegate field on it, so callbacks for the
    /// other seven events stop at their null checks.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IAZWorkspaceEvents_SinkHelper : IAZWorkspaceEvents
    {
        /// <summary>
        /// Status-change handler for this sink; add_OnChangeStatus sets it and
        /// remove_OnChangeStatus compares against it to find the sink again.
        /// </summary>
        public IAZWorkspaceEvents_OnChangeStatusEventHandler m_OnChangeStatusDelegate;
        /// <summary>
        /// Set only on sinks created by add_OnCompleteDataServiceCall; null on all others.
        /// </summary>
        public IAZWorkspaceEvents_OnCompleteDataServiceCallEventHandler m_OnCompleteDataServiceCallDelegate;
        /// <summary>
        /// Set only on sinks created by add_OnStatusMessage.
        /// </summary>
        public IAZWorkspaceEvents_OnStatusMessageEventHandler m_OnStatusMessageDelegate;
        public IAZWorkspaceEvents_OnWarningMessageEventHandler m_OnWarningMessageDelegate;
        public IAZWorkspaceEvents_OnErrorMessageEventHandler m_OnErrorMessageDelegate;
        public IAZWorkspaceEvents_OnTraceMessageEventHandler m_OnTraceMessageDelegate;
        /// <summary>
        /// Set only on sinks created by add_OnDSUpdateEvent; it takes two string arguments.
        /// </summary>
        public IAZWorkspaceEvents_OnDSUpdateEventEventHandler m_OnDSUpdateEventDelegate;
        public IAZWorkspaceEvents_OnKBDialogRequestEventHandler m_OnKBDialogRequestDelegate;
        /// <summary>
        /// Connection cookie that IConnectionPoint.Advise writes through its out argument; the
        /// remove methods pass it to Unadvise to end this sink's connection. It stays 0 until
        /// Advise succeeds.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The workspace source calls this when its status changes.
        /// </summary>
        public void OnChangeStatus(AZWorkspaceStatus status)
        {
            // This check lets a sink registered for another event ignore the callback instead of
            // throwing NullReferenceException.
            if (this.m_OnChangeStatusDelegate != null)
            {
                this.m_OnChangeStatusDelegate(status);
            }
        }

        /// <summary>
        /// The completed call object is forwarded unchanged to the handler.
        /// </summary>
        public void OnCompleteDataServiceCall(AZDataServiceCall call)
        {
            if (this.m_OnCompleteDataServiceCallDelegate != null)
            {
                this.m_OnCompleteDataServiceCallDelegate(call);
            }
        }

        /// <summary>
        /// The message text is forwarded unchanged; warning, error and trace messages below follow
        /// the same pattern with their own fields.
        /// </summary>
        public void OnStatusMessage(string message)
        {
            if (this.m_OnStatusMessageDelegate != null)
            {
                this.m_OnStatusMessageDelegate(message);
            }
        }

        public void OnWarningMessage(string message)
        {
            if (this.m_OnWarningMessageDelegate != null)
            {
                this.m_OnWarningMessageDelegate(message);
            }
        }

        public void OnErrorMessage(string message)
        {
            if (this.m_OnErrorMessageDelegate != null)
            {
                this.m_OnErrorMessageDelegate(message);
            }
        }

        public void OnTraceMessage(string message)
        {
            if (this.m_OnTraceMessageDelegate != null)
            {
                this.m_OnTraceMessageDelegate(message);
            }
        }

        /// <summary>
        /// Receives a key and a value and passes both through in the same order.
        /// </summary>
        public void OnDSUpdateEvent(string key, string value)
        {
            if (this.m_OnDSUpdateEventDelegate != null)
            {
                this.m_OnDSUpdateEventDelegate(key, value);
            }
        }

        /// <summary>
        /// The request arrives as an untyped object and is passed on without any cast.
        /// </summary>
        public void OnKBDialogRequest(object request)
        {
            if (this.m_OnKBDialogRequestDelegate != null)
            {
                this.m_OnKBDialogRequestDelegate(request);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks. All fields
        /// start cleared; the cookie is filled in by Advise right after construction, and one
        /// delegate is set after that.
        /// </summary>
        internal IAZWorkspaceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnChangeStatusDelegate = null;
            this.m_OnCompleteDataServiceCallDelegate = null;
            this.m_OnStatusMessageDelegate = null;
            this.m_OnWarningMessageDelegate = null;
            this.m_OnErrorMessageDelegate = null;
            this.m_OnTraceMessageDelegate = null;
            this.m_OnDSUpdateEventDelegate = null;
            this.m_OnKBDialogRequestDelegate = null;
        }
    }


    internal sealed partial class IAZWorkspaceEvents_EventProvider : IAZWorkspaceEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Holds the source as IConnectionPointContainer without keeping it alive; Init reads
        /// Target each time the connection point has to be found again.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One SinkHelper for each active subscription, across all eight workspace events. It is
        /// null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for IAZWorkspaceEvents. Null means it has not been found yet or has
        /// already been released; every add checks it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the workspace event interface and starts an empty sink
        /// list. It runs only inside an add method's lock, so two threads cannot both initialise.
        /// </summary>
        private void Init()
        {
            // Target is read at the moment it is needed, so Init relies on the source still being
            // reachable when the first handler after a reset is added.
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tempConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            // COM matches connection points by interface id, so the GUID attribute of the .NET
            // interface type selects the outgoing interface.
            System.Guid eventGuid = typeof(IAZWorkspaceEvents).GUID;
            tempConnectionPointContainer.FindConnectionPoint(ref eventGuid, out m_ConnectionPoint);
            // The list is created together with the connection point, so both become non-null at
            // the same time, just as the remove methods set both back to null together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds one handler: it makes sure the connection point exists, creates a new sink, advises
        /// it, stores the handler on it and keeps the sink. Adding the same handler twice creates
        /// two sinks and two COM connections, and each remove call ends one of them.
        /// </summary>
        public void add_OnChangeStatus(IAZWorkspaceEvents_OnChangeStatusEventHandler value)
        {
            // lock(this) serializes every add and remove on this provider across all events,
            // because they share the sink list and the connection point.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZWorkspaceEvents_SinkHelper tempSinkHelper = new IAZWorkspaceEvents_SinkHelper();
                // Advise runs before the sink is added to the list, so if Advise throws, the list
                // stays unchanged.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                // Combining null with value returns value itself, so the sink holds exactly this
                // handler, which remove later compares against.
                tempSinkHelper.m_OnChangeStatusDelegate = (IAZWorkspaceEvents_OnChangeStatusEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnChangeStatusDelegate, value);
                // The sink is kept so a later remove can find it by its handler and read its
                // cookie.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose status handler equals value. Passing a handler that was
        /// never added, or calling this after everything was removed, does nothing.
        /// </summary>
        public void remove_OnChangeStatus(IAZWorkspaceEvents_OnChangeStatusEventHandler value)
        {
            lock (this)
            {
                // A null list means no subscription exists, either before the first add or after
                // the last removal.
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                // Count is read before any removal, so Count == 1 below means the list is now
                // empty. Example: with sinks [A, B], removing A sees Count 2 and keeps the
                // connection; removing B then sees Count 1 and releases it.
                int Count = m_aEventSinkHelpers.Count;
                IAZWorkspaceEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same method on the same object still matches. Sinks made for other events
                    // have null here and are skipped.
                    if ((tempSinkHelper.m_OnChangeStatusDelegate != null) && (tempSinkHelper.m_OnChangeStatusDelegate.Equals(value)))
                    {
                        // The sink is removed by index, and the loop breaks right after, so it
                        // never reads the shifted list.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Ends this sink's COM connection, so the source stops calling it.
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            // Releases the runtime callable wrapper's reference to the connection
                            // point once no sinks remain. Setting both fields to null then makes
                            // the next add run Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnChangeStatus, for completed data service calls; each handler gets
        /// its own sink and cookie.
        /// </summary>
        public void add_OnCompleteDataServiceCall(IAZWorkspaceEvents_OnCompleteDataServiceCallEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZWorkspaceEvents_SinkHelper tempSinkHelper = new IAZWorkspaceEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnCompleteDataServiceCallDelegate = (IAZWorkspaceEvents_OnCompleteDataServiceCallEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnCompleteDataServiceCallDelegate, value);
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Finds the first sink whose data-service-call handler equals value, unadvises it, and
        /// tears down the connection if it was the last sink of any kind.
        /// </summary>
        public void remove_OnCompleteDataServiceCall(IAZWorkspaceEvents_OnCompleteDataServiceCallEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                // As above, Count is taken before removal, so 1 means the last sink overall, not
                // just the last one for this event.
                int Count = m_aEventSinkHelpers.Count;
                IAZWorkspaceEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((tempSinkHelper.m_OnCompleteDataServiceCallDelegate != null) && (tempSinkHelper.m_OnCompleteDataServiceCallDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Adds a status-message handler through a new sink, with Init first if no connection point
        /// is held.
        /// </summary>
        public void add_OnStatusMessage(IAZWorkspaceEvents_OnStatusMessageEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZWorkspaceEvents_SinkHelper tempSinkHelper = new IAZWorkspaceEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnStatusMessageDelegate = (IAZWorkspaceEvents_OnStatusMessageEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnStatusMessageDelegate, value);
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removing a status-message handler leaves sinks for other events connected, unless this
        /// was the only sink left.
        /// </summary>
        public void remove_OnStatusMessage(IAZWorkspaceEvents_OnStatusMessageEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int Count = m_aEventSinkHelpers.Count;
                IAZWorkspaceEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((tempSinkHelper.m_OnStatusMessageDelegate != null) && (tempSinkHelper.m_OnStatusMessageDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Adds a warning-message handler; each call creates another connection even for a
        /// duplicate handler.
        /// </summary>
        public void add_OnWarningMessage(IAZWorkspaceEvents_OnWarningMessageEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZWorkspaceEvents_SinkHelper tempSinkHelper = new IAZWorkspaceEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnWarningMessageDelegate = (IAZWorkspaceEvents_OnWarningMessageEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnWarningMessageDelegate, value);
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Only the first matching warning sink is removed, so a handler added twice needs two
        /// remove calls.
        /// </summary>
        public void remove_OnWarningMessage(IAZWorkspaceEvents_OnWarningMessageEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int Count = m_aEventSinkHelpers.Count;
                IAZWorkspaceEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((tempSinkHelper.m_OnWarningMessageDelegate != null) && (tempSinkHelper.m_OnWarningMessageDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Adds an error-message handler using the same lazy Init and Advise steps.
        /// </summary>
        public void add_OnErrorMessage(IAZWorkspaceEvents_OnErrorMessageEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZWorkspaceEvents_SinkHelper tempSinkHelper = new IAZWorkspaceEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnErrorMessageDelegate = (IAZWorkspaceEvents_OnErrorMessageEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnErrorMessageDelegate, value);
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one error-message subscription and calls Unadvise with its cookie.
        /// </summary>
        public void remove_OnErrorMessage(IAZWorkspaceEvents_OnErrorMessageEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int Count = m_aEventSinkHelpers.Count;
                IAZWorkspaceEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((tempSinkHelper.m_OnErrorMessageDelegate != null) && (tempSinkHelper.m_OnErrorMessageDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Adds a trace-message handler under the shared lock.
        /// </summary>
        public void add_OnTraceMessage(IAZWorkspaceEvents_OnTraceMessageEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZWorkspaceEvents_SinkHelper tempSinkHelper = new IAZWorkspaceEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnTraceMessageDelegate = (IAZWorkspaceEvents_OnTraceMessageEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnTraceMessageDelegate, value);
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one trace-message subscription and releases the connection point if the list
        /// held only that sink.
        /// </summary>
        public void remove_OnTraceMessage(IAZWorkspaceEvents_OnTraceMessageEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int Count = m_aEventSinkHelpers.Count;
                IAZWorkspaceEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((tempSinkHelper.m_OnTraceMessageDelegate != null) && (tempSinkHelper.m_OnTraceMessageDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Adds a handler for key/value update events through its own sink.
        /// </summary>
        public void add_OnDSUpdateEvent(IAZWorkspaceEvents_OnDSUpdateEventEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZWorkspaceEvents_SinkHelper tempSinkHelper = new IAZWorkspaceEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnDSUpdateEventDelegate = (IAZWorkspaceEvents_OnDSUpdateEventEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnDSUpdateEventDelegate, value);
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one key/value update subscription; unknown handlers are ignored.
        /// </summary>
        public void remove_OnDSUpdateEvent(IAZWorkspaceEvents_OnDSUpdateEventEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int Count = m_aEventSinkHelpers.Count;
                IAZWorkspaceEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((tempSinkHelper.m_OnDSUpdateEventDelegate != null) && (tempSinkHelper.m_OnDSUpdateEventDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Adds a handler for dialog requests; the sink passes the untyped request object through.
        /// </summary>
        public void add_OnKBDialogRequest(IAZWorkspaceEvents_OnKBDialogRequestEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZWorkspaceEvents_SinkHelper tempSinkHelper = new IAZWorkspaceEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnKBDialogRequestDelegate = (IAZWorkspaceEvents_OnKBDialogRequestEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnKBDialogRequestDelegate, value);
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one dialog-request subscription, with the same teardown when it is the last
        /// sink.
        /// </summary>
        public void remove_OnKBDialogRequest(IAZWorkspaceEvents_OnKBDialogRequestEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int Count = m_aEventSinkHelpers.Count;
                IAZWorkspaceEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZWorkspaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((tempSinkHelper.m_OnKBDialogRequestDelegate != null) && (tempSinkHelper.m_OnKBDialogRequestDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj does not implement
        /// IConnectionPointContainer, so a bad source fails here rather than at the first add.
        /// Passing false makes it a short weak reference that does not track resurrection.
        /// </summary>
        public IAZWorkspaceEvents_EventProvider(System.Object obj)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj, false);
        }

        /// <summary>
        /// Calls Disconnect and then tells the garbage collector not to run a finalizer for this
        /// provider.
        /// </summary>
        public void Dispose()
        {
            this.Disconnect();
            System.GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Sink for data service call events. The interface has a single callback, so each instance
    /// just forwards OnComplete to its one delegate.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IAZDataServiceCallEvents_SinkHelper : IAZDataServiceCallEvents
    {
        /// <summary>
        /// Set once by add_OnComplete and used by remove_OnComplete to find this sink.
        /// </summary>
        public IAZDataServiceCallEvents_OnCompleteEventHandler m_OnCompleteDelegate;
        /// <summary>
        /// Cookie from Advise, later passed to Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void OnComplete(AZDataServiceCall call)
        {
            // Null only before add_OnComplete assigns the handler.
            if (this.m_OnCompleteDelegate != null)
            {
                this.m_OnCompleteDelegate(call);
            }
        }

        /// <summary>
        /// Created only by the provider in this assembly; Advise fills in the cookie immediately
        /// after.
        /// </summary>
        internal IAZDataServiceCallEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCompleteDelegate = null;
        }
    }


    internal sealed partial class IAZDataServiceCallEvents_EventProvider : IAZDataServiceCallEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak link to the source, read by Init to find the connection point.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Active sinks for OnComplete; null when there are none.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the workspace provider, keyed by the IAZDataServiceCallEvents GUID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tempConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            System.Guid eventGuid = typeof(IAZDataServiceCallEvents).GUID;
            tempConnectionPointContainer.FindConnectionPoint(ref eventGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each handler gets a new sink that is advised before it is stored.
        /// </summary>
        public void add_OnComplete(IAZDataServiceCallEvents_OnCompleteEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZDataServiceCallEvents_SinkHelper tempSinkHelper = new IAZDataServiceCallEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnCompleteDelegate = (IAZDataServiceCallEvents_OnCompleteEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnCompleteDelegate, value);
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Count is captured before removal, so Count == 1 means the removed sink was the last one
        /// and the connection point is released.
        /// </summary>
        public void remove_OnComplete(IAZDataServiceCallEvents_OnCompleteEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int Count = m_aEventSinkHelpers.Count;
                IAZDataServiceCallEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZDataServiceCallEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((tempSinkHelper.m_OnCompleteDelegate != null) && (tempSinkHelper.m_OnCompleteDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// The cast checks that the source is a connection point container before any subscription.
        /// </summary>
        public IAZDataServiceCallEvents_EventProvider(System.Object obj)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj, false);
        }

        /// <summary>
        /// Calls Disconnect and then suppresses finalization for this provider.
        /// </summary>
        public void Dispose()
        {
            this.Disconnect();
            System.GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Sink for business service call events; OnCompleteCall is its only callback.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IAZBusinessServiceCallEvents_SinkHelper : IAZBusinessServiceCallEvents
    {
        /// <summary>
        /// The handler this sink forwards to, matched by remove_OnCompleteCall.
        /// </summary>
        public IAZBusinessServiceCallEvents_OnCompleteCallEventHandler m_OnCompleteCallDelegate;
        /// <summary>
        /// Written by Advise and passed to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Receives the finished call object and passes it on unchanged.
        /// </summary>
        public void OnCompleteCall(AZBusinessServiceCall call)
        {
            if (this.m_OnCompleteCallDelegate != null)
            {
                this.m_OnCompleteCallDelegate(call);
            }
        }

        /// <summary>
        /// Starts with no handler and a zero cookie until the provider advises it.
        /// </summary>
        internal IAZBusinessServiceCallEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnCompleteCallDelegate = null;
        }
    }


    internal sealed partial class IAZBusinessServiceCallEvents_EventProvider : IAZBusinessServiceCallEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak link to the business service call source.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and again after the last remove.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for IAZBusinessServiceCallEvents by its interface GUID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tempConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            System.Guid eventGuid = typeof(IAZBusinessServiceCallEvents).GUID;
            tempConnectionPointContainer.FindConnectionPoint(ref eventGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new sink for each handler, so duplicates create separate connections.
        /// </summary>
        public void add_OnCompleteCall(IAZBusinessServiceCallEvents_OnCompleteCallEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                IAZBusinessServiceCallEvents_SinkHelper tempSinkHelper = new IAZBusinessServiceCallEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnCompleteCallDelegate = (IAZBusinessServiceCallEvents_OnCompleteCallEventHandler)System.Delegate.Combine(tempSinkHelper.m_OnCompleteCallDelegate, value);
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first matching sink; when it was the only one, it releases the connection
        /// point and resets the list.
        /// </summary>
        public void remove_OnCompleteCall(IAZBusinessServiceCallEvents_OnCompleteCallEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int Count = m_aEventSinkHelpers.Count;
                IAZBusinessServiceCallEvents_SinkHelper tempSinkHelper;
                while (index < Count)
                {
                    tempSinkHelper = (IAZBusinessServiceCallEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((tempSinkHelper.m_OnCompleteCallDelegate != null) && (tempSinkHelper.m_OnCompleteCallDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        if (Count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// The source must implement IConnectionPointContainer, or the cast throws here.
        /// </summary>
        public IAZBusinessServiceCallEvents_EventProvider(System.Object obj)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj, false);
        }

        /// <summary>
        /// Calls Disconnect and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.Disconnect();
            System.GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Imported COM class: its extern members have no .NET body, and the runtime forwards calls to
    /// the COM object with this class id. ComSourceInterfaces names IAZBusinessServiceCallEvents as
    /// its outgoing interface, which lets OnCompleteCall subscriptions go through a connection
    /// point. Execute takes one flag, bAsync.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("38000208-66B0-497D-8F84-D7113FBDFDA6")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("VelleVex.IAZBusinessServiceCallEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class AZBusinessServiceCallClass : VelleVex.IAZBusinessServiceCall, VelleVex.AZBusinessServiceCall, VelleVex.IAZBusinessServiceCallEvents_Event
    {
        // Methods
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020101)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] bool bAsync);

        // Events
        public virtual extern event IAZBusinessServiceCallEvents_OnCompleteCallEventHandler OnCompleteCall;
    }


    /// <summary>
    /// Imported COM class for the project moniker; the DefaultMember attribute makes MonikerString
    /// the member used when the object is accessed through its default member by late binding.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("38000209-66B0-497D-8F84-D7113FBDFDA6")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("MonikerString")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class AZCProjectMonikerClass : VelleVex.IAZProjectMoniker, VelleVex.AZCProjectMoniker
    {
        // Methods
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020107)]
        public virtual extern void ClearSessionID();
    }


    /// <summary>
    /// Call-status values start at 1, so no member equals 0 and a default-initialized AZCallStatus
    /// matches none of the named values.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("38000303-66B0-497D-8F84-D7113FBDFDA6")]
    public enum AZCallStatus
    {
        // Fields
        azRequestNotStarted = 1,
        azRequestExecuting = 2,
        azRequestComplete = 3,
        azRequestError = 4
    }


}
