/*
 * Exposes the workspace, data service call and business service call event interfaces through
 * explicit event implementations that forward each handler to the class's own add_ or remove_
 * method for that event. The three classes share one teardown pattern over two fields, the
 * connection point and the list of sink helpers. Their finalizer calls Disconnect, which unadvises
 * every helper by its cookie, releases the connection point and nulls both fields, so a repeated
 * call returns at once.
 */
namespace VelleVex
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class IAZWorkspaceEvents_EventProvider
    {
        /// <summary>
        /// Handlers added through the IAZWorkspaceEvents_Event interface go to add_OnChangeStatus
        /// and are taken off by remove_OnChangeStatus; the other seven workspace events below
        /// follow the same pattern.
        /// </summary>
        event IAZWorkspaceEvents_OnChangeStatusEventHandler IAZWorkspaceEvents_Event.OnChangeStatus
        {
            add { this.add_OnChangeStatus(value); }
            remove { this.remove_OnChangeStatus(value); }
        }

        event IAZWorkspaceEvents_OnCompleteDataServiceCallEventHandler IAZWorkspaceEvents_Event.OnCompleteDataServiceCall
        {
            add { this.add_OnCompleteDataServiceCall(value); }
            remove { this.remove_OnCompleteDataServiceCall(value); }
        }

        event IAZWorkspaceEvents_OnStatusMessageEventHandler IAZWorkspaceEvents_Event.OnStatusMessage
        {
            add { this.add_OnStatusMessage(value); }
            remove { this.remove_OnStatusMessage(value); }
        }

        event IAZWorkspaceEvents_OnWarningMessageEventHandler IAZWorkspaceEvents_Event.OnWarningMessage
        {
            add { this.add_OnWarningMessage(value); }
            remove { this.remove_OnWarningMessage(value); }
        }

        event IAZWorkspaceEvents_OnErrorMessageEventHandler IAZWorkspaceEvents_Event.OnErrorMessage
        {
            add { this.add_OnErrorMessage(value); }
            remove { this.remove_OnErrorMessage(value); }
        }

        event IAZWorkspaceEvents_OnTraceMessageEventHandler IAZWorkspaceEvents_Event.OnTraceMessage
        {
            add { this.add_OnTraceMessage(value); }
            remove { this.remove_OnTraceMessage(value); }
        }

        event IAZWorkspaceEvents_OnDSUpdateEventEventHandler IAZWorkspaceEvents_Event.OnDSUpdateEvent
        {
            add { this.add_OnDSUpdateEvent(value); }
            remove { this.remove_OnDSUpdateEvent(value); }
        }

        event IAZWorkspaceEvents_OnKBDialogRequestEventHandler IAZWorkspaceEvents_Event.OnKBDialogRequest
        {
            add { this.add_OnKBDialogRequest(value); }
            remove { this.remove_OnKBDialogRequest(value); }
        }

        /// <summary>
        /// Runs on the finalizer thread once the provider is collected, so sinks that are still
        /// advised get unadvised even if nothing called Disconnect; the collected-provider test
        /// relies on this.
        /// </summary>
        ~IAZWorkspaceEvents_EventProvider()
        {
            this.Disconnect();
        }

        private void Disconnect()
        {
            // Locks on the provider instance, so two Disconnect calls on the same object cannot
            // interleave.
            lock (this)
            {
                // A null connection point means the teardown already ran, because the finally
                // block below nulls it, or the field was never set; either way there is nothing to
                // unadvise.
                if (m_ConnectionPoint == null)
                {
                    return;
                }

                try
                {
                    foreach (IAZWorkspaceEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers)
                    {
                        // Each sink helper keeps the cookie that Advise gave it, and Unadvise with
                        // that cookie detaches that one sink from the connection point.
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }

                    // Drops the runtime callable wrapper's reference to the COM connection point
                    // after every sink has been unadvised.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs whether or not an Unadvise or the release threw, since the catch
                    // discards any exception. Both fields are therefore null after every
                    // Disconnect, and the next call stops at the null check.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class IAZDataServiceCallEvents_EventProvider
    {
        /// <summary>
        /// Forwards to add_OnComplete and remove_OnComplete, like the workspace events above.
        /// </summary>
        event IAZDataServiceCallEvents_OnCompleteEventHandler IAZDataServiceCallEvents_Event.OnComplete
        {
            add { this.add_OnComplete(value); }
            remove { this.remove_OnComplete(value); }
        }

        ~IAZDataServiceCallEvents_EventProvider()
        {
            this.Disconnect();
        }

        /// <summary>
        /// Same steps as the workspace provider's Disconnect: return early on null, unadvise each
        /// helper's cookie, release the connection point, then null both fields.
        /// </summary>
        private void Disconnect()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    return;
                }

                try
                {
                    foreach (IAZDataServiceCallEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
                finally
                {
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class IAZBusinessServiceCallEvents_EventProvider
    {
        event IAZBusinessServiceCallEvents_OnCompleteCallEventHandler IAZBusinessServiceCallEvents_Event.OnCompleteCall
        {
            add { this.add_OnCompleteCall(value); }
            remove { this.remove_OnCompleteCall(value); }
        }

        ~IAZBusinessServiceCallEvents_EventProvider()
        {
            this.Disconnect();
        }

        /// <summary>
        /// Same teardown for the single OnCompleteCall event.
        /// </summary>
        private void Disconnect()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    return;
                }

                try
                {
                    foreach (IAZBusinessServiceCallEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
                finally
                {
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
