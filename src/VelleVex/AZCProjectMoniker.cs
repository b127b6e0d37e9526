/*
 * COM type for the project moniker; new creates AZCProjectMonikerClass.
 */
namespace VelleVex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("3800010E-66B0-497D-8F84-D7113FBDFDA6"), CoClass(typeof(AZCProjectMonikerClass))]
    public interface AZCProjectMoniker : IAZProjectMoniker
    {
    }
}
