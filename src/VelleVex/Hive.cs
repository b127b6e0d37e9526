/*
 * Hive values run 0, 1 and 2 by implicit numbering, so default(Hive) is Both.
 */
namespace VelleVex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("38000301-66B0-497D-8F84-D7113FBDFDA6")]
    public enum Hive
    {
        Both,
        HKCU,
        HKLM
    }
}
