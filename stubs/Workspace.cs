// A stand-in for the VelleVex COM server's workspace: its session raises the workspace's events.
namespace VelleVex.StandIn
{
    public class Workspace : EventSource<IAZWorkspaceEvents, IAZWorkspaceEvents_Event>, AZWorkspace
    {
        public void EnableServerNotifications(bool Enable, int TraceLevel)
        {
        }

        public void Connect()
        {
            this.Raise(sink => sink.OnChangeStatus(AZWorkspaceStatus.azWorkspaceConnecting));
            this.Raise(sink => sink.OnChangeStatus(AZWorkspaceStatus.azWorkspaceOpen));
        }

        public void Close()
        {
            this.Raise(sink => sink.OnChangeStatus(AZWorkspaceStatus.azWorkspaceClosed));
        }

        public AZDataServiceCall NewDataServiceCall()
        {
            return new DataServiceCall(this);
        }

        public AZBusinessServiceCall NewBusinessServiceCall()
        {
            return new BusinessServiceCall();
        }

        public event IAZWorkspaceEvents_OnChangeStatusEventHandler OnChangeStatus
        {
            add { this.Events.OnChangeStatus += value; }
            remove { this.Events.OnChangeStatus -= value; }
        }

        public event IAZWorkspaceEvents_OnCompleteDataServiceCallEventHandler OnCompleteDataServiceCall
        {
            add { this.Events.OnCompleteDataServiceCall += value; }
            remove { this.Events.OnCompleteDataServiceCall -= value; }
        }

        public event IAZWorkspaceEvents_OnStatusMessageEventHandler OnStatusMessage
        {
            add { this.Events.OnStatusMessage += value; }
            remove { this.Events.OnStatusMessage -= value; }
        }

        public event IAZWorkspaceEvents_OnWarningMessageEventHandler OnWarningMessage
        {
            add { this.Events.OnWarningMessage += value; }
            remove { this.Events.OnWarningMessage -= value; }
        }

        public event IAZWorkspaceEvents_OnErrorMessageEventHandler OnErrorMessage
        {
            add { this.Events.OnErrorMessage += value; }
            remove { this.Events.OnErrorMessage -= value; }
        }

        public event IAZWorkspaceEvents_OnTraceMessageEventHandler OnTraceMessage
        {
            add { this.Events.OnTraceMessage += value; }
            remove { this.Events.OnTraceMessage -= value; }
        }

        public event IAZWorkspaceEvents_OnDSUpdateEventEventHandler OnDSUpdateEvent
        {
            add { this.Events.OnDSUpdateEvent += value; }
            remove { this.Events.OnDSUpdateEvent -= value; }
        }

        public event IAZWorkspaceEvents_OnKBDialogRequestEventHandler OnKBDialogRequest
        {
            add { this.Events.OnKBDialogRequest += value; }
            remove { this.Events.OnKBDialogRequest -= value; }
        }
    }
}
