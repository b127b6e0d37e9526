/*
 * COM type whose new creates GlobalsClass, exposing the IGlobals members.
 */
namespace VelleVex
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("38000103-66B0-497D-8F84-D7113FBDFDA6"), CoClass(typeof(GlobalsClass))]
    public interface Globals : IGlobals
    {
    }
}
