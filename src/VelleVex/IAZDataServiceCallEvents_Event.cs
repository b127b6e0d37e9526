/*
 * Exposes the data call's COM source interface as the OnComplete event through its provider.
 */
namespace VelleVex
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IAZDataServiceCallEvents), typeof(IAZDataServiceCallEvents_EventProvider))]
    public interface IAZDataServiceCallEvents_Event
    {
        event IAZDataServiceCallEvents_OnCompleteEventHandler OnComplete;
    }
}
