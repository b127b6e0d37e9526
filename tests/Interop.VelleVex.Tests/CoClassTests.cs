/*
 * Checks, for each listed coclass interface, that the class named by its CoClass attribute
 * implements that interface and carries the expected CLSID.
 */
namespace VelleVex.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using Xunit;

    public class CoClassTests
    {
        [Theory]
        [InlineData(typeof(AZWorkspace), "38000206-66B0-497D-8F84-D7113FBDFDA6")]
        [InlineData(typeof(AZDataServiceCall), "38000207-66B0-497D-8F84-D7113FBDFDA6")]
        [InlineData(typeof(AZBusinessServiceCall), "38000208-66B0-497D-8F84-D7113FBDFDA6")]
        [InlineData(typeof(Globals), "38000203-66B0-497D-8F84-D7113FBDFDA6")]
        [InlineData(typeof(Key), "38000201-66B0-497D-8F84-D7113FBDFDA6")]
        [InlineData(typeof(KeyCollection), "38000202-66B0-497D-8F84-D7113FBDFDA6")]
        [InlineData(typeof(AZCProjectMoniker), "38000209-66B0-497D-8F84-D7113FBDFDA6")]
        public void CoClassInterfaceCreatesItsComClass(Type coClassInterface, string clsid)
        {
            // GetCustomAttribute returns null when the attribute is absent, so an interface
            // without CoClass fails with a NullReferenceException on the next line rather than
            // with an assertion.
            CoClassAttribute coClass = (CoClassAttribute)Attribute.GetCustomAttribute(coClassInterface, typeof(CoClassAttribute));

            Assert.True(coClassInterface.IsAssignableFrom(coClass.CoClass));
            // Type.GUID reads the class's Guid attribute, which is the CLSID that COM uses to
            // create it.
            Assert.Equal(new Guid(clsid), coClass.CoClass.GUID);
        }
    }
}
