/*
 * Joins workspace methods and events in one type; new creates AZWorkspaceClass.
 */
namespace VelleVex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("38000106-66B0-497D-8F84-D7113FBDFDA6"), CoClass(typeof(AZWorkspaceClass))]
    public interface AZWorkspace : IAZWorkspace, IAZWorkspaceEvents_Event
    {
    }
}
