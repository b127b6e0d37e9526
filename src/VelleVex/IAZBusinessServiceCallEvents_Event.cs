/*
 * Exposes the call's COM source interface as a .NET event, routed through the named event
 * provider.
 */
namespace VelleVex
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IAZBusinessServiceCallEvents), typeof(IAZBusinessServiceCallEvents_EventProvider))]
    public interface IAZBusinessServiceCallEvents_Event
    {
        event IAZBusinessServiceCallEvents_OnCompleteCallEventHandler OnCompleteCall;
    }
}
