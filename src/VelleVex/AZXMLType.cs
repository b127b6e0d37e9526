/*
 * Numbers value types from 1 through 5; UnformatFromXML on GlobalsClass takes one of them as its
 * eType argument.
 */
namespace VelleVex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("38000305-66B0-497D-8F84-D7113FBDFDA6")]
    public enum AZXMLType
    {
        azXMLTypeString = 1,
        azXMLTypeInteger,
        azXMLTypeReal,
        azXMLTypeBoolean,
        azXMLTypeDate
    }
}
