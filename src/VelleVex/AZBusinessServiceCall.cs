/*
 * Joins the call's methods and events in one COM type; new creates AZBusinessServiceCallClass.
 */
namespace VelleVex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("3800010A-66B0-497D-8F84-D7113FBDFDA6"), CoClass(typeof(AZBusinessServiceCallClass))]
    public interface AZBusinessServiceCall : IAZBusinessServiceCall, IAZBusinessServiceCallEvents_Event
    {
    }
}
