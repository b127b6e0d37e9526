/*
 * Exposes the workspace's COM source interface as eight .NET events through one event provider,
 * which connects to the server's connection point for IAZWorkspaceEvents. Each event fires when
 * the server calls the matching method on the sink.
 */
namespace VelleVex
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IAZWorkspaceEvents), typeof(IAZWorkspaceEvents_EventProvider))]
    public interface IAZWorkspaceEvents_Event
    {
        event IAZWorkspaceEvents_OnChangeStatusEventHandler OnChangeStatus;
        event IAZWorkspaceEvents_OnCompleteDataServiceCallEventHandler OnCompleteDataServiceCall;
        event IAZWorkspaceEvents_OnStatusMessageEventHandler OnStatusMessage;
        event IAZWorkspaceEvents_OnWarningMessageEventHandler OnWarningMessage;
        event IAZWorkspaceEvents_OnErrorMessageEventHandler OnErrorMessage;
        event IAZWorkspaceEvents_OnTraceMessageEventHandler OnTraceMessage;
        event IAZWorkspaceEvents_OnDSUpdateEventEventHandler OnDSUpdateEvent;
        event IAZWorkspaceEvents_OnKBDialogRequestEventHandler OnKBDialogRequest;
    }
}
