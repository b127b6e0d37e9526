// A stand-in for the VelleVex COM server's business service call: Execute completes it at once.
namespace VelleVex.StandIn
{
    public class BusinessServiceCall : EventSource<IAZBusinessServiceCallEvents, IAZBusinessServiceCallEvents_Event>, AZBusinessServiceCall
    {
        public void Execute(bool bAsync)
        {
            this.Raise(sink => sink.OnCompleteCall(this));
        }

        public event IAZBusinessServiceCallEvents_OnCompleteCallEventHandler OnCompleteCall
        {
            add { this.Events.OnCompleteCall += value; }
            remove { this.Events.OnCompleteCall -= value; }
        }
    }
}
