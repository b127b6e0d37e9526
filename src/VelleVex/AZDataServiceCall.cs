/*
 * Joins the data call's methods and OnComplete in one type; new creates AZDataServiceCallClass.
 */
namespace VelleVex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("38000108-66B0-497D-8F84-D7113FBDFDA6"), CoClass(typeof(AZDataServiceCallClass))]
    public interface AZDataServiceCall : IAZDataServiceCall, IAZDataServiceCallEvents_Event
    {
    }
}
