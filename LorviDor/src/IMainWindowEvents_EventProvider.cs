/*
 * Routes subscriptions to fourteen events through explicit implementations of
 * IMainWindowEvents_Event, each passing the handler on to the matching add_ or remove_ method of
 * the same class. When Finalize runs, it walks m_aEventSinkHelpers under a lock on this instance,
 * unadvises each sink by its cookie, and then releases m_ConnectionPoint.
 */
namespace LorviDor
{
    /// <summary>
    /// IMainWindowEvents_EventProvider: the events of IMainWindowEvents_Event, each handed on to its
    /// add and remove method, and the cleanup that Dispose runs.
    /// </summary>
    internal sealed partial class IMainWindowEvents_EventProvider
    {
        /// <summary>
        /// Being explicit, these events can be reached only through an IMainWindowEvents_Event
        /// reference. Each accessor hands the handler to its paired method unchanged, so any
        /// tracking of handlers and sinks happens in those methods.
        /// </summary>
        event IMainWindowEvents_destroyed_1EventHandler IMainWindowEvents_Event.destroyed_1
        {
            add { this.add_destroyed_1(value); }
            remove { this.remove_destroyed_1(value); }
        }

        event IMainWindowEvents_objectNameChangedEventHandler IMainWindowEvents_Event.objectNameChanged
        {
            add { this.add_objectNameChanged(value); }
            remove { this.remove_objectNameChanged(value); }
        }

        event IMainWindowEvents_windowTitleChangedEventHandler IMainWindowEvents_Event.windowTitleChanged
        {
            add { this.add_windowTitleChanged(value); }
            remove { this.remove_windowTitleChanged(value); }
        }

        event IMainWindowEvents_windowIconTextChangedEventHandler IMainWindowEvents_Event.windowIconTextChanged
        {
            add { this.add_windowIconTextChanged(value); }
            remove { this.remove_windowIconTextChanged(value); }
        }

        event IMainWindowEvents_customContextMenuRequestedEventHandler IMainWindowEvents_Event.customContextMenuRequested
        {
            add { this.add_customContextMenuRequested(value); }
            remove { this.remove_customContextMenuRequested(value); }
        }

        event IMainWindowEvents_iconSizeChangedEventHandler IMainWindowEvents_Event.iconSizeChanged
        {
            add { this.add_iconSizeChanged(value); }
            remove { this.remove_iconSizeChanged(value); }
        }

        event IMainWindowEvents_TestOpenFinishedEventHandler IMainWindowEvents_Event.TestOpenFinished
        {
            add { this.add_TestOpenFinished(value); }
            remove { this.remove_TestOpenFinished(value); }
        }

        event IMainWindowEvents_SaveFinishedEventHandler IMainWindowEvents_Event.SaveFinished
        {
            add { this.add_SaveFinished(value); }
            remove { this.remove_SaveFinished(value); }
        }

        event IMainWindowEvents_EmptySigFinishedEventHandler IMainWindowEvents_Event.EmptySigFinished
        {
            add { this.add_EmptySigFinished(value); }
            remove { this.remove_EmptySigFinished(value); }
        }

        event IMainWindowEvents_GetEmptySigPosFinishedEventHandler IMainWindowEvents_Event.GetEmptySigPosFinished
        {
            add { this.add_GetEmptySigPosFinished(value); }
            remove { this.remove_GetEmptySigPosFinished(value); }
        }

        event IMainWindowEvents_signalVeriyTsaEventHandler IMainWindowEvents_Event.signalVeriyTsa
        {
            add { this.add_signalVeriyTsa(value); }
            remove { this.remove_signalVeriyTsa(value); }
        }

        event IMainWindowEvents_jsClickEventHandler IMainWindowEvents_Event.jsClick
        {
            add { this.add_jsClick(value); }
            remove { this.remove_jsClick(value); }
        }

        event IMainWindowEvents_SignatureFinishedEventHandler IMainWindowEvents_Event.SignatureFinished
        {
            add { this.add_SignatureFinished(value); }
            remove { this.remove_SignatureFinished(value); }
        }

        event IMainWindowEvents_CanebeSavedEventHandler IMainWindowEvents_Event.CanebeSaved
        {
            add { this.add_CanebeSaved(value); }
            remove { this.remove_CanebeSaved(value); }
        }

        /// <summary>
        /// Finalize: unadvises every sink still listed and releases the connection point. It
        /// throws nothing, since a connection point that is not a COM object cannot be released.
        /// </summary>
        public void Finalize()
        {
            // Locking on this instance means the walk over m_aEventSinkHelpers and the release
            // happen as one step, relative to any other code that locks the same object.
            System.Threading.Monitor.Enter(this);
            try
            {
                // When no connection point is held, nothing is unadvised or released, and the
                // method only takes and drops the lock.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (LorviDor.IMainWindowEvents_SinkHelper tmpSink in this.m_aEventSinkHelpers)
                    {
                        // The m_dwCookie stored in each sink identifies that sink's subscription
                        // to Unadvise. This loop must finish before the release below, because
                        // after ReleaseComObject the connection point can no longer be called.
                        this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                    }
                    // The release comes only after every listed sink has been unadvised.
                    // m_ConnectionPoint keeps its reference afterward, so it is not null even
                    // though it has been released.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Exiting in finally frees the lock on every path, including when an Unadvise or
                // the release throws and the empty catch above absorbs it.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
