/*
 * Binds a managed class to a COM class through its CLSID, so `new AZDataServiceCallClass()`
 * creates the COM object. All fourteen methods and the OnComplete event are carried out by that
 * object, not by C# code. Each method is an extern InternalCall stub with a DispId running from
 * 0x60070001 to 0x6007000e in order, which late-bound callers use to reach the same member through
 * IDispatch. Strings cross the boundary as BSTRs and object parameters as VARIANTs.
 */
namespace VelleVex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers reach members through
    /// the implemented interfaces. The ComSourceInterfaces string names the event source interface
    /// and ends with the double null terminator that this attribute's list format requires.
    /// </summary>
    [ComImport, Guid("38000207-66B0-497D-8F84-D7113FBDFDA6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("VelleVex.IAZDataServiceCallEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class AZDataServiceCallClass : IAZDataServiceCall, AZDataServiceCall, IAZDataServiceCallEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070001)]
        public virtual extern void Execute([In] bool bAsync);
        [DispId(0x60070002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartXMLDocument();
        [DispId(0x60070003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartElement([In, MarshalAs(UnmanagedType.BStr)] string ElementName);
        [DispId(0x60070004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteAttribute([In, MarshalAs(UnmanagedType.BStr)] string AttribName, [MarshalAs(UnmanagedType.Struct), In] object AttribValue);
        [DispId(0x60070005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartElementBody();
        [DispId(0x60070006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteElementCData([In, MarshalAs(UnmanagedType.BStr)] string CData);
        [DispId(0x60070007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndElement([In, MarshalAs(UnmanagedType.BStr)] string ElementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070008)]
        public virtual extern void WriteElement([In, MarshalAs(UnmanagedType.BStr)] string ElementName, [MarshalAs(UnmanagedType.Struct), In] object vData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070009)]
        public virtual extern void Write([In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(0x6007000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseError();
        /// <summary>
        /// Base64Encode, like DecodeBase64 on WriteResponseToFile, is Optional and travels as a
        /// VARIANT, so callers may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6007000b)]
        public virtual extern void ReadCommandFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [Optional, MarshalAs(UnmanagedType.Struct), In] object Base64Encode);
        [DispId(0x6007000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteResponseToFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [Optional, MarshalAs(UnmanagedType.Struct), In] object DecodeBase64);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6007000d)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6007000e)]
        public virtual extern void WriteCDATASection([In, MarshalAs(UnmanagedType.BStr)] string CData);
        /// <summary>
        /// The event carries no DispId here; it is raised through the event source interface named
        /// on the class.
        /// </summary>
        public virtual extern event IAZDataServiceCallEvents_OnCompleteEventHandler OnComplete;
    }
}
