/*
 * Connects the COM main-window object's connection-point events to .NET delegates. The event
 * provider wraps the object's IConnectionPointContainer and looks up the IMainWindowEvents
 * connection point only when the first handler is added. For each handler it creates a new sink,
 * advises that sink to get a cookie, stores the handler in one delegate field of the sink and
 * keeps the sink in a shared list. When the source raises an event, it calls the matching sink
 * method, which runs the stored delegate if that field is set. A remove call unadvises the first
 * sink holding an equal delegate, and if that was the last sink it releases the connection point
 * so a later add starts over.
 */
namespace LorviDor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// IMainWindowEvents_SinkHelper.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMainWindowEvents_SinkHelper : IMainWindowEvents
    {
        /// <summary>
        /// m_destroyed_1Delegate.
        /// </summary>
        public IMainWindowEvents_destroyed_1EventHandler m_destroyed_1Delegate;
        
        /// <summary>
        /// m_objectNameChangedDelegate.
        /// </summary>
        public IMainWindowEvents_objectNameChangedEventHandler m_objectNameChangedDelegate;

        /// <summary>
        /// m_windowTitleChangedDelegate.
        /// </summary>
        public IMainWindowEvents_windowTitleChangedEventHandler m_windowTitleChangedDelegate;

        /// <summary>
        /// m_windowIconTextChangedDelegate.
        /// </summary>
        public IMainWindowEvents_windowIconTextChangedEventHandler m_windowIconTextChangedDelegate;

        /// <summary>
        /// m_customContextMenuRequestedDelegate.
        /// </summary>
        public IMainWindowEvents_customContextMenuRequestedEventHandler m_customContextMenuRequestedDelegate;

        /// <summary>
        /// m_iconSizeChangedDelegate.
        /// </summary>
        public IMainWindowEvents_iconSizeChangedEventHandler m_iconSizeChangedDelegate;

        /// <summary>
        /// m_TestOpenFinishedDelegate.
        /// </summary>
        public IMainWindowEvents_TestOpenFinishedEventHandler m_TestOpenFinishedDelegate;

        /// <summary>
        /// m_SaveFinishedDelegate.
        /// </summary>
        public IMainWindowEvents_SaveFinishedEventHandler m_SaveFinishedDelegate;

        /// <summary>
        /// m_EmptySigFinishedDelegate.
        /// </summary>
        public IMainWindowEvents_EmptySigFinishedEventHandler m_EmptySigFinishedDelegate;

        /// <summary>
        /// m_GetEmptySigPosFinishedDelegate.
        /// </summary>
        public IMainWindowEvents_GetEmptySigPosFinishedEventHandler m_GetEmptySigPosFinishedDelegate;

        /// <summary>
        /// m_signalVeriyTsaDelegate.
        /// </summary>
        public IMainWindowEvents_signalVeriyTsaEventHandler m_signalVeriyTsaDelegate;

        /// <summary>
        /// m_jsClickDelegate.
        /// </summary>
        public IMainWindowEvents_jsClickEventHandler m_jsClickDelegate;

        /// <summary>
        /// m_SignatureFinishedDelegate.
        /// </summary>
        public IMainWindowEvents_SignatureFinishedEventHandler m_SignatureFinishedDelegate;

        /// <summary>
        /// m_CanebeSavedDelegate.
        /// </summary>
        public IMainWindowEvents_CanebeSavedEventHandler m_CanebeSavedDelegate;

        /// <summary>
        /// m_dwCookie.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// destroyed_1.
        /// </summary>
        public void destroyed_1()
        {
            // The source calls this method through the IMainWindowEvents interface when it raises
            // destroyed_1. A sink made by any other add method leaves this field null, so that
            // sink receives the call and returns without running anything.
            if (this.m_destroyed_1Delegate != null)
            {
                // Runs the handler that add_destroyed_1 stored. Any exception it throws leaves
                // this method uncaught.
                this.m_destroyed_1Delegate();
                return;
            }
        }
        
        /// <summary>
        /// objectNameChanged.
        /// </summary>
        /// <param name="objectName">objectName.</param>
        public void objectNameChanged(string objectName)
        {
            // objectNameChanged reaches every advised sink, but only a sink created by
            // add_objectNameChanged has this field set. For example, with three sinks (title,
            // objectName, jsClick), only the second one forwards the call.
            if (this.m_objectNameChangedDelegate != null)
            {
                // The string goes to the handler exactly as the source passed it, null included,
                // with no copy or check in between.
                this.m_objectNameChangedDelegate(objectName);
                return;
            }
        }

        /// <summary>
        /// windowTitleChanged.
        /// </summary>
        /// <param name="title">title.</param>
        public void windowTitleChanged(string title)
        {
            // Forwards the new title only when a handler was attached through
            // add_windowTitleChanged; otherwise the call is dropped quietly.
            if (this.m_windowTitleChangedDelegate != null)
            {
                // The handler gets the title argument unchanged, and nothing is returned to the
                // source.
                this.m_windowTitleChangedDelegate(title);
                return;
            }
        }

        /// <summary>
        /// windowIconTextChanged.
        /// </summary>
        /// <param name="iconText">iconText.</param>
        public void windowIconTextChanged(string iconText)
        {
            // Same forwarding rule as the other string events: a null field means this sink was
            // created for a different event.
            if (this.m_windowIconTextChangedDelegate != null)
            {
                // Passes iconText through as received from the source.
                this.m_windowIconTextChangedDelegate(iconText);
                return;
            }
        }

        /// <summary>
        /// customContextMenuRequested.
        /// </summary>
        /// <param name="pos">pos.</param>
        public void customContextMenuRequested(QPoint pos)
        {
            // The QPoint value is handed on as the source delivered it; this sink does not convert
            // or validate the coordinates.
            if (this.m_customContextMenuRequestedDelegate != null)
            {
                // Only a sink created by add_customContextMenuRequested reaches this call.
                this.m_customContextMenuRequestedDelegate(pos);
                return;
            }
        }

        /// <summary>
        /// iconSizeChanged.
        /// </summary>
        /// <param name="iconSize">iconSize.</param>
        public void iconSizeChanged(QSize iconSize)
        {
            // Forwards the QSize unchanged when an iconSize handler is set on this sink.
            if (this.m_iconSizeChangedDelegate != null)
            {
                // Runs the handler registered through add_iconSizeChanged with the size it was
                // given.
                this.m_iconSizeChangedDelegate(iconSize);
                return;
            }
        }

        /// <summary>
        /// TestOpenFinished.
        /// </summary>
        public void TestOpenFinished()
        {
            // A notification with no arguments. It is dropped when this sink holds no handler for
            // it.
            if (this.m_TestOpenFinishedDelegate != null)
            {
                // Runs the handler stored by add_TestOpenFinished.
                this.m_TestOpenFinishedDelegate();
                return;
            }
        }

        /// <summary>
        /// SaveFinished.
        /// </summary>
        /// <param name="value">value.</param>
        public void SaveFinished(ref string value)
        {
            // value is passed by reference, so the handler can assign a new string to it. The
            // caller of this method then sees that string in its own argument once the call
            // returns.
            if (this.m_SaveFinishedDelegate != null)
            {
                // The same reference is passed straight through, so a handler assignment such as
                // value = "done" lands in the caller's variable, not in a copy held by this sink.
                this.m_SaveFinishedDelegate(ref value);
                return;
            }
        }

        /// <summary>
        /// EmptySigFinished.
        /// </summary>
        public void EmptySigFinished()
        {
            // Runs the EmptySigFinished handler only when one was attached to this particular
            // sink.
            if (this.m_EmptySigFinishedDelegate != null)
            {
                // No arguments are passed and nothing is returned.
                this.m_EmptySigFinishedDelegate();
                return;
            }
        }

        /// <summary>
        /// GetEmptySigPosFinished.
        /// </summary>
        /// <param name="value">value.</param>
        public void GetEmptySigPosFinished(ref string value)
        {
            // Works like SaveFinished. The string is passed by reference, and whatever the handler
            // leaves in value is what this method's caller reads afterward.
            if (this.m_GetEmptySigPosFinishedDelegate != null)
            {
                // Forwards the reference itself, so the handler reads the incoming string and may
                // replace it.
                this.m_GetEmptySigPosFinishedDelegate(ref value);
                return;
            }
        }

        /// <summary>
        /// signalVeriyTsa.
        /// </summary>
        /// <param name="value">value.</param>
        public void signalVeriyTsa(sbyte value)
        {
            // The sbyte reaches the handler unchanged, with its full signed range of -128 to 127.
            if (this.m_signalVeriyTsaDelegate != null)
            {
                // Runs the signalVeriyTsa handler registered through the matching add method.
                this.m_signalVeriyTsaDelegate(value);
                return;
            }
        }

        /// <summary>
        /// jsClick.
        /// </summary>
        /// <param name="arg0">arg0.</param>
        /// <param name="arg1">arg1.</param>
        /// <param name="arg2">arg2.</param>
        /// <param name="arg3">arg3.</param>
        /// <param name="arg4">arg4.</param>
        public void jsClick(int arg0, int arg1, int arg2, int arg3, int arg4)
        {
            // All five integers are forwarded in their received order, arg0 through arg4, with no
            // range checks.
            if (this.m_jsClickDelegate != null)
            {
                // The handler receives the same five values, so any reordering or meaning has to
                // be applied by the handler itself.
                this.m_jsClickDelegate(arg0, arg1, arg2, arg3, arg4);
                return;
            }
        }

        /// <summary>
        /// SignatureFinished.
        /// </summary>
        public void SignatureFinished()
        {
            // Forwards a SignatureFinished notification when this sink holds a handler for it.
            if (this.m_SignatureFinishedDelegate != null)
            {
                // Runs the handler stored by add_SignatureFinished.
                this.m_SignatureFinishedDelegate();
                return;
            }
        }

        /// <summary>
        /// CanebeSaved.
        /// </summary>
        public void CanebeSaved()
        {
            // Forwards a CanebeSaved notification when this sink holds a handler for it.
            if (this.m_CanebeSavedDelegate != null)
            {
                // Runs the handler stored by add_CanebeSaved.
                this.m_CanebeSavedDelegate();
                return;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IMainWindowEvents_SinkHelper" /> class.
        /// </summary>
        internal IMainWindowEvents_SinkHelper()
        {
            // The cookie stays 0 until the provider's Advise call writes the source-assigned value
            // into this field through its out parameter. Remove later needs that exact cookie for
            // Unadvise.
            this.m_dwCookie = 0;
            // Every delegate field starts null, and each add method sets exactly one of them
            // afterward. Because of that, a remove method can find its sink by testing only its
            // own field.
            this.m_destroyed_1Delegate = null;
            this.m_objectNameChangedDelegate = null;
            this.m_windowTitleChangedDelegate = null;
            this.m_windowIconTextChangedDelegate = null;
            this.m_customContextMenuRequestedDelegate = null;
            this.m_iconSizeChangedDelegate = null;
            this.m_TestOpenFinishedDelegate = null;
            this.m_SaveFinishedDelegate = null;
            this.m_EmptySigFinishedDelegate = null;
            this.m_GetEmptySigPosFinishedDelegate = null;
            this.m_signalVeriyTsaDelegate = null;
            this.m_jsClickDelegate = null;
            this.m_SignatureFinishedDelegate = null;
            this.m_CanebeSavedDelegate = null;
        }
    }

    /// <summary>
    /// IMainWindowEvents_EventProvider.
    /// </summary>
    internal sealed partial class IMainWindowEvents_EventProvider : IMainWindowEvents_Event, System.IDisposable
    {
        /// <summary>
        /// m_ConnectionPointContainer.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// m_aEventSinkHelpers.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// m_ConnectionPoint.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Init.
        /// </summary>
        private void Init()
        {
            // The GUID of the IMainWindowEvents type names the outgoing interface the container is
            // asked for.
            System.Guid tmpGuid = typeof(IMainWindowEvents).GUID;
            // The connection point comes back through the out field. A failing HRESULT surfaces as
            // an exception and this field stays null, so the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out this.m_ConnectionPoint);
            // Creates a fresh list each time Init runs. Init runs only while the connection point
            // is null, which happens on the first add and again after the last sink has been
            // removed.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// add_destroyed_1.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_destroyed_1(IMainWindowEvents_destroyed_1EventHandler handler)
        {
            // Locks on this instance. Every add and remove method uses the same lock, so Init, the
            // shared sink list and the cookie bookkeeping are never interleaved across threads for
            // any of the events.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means no sinks are registered, either because none was
                // ever added or because the last one was removed. In that case Init looks the
                // connection point up and creates the list first.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own sink and its own cookie. Adding the same handler twice
                // creates two advised sinks, so that handler then runs twice for each event.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // Advise hooks the sink to the control before its delegate field is assigned on the
                // next line. An event the control raises in that gap reaches a sink whose fields
                // are all null and is dropped.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // Storing the handler makes this sink forward destroyed_1 calls.
                tmpSink.m_destroyed_1Delegate = handler;
                // The list keeps the sink reachable from managed code and is the only place remove
                // methods search.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Releases the lock even when Init or Advise throws. If Advise throws, the sink
                // never enters the list and the handler is not registered.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_destroyed_1.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_destroyed_1(IMainWindowEvents_destroyed_1EventHandler handler)
        {
            // Takes the same lock as the add methods, so a removal cannot run in the middle of an
            // add that is creating the list or advising a sink.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before any add and after the last sink is removed. Removing
                // then does nothing and raises no error.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count covers sinks for every event on this provider, not just
                    // destroyed_1. It is read once, which is safe because the loop breaks right
                    // after any RemoveAt.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so the caller must pass a
                        // delegate equal to the one it added. A sink whose field is null belongs
                        // to another event and is skipped. If nothing matches, the loop ends with
                        // no change.
                        if ((tmpSink.m_destroyed_1Delegate != null) && tmpSink.m_destroyed_1Delegate.Equals(handler))
                        {
                            // Drops the sink from the list before unadvising it. Only the first
                            // match is removed, so a handler added twice needs two remove calls.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Passes the cookie saved at Advise so the source stops calling this
                            // sink.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Example: with two sinks (destroyed_1 and jsClick), tmpCount is 2, so
                            // the loop stops here and the connection point stays in place for the
                            // jsClick sink.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Runs only when the list held a single sink, which has just been
                            // removed. The provider then releases its reference to the connection
                            // point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Clearing both fields returns the provider to its initial state, so
                            // the next add of any event runs Init again.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// add_objectNameChanged.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_objectNameChanged(IMainWindowEvents_objectNameChangedEventHandler handler)
        {
            // Same per-instance lock as every other add and remove method.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazily sets up the connection point and list when no sink is currently
                // registered.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a new sink. Its fields are all null until the handler is stored below.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // Advise gives the source a reference to the sink and writes the cookie straight
                // into the sink's field. remove_objectNameChanged later passes that value to
                // Unadvise.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // Only this field is set, so this sink answers objectNameChanged and drops every
                // other event the source sends it.
                tmpSink.m_objectNameChangedDelegate = handler;
                // Registers the sink so that remove_objectNameChanged can find it by comparing
                // delegates.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // The lock is released on every path, including an exception from Advise.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_objectNameChanged.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_objectNameChanged(IMainWindowEvents_objectNameChangedEventHandler handler)
        {
            // Serializes this removal with all adds and removes on the same provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Nothing to remove when no sink is registered.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Counts sinks for all events. This total decides whether the connection point
                    // is released below.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Matches the first sink whose objectName handler equals the argument.
                        // Sinks for other events fail the null check.
                        if ((tmpSink.m_objectNameChangedDelegate != null) && tmpSink.m_objectNameChangedDelegate.Equals(handler))
                        {
                            // Removes exactly one sink per call. The break afterward prevents the
                            // loop from using an index that has shifted.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // After Unadvise, the source no longer calls this sink.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // When more than one sink existed before the removal, others are still
                            // advised, so the connection point must be kept.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // The removed sink was the only one, so the connection point reference
                            // is released here.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // A null connection point is the condition the add methods test to
                            // rerun Init.
                            this.m_ConnectionPoint = null;
                            // Discarding the list as well makes later remove calls return at the
                            // null check until an add recreates it.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Exits the monitor entered at the start of this method.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_windowTitleChanged.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_windowTitleChanged(IMainWindowEvents_windowTitleChangedEventHandler handler)
        {
            // Locks this provider for the duration of the add.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Only the first add, or the first add after a full removal, reaches Init.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One sink per registration, not shared with any other handler or event.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // The source issues the cookie. The sink keeps it so this registration can be
                // undone later.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // From here on, windowTitleChanged calls on this sink reach the handler.
                tmpSink.m_windowTitleChangedDelegate = handler;
                // The list order follows the order of additions, and remove searches from the
                // front.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Releases the lock whether or not the add succeeded.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_windowTitleChanged.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_windowTitleChanged(IMainWindowEvents_windowTitleChangedEventHandler handler)
        {
            // Same lock as the add methods for this provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A removal before any add, or after everything was removed, is a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Total sinks across all events, read once before the list changes.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Equality is delegate equality. Removing a handler that was never added
                        // leaves every sink and cookie untouched.
                        if ((tmpSink.m_windowTitleChangedDelegate != null) && tmpSink.m_windowTitleChangedDelegate.Equals(handler))
                        {
                            // Takes the sink out of the list first. The following break means the
                            // shifted indices are never used.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Cancels the source's calls to this sink using the cookie saved when
                            // it was advised.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Keeps the connection point alive while other sinks depend on it.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Reached only when this was the single remaining sink. The connection
                            // point is then released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Resets the provider to its state before the first add.
                            this.m_ConnectionPoint = null;
                            // The next add builds a new list through Init.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock on every path.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_windowIconTextChanged.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_windowIconTextChanged(IMainWindowEvents_windowIconTextChangedEventHandler handler)
        {
            // Uses this instance as the lock for all event registration.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Looks up the connection point and creates the list when none exist yet.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The new sink is separate from any earlier sink, even one holding the same
                // handler.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // Advise fills the sink's cookie field directly.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // This is the sink's only non-null field, so it forwards only
                // windowIconTextChanged.
                tmpSink.m_windowIconTextChangedDelegate = handler;
                // Makes the sink findable by remove_windowIconTextChanged.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Releases the lock even if an exception occurred above.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_windowIconTextChanged.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_windowIconTextChanged(IMainWindowEvents_windowIconTextChangedEventHandler handler)
        {
            // Shares the provider-wide lock with the add methods.
            System.Threading.Monitor.Enter(this);
            try
            {
                // No list means no sinks, so there is nothing to do.
                if (this.m_aEventSinkHelpers != null)
                {
                    // tmpCount counts sinks for every event on the provider.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Checks only this event's field. Sinks for other events are passed over
                        // even when they hold the same delegate object under a different field.
                        if ((tmpSink.m_windowIconTextChangedDelegate != null) && tmpSink.m_windowIconTextChangedDelegate.Equals(handler))
                        {
                            // Removes just the first matching sink.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Stops the source from calling the removed sink.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Example: a count of 3 before removal leaves 2 sinks, so the
                            // connection point is kept.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // With a count of 1 before removal, nothing is left, so the connection
                            // point is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // The add methods test this field to decide whether to reinitialize.
                            this.m_ConnectionPoint = null;
                            // Drops the emptied list. Init makes a new one on the next add.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the monitor entered at the top.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_customContextMenuRequested.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_customContextMenuRequested(IMainWindowEvents_customContextMenuRequestedEventHandler handler)
        {
            // Takes the lock shared by all registration methods.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Sets up the connection point and list lazily when no sink is registered.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a new sink dedicated to this one handler.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // The cookie written here is the key that Unadvise needs later.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // The sink now forwards customContextMenuRequested with its QPoint argument.
                tmpSink.m_customContextMenuRequestedDelegate = handler;
                // Adds the sink to the list searched by the remove methods.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // The lock is released even if Init or Advise fails.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_customContextMenuRequested.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_customContextMenuRequested(IMainWindowEvents_customContextMenuRequestedEventHandler handler)
        {
            // Removal runs under the same lock as registration.
            System.Threading.Monitor.Enter(this);
            try
            {
                // No registered sinks means this call is a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count includes sinks for all events, not only context-menu sinks.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The first sink with an equal handler in this field is the one
                        // unregistered.
                        if ((tmpSink.m_customContextMenuRequestedDelegate != null) && tmpSink.m_customContextMenuRequestedDelegate.Equals(handler))
                        {
                            // Removes that sink from the list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises with the stored cookie.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Other sinks remain, so the connection point is left open.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // The last sink is gone, so the connection point reference is
                            // released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // The next add will find the connection point again through Init.
                            this.m_ConnectionPoint = null;
                            // The list is rebuilt on the next add.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Exits the lock on every path.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_iconSizeChanged.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_iconSizeChanged(IMainWindowEvents_iconSizeChangedEventHandler handler)
        {
            // Locks the provider while the sink is created and advised.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initializes the connection point and list on first use or after a full removal.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a sink that will hold only an iconSizeChanged handler.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // Registers the sink with the source and stores the issued cookie in the sink.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // iconSizeChanged calls now reach this handler with their QSize.
                tmpSink.m_iconSizeChangedDelegate = handler;
                // Records the sink so that a later remove can locate and unadvise it.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // The lock is released whatever happens above.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_iconSizeChanged.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_iconSizeChanged(IMainWindowEvents_iconSizeChangedEventHandler handler)
        {
            // Same lock as all other registration methods.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Nothing is registered yet, or everything has already been removed.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Captures the total sink count before anything changes.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Compares the stored iconSize handler with the one passed in.
                        if ((tmpSink.m_iconSizeChangedDelegate != null) && tmpSink.m_iconSizeChangedDelegate.Equals(handler))
                        {
                            // One matching sink is removed per call.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The source stops calling the removed sink.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // With other sinks still advised, the connection point is kept.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Releases the connection point once no sinks remain.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Signals the add methods to reinitialize.
                            this.m_ConnectionPoint = null;
                            // The next add creates a new list.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_TestOpenFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_TestOpenFinished(IMainWindowEvents_TestOpenFinishedEventHandler handler)
        {
            // Locks the provider while registering the handler.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazily performs the connection point lookup and list creation.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a new sink for this handler alone.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // The cookie from Advise identifies this registration at the source.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // TestOpenFinished calls now run this handler.
                tmpSink.m_TestOpenFinishedDelegate = handler;
                // Keeps the sink for later lookup by remove_TestOpenFinished.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // The lock is released on every path.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_TestOpenFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_TestOpenFinished(IMainWindowEvents_TestOpenFinishedEventHandler handler)
        {
            // Takes the shared lock before touching the list.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no sinks are registered.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count spans every event's sinks.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Looks for the first sink whose TestOpenFinished handler equals the
                        // argument.
                        if ((tmpSink.m_TestOpenFinishedDelegate != null) && tmpSink.m_TestOpenFinishedDelegate.Equals(handler))
                        {
                            // Removes that single sink.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises it with its own cookie.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Keeps the connection point if other sinks remain.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Last sink removed, so the connection point is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // The provider returns to its uninitialized state.
                            this.m_ConnectionPoint = null;
                            // The list is cleared as well.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Exits the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_SaveFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_SaveFinished(IMainWindowEvents_SaveFinishedEventHandler handler)
        {
            // Locks the provider during the add.
            System.Threading.Monitor.Enter(this);
            try
            {
                // First use, or reuse after a full removal, triggers Init.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a fresh sink for the SaveFinished handler.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // Advise stores the cookie in the sink for a later Unadvise.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // The handler will receive value by reference and can change it.
                tmpSink.m_SaveFinishedDelegate = handler;
                // Adds the sink to the shared list.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Releases the lock even if an exception was thrown.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_SaveFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_SaveFinished(IMainWindowEvents_SaveFinishedEventHandler handler)
        {
            // Same lock as registration.
            System.Threading.Monitor.Enter(this);
            try
            {
                // No sinks are registered, so nothing happens.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The total sink count decides what happens after the removal.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The first equal SaveFinished handler selects the sink to remove.
                        if ((tmpSink.m_SaveFinishedDelegate != null) && tmpSink.m_SaveFinishedDelegate.Equals(handler))
                        {
                            // Removes one sink per call.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The source stops delivering SaveFinished to this sink.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Other sinks keep the connection point in use.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Releases the connection point when this was the only sink.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Lets the next add reinitialize.
                            this.m_ConnectionPoint = null;
                            // Drops the now-empty list.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_EmptySigFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_EmptySigFinished(IMainWindowEvents_EmptySigFinishedEventHandler handler)
        {
            // Takes the provider lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initializes lazily when no connection point is held.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a new sink dedicated to EmptySigFinished.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // The cookie is stored in the sink for a later removal.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // Arms the sink for EmptySigFinished calls.
                tmpSink.m_EmptySigFinishedDelegate = handler;
                // The sink joins the list that remove methods search.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Always exits the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_EmptySigFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_EmptySigFinished(IMainWindowEvents_EmptySigFinishedEventHandler handler)
        {
            // Serializes this removal with the other registration calls.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Returns at once when nothing is registered.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Counts sinks across all events.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Finds the first sink whose EmptySigFinished handler equals the argument.
                        if ((tmpSink.m_EmptySigFinishedDelegate != null) && tmpSink.m_EmptySigFinishedDelegate.Equals(handler))
                        {
                            // Removes only that sink.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises by cookie.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Remaining sinks keep the connection point alive.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Releases the connection point after the final sink is removed.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // The next add runs Init.
                            this.m_ConnectionPoint = null;
                            // The list is recreated on the next add.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_GetEmptySigPosFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_GetEmptySigPosFinished(IMainWindowEvents_GetEmptySigPosFinishedEventHandler handler)
        {
            // Locks the provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Looks up the connection point if none is held.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a new sink for the GetEmptySigPosFinished handler.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // The returned cookie goes into the sink's field.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // The handler will see value by reference, as in SaveFinished.
                tmpSink.m_GetEmptySigPosFinishedDelegate = handler;
                // Stores the sink for a later remove.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Releases the lock on all paths.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_GetEmptySigPosFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_GetEmptySigPosFinished(IMainWindowEvents_GetEmptySigPosFinishedEventHandler handler)
        {
            // Shares the registration lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // No list means nothing to remove.
                if (this.m_aEventSinkHelpers != null)
                {
                    // A single count covers sinks for all events.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Matches on the GetEmptySigPosFinished field only.
                        if ((tmpSink.m_GetEmptySigPosFinishedDelegate != null) && tmpSink.m_GetEmptySigPosFinishedDelegate.Equals(handler))
                        {
                            // Removes the first match.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The source stops calling this sink.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Keeps the connection point while other sinks exist.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Releases the connection point when no sinks remain.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Marks the provider as uninitialized.
                            this.m_ConnectionPoint = null;
                            // Clears the list.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Exits the lock.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_signalVeriyTsa.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_signalVeriyTsa(IMainWindowEvents_signalVeriyTsaEventHandler handler)
        {
            // Locks the provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs Init only when the connection point is absent.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a new sink for the signalVeriyTsa handler.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // The cookie is saved in the sink.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // This handler will receive the sbyte argument.
                tmpSink.m_signalVeriyTsaDelegate = handler;
                // Adds the sink to the list.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_signalVeriyTsa.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_signalVeriyTsa(IMainWindowEvents_signalVeriyTsaEventHandler handler)
        {
            // Same lock as the other methods.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A removal with no registered sinks is ignored.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Counts sinks across all events.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Finds the sink whose signalVeriyTsa handler is equal to the argument.
                        if ((tmpSink.m_signalVeriyTsaDelegate != null) && tmpSink.m_signalVeriyTsaDelegate.Equals(handler))
                        {
                            // Removes one sink.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises it with its cookie.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Other sinks still need the connection point.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // The final sink is gone, so the connection point is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // The next add will reinitialize.
                            this.m_ConnectionPoint = null;
                            // Drops the list.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_jsClick.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_jsClick(IMainWindowEvents_jsClickEventHandler handler)
        {
            // Locks the provider during the add.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initializes lazily.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a new sink for the jsClick handler.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // Advises the sink and stores the cookie.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // This handler receives all five integer arguments.
                tmpSink.m_jsClickDelegate = handler;
                // Stores the sink in the shared list.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_jsClick.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_jsClick(IMainWindowEvents_jsClickEventHandler handler)
        {
            // Same lock as registration.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Nothing is registered, so this is a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Total sinks across all events.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Matches on jsClick handler equality.
                        if ((tmpSink.m_jsClickDelegate != null) && tmpSink.m_jsClickDelegate.Equals(handler))
                        {
                            // Removes the first match only.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises by cookie.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Other sinks keep the connection point open.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Releases the connection point when this was the last sink.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Allows reinitialization on the next add.
                            this.m_ConnectionPoint = null;
                            // Clears the list.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// add_SignatureFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_SignatureFinished(IMainWindowEvents_SignatureFinishedEventHandler handler)
        {
            // Locks the provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs Init on first use or after a full removal.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a new sink for the SignatureFinished handler.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // The cookie is stored for a later Unadvise.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // Arms the sink for SignatureFinished calls.
                tmpSink.m_SignatureFinishedDelegate = handler;
                // Adds the sink to the list.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// remove_SignatureFinished.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_SignatureFinished(IMainWindowEvents_SignatureFinishedEventHandler handler)
        {
            // Shares the registration lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // No sinks, so nothing to remove.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Counts sinks for all events.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Finds the first sink holding an equal SignatureFinished handler.
                        if ((tmpSink.m_SignatureFinishedDelegate != null) && tmpSink.m_SignatureFinishedDelegate.Equals(handler))
                        {
                            // Removes that sink.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises it.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Keeps the connection point for the remaining sinks.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Releases the connection point when no sinks remain.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Marks the provider as uninitialized.
                            this.m_ConnectionPoint = null;
                            // Clears the list.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// add_CanebeSaved.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void add_CanebeSaved(IMainWindowEvents_CanebeSavedEventHandler handler)
        {
            // Locks the provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initializes if needed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creates a new sink for the CanebeSaved handler.
                LorviDor.IMainWindowEvents_SinkHelper tmpSink = new LorviDor.IMainWindowEvents_SinkHelper();
                // Advises the sink and stores its cookie.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpSink.m_dwCookie);
                // Arms the sink for CanebeSaved calls.
                tmpSink.m_CanebeSavedDelegate = handler;
                // Adds the sink to the list.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// remove_CanebeSaved.
        /// </summary>
        /// <param name="handler">handler.</param>
        public void remove_CanebeSaved(IMainWindowEvents_CanebeSavedEventHandler handler)
        {
            // Same lock as registration.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list makes this a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count spans all events.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        LorviDor.IMainWindowEvents_SinkHelper tmpSink = (LorviDor.IMainWindowEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Matches on the CanebeSaved field.
                        if ((tmpSink.m_CanebeSavedDelegate != null) && tmpSink.m_CanebeSavedDelegate.Equals(handler))
                        {
                            // Removes the first match.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvises by cookie.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // Other sinks remain, so the connection point is kept.
                            if (tmpCount > 1)
                            {
                                break;
                            }
                            // Releases the connection point after the last sink is removed.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // The next add reinitializes.
                            this.m_ConnectionPoint = null;
                            // Clears the list.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IMainWindowEvents_EventProvider" /> class.
        /// </summary>
        /// <param name="embeddingSite">embeddingSite.</param>
        public IMainWindowEvents_EventProvider(object embeddingSite)
        {
            // Only stores the container; the connection point is looked up on the first add. The
            // cast throws InvalidCastException if embeddingSite does not provide
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)embeddingSite;
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            // Runs this instance's Finalize directly rather than waiting for the garbage
            // collector.
            Finalize();
            // Stops the garbage collector from finalizing this instance again after Dispose.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// dockOption.
    /// </summary>
    public enum DockOption
    {
        /// <summary>
        /// AnimatedDocks.
        /// </summary>
        AnimatedDocks = 1,

        /// <summary>
        /// AllowNestedDocks.
        /// </summary>
        AllowNestedDocks = 2,

        /// <summary>
        /// AllowTabbedDocks.
        /// </summary>
        AllowTabbedDocks = 4,

        /// <summary>
        /// ForceTabbedDocks.
        /// </summary>
        ForceTabbedDocks = 8,

        /// <summary>
        /// VerticalTabs.
        /// </summary>
        VerticalTabs = 16
    }
}
