/*
 * Declares managed views of COM interfaces so .NET code can drive an external COM object model. A
 * workspace object connects, closes, and creates data and business service call objects. Those
 * call objects execute and, for data calls, accept pieces of request text and file paths.
 * Dispatch-only event interfaces report completion, status changes and messages back. Because
 * every interface is ComImport, the runtime rather than C# implements each method, so each GUID,
 * DispId and signature must match the server's type library. The delegates at the end give each
 * event method a managed handler type with the same parameters.
 */
namespace VelleVex
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A dual interface takes early-bound calls through vtable slots, which follow declaration
    /// order after the IDispatch methods. Late-bound calls go through the DispId. Adding, removing
    /// or reordering members therefore changes both contracts.
    /// </summary>
    [ComImport, Guid("3800010A-66B0-497D-8F84-D7113FBDFDA6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAZBusinessServiceCall
    {
        /// <summary>
        /// InternalCall together with ComImport leaves the method body to the runtime, which
        /// forwards the call to the underlying COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020101)]
        void Execute([In] bool bAsync);
    }

    /// <summary>
    /// Events on this interface arrive only through IDispatch::Invoke. The DispId alone identifies
    /// each method, and declaration order does not matter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("3800010B-66B0-497D-8F84-D7113FBDFDA6"), DefaultMember("OnCompleteCall")]
    public interface IAZBusinessServiceCallEvents
    {
        /// <summary>
        /// DispId 0 is the COM default-member id, which is why the DefaultMember attribute on the
        /// interface names this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        void OnCompleteCall([In, MarshalAs(UnmanagedType.Interface)] AZBusinessServiceCall Call);
    }

    /// <summary>
    /// Most members here pass request text or values into the call object. These declarations do
    /// not enforce any order among those calls.
    /// </summary>
    [ComImport, Guid("38000108-66B0-497D-8F84-D7113FBDFDA6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAZDataServiceCall
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020101)]
        void Execute([In] bool bAsync);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020102)]
        void StartXMLDocument();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020103)]
        void StartElement([MarshalAs(UnmanagedType.BStr), In] string ElementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020104)]
        void WriteAttribute([MarshalAs(UnmanagedType.BStr), In] string AttribName, [MarshalAs(UnmanagedType.Struct), In] object AttribValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020105)]
        void StartElementBody();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020106)]
        void WriteElementCData([MarshalAs(UnmanagedType.BStr), In] string CData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020107)]
        void EndElement([MarshalAs(UnmanagedType.BStr), In] string ElementName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020108)]
        void WriteElement([MarshalAs(UnmanagedType.BStr), In] string ElementName, [MarshalAs(UnmanagedType.Struct), In] object vData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020109)]
        void Write([MarshalAs(UnmanagedType.BStr), In] string Text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002010a)]
        void RaiseError();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002010b)]
        void ReadCommandFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.Struct), In, Optional] object Base64Encode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002010c)]
        void WriteResponseToFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.Struct), In, Optional] object DecodeBase64);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002010d)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002010e)]
        void WriteCDATASection([MarshalAs(UnmanagedType.BStr), In] string CData);
    }

    /// <summary>
    /// Dispatch-only like the other event interfaces: the server raises OnComplete by its DispId of
    /// 1.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("38000109-66B0-497D-8F84-D7113FBDFDA6")]
    public interface IAZDataServiceCallEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnComplete([MarshalAs(UnmanagedType.Interface), In] AZDataServiceCall pRequest);
    }

    [ComImport, Guid("3800010E-66B0-497D-8F84-D7113FBDFDA6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("MonikerString")]
    public interface IAZProjectMoniker
    {
        /// <summary>
        /// The DispId must equal the server's value for late-bound calls to reach this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020107)]
        void ClearSessionID();
    }

    [ComImport, Guid("38000106-66B0-497D-8F84-D7113FBDFDA6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAZWorkspace
    {
        /// <summary>
        /// TraceLevel is passed to the server as a plain 32-bit integer with no range check on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020101)]
        void EnableServerNotifications([In] bool Enable, [In] int TraceLevel);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020102)]
        void Connect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020103)]
        void Close();
        /// <summary>
        /// The returned COM pointer is wrapped by the runtime in a callable wrapper typed as
        /// AZDataServiceCall. The caller releases it through normal COM interop lifetime rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AZDataServiceCall NewDataServiceCall();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020105)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AZBusinessServiceCall NewBusinessServiceCall();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("38000107-66B0-497D-8F84-D7113FBDFDA6")]
    public interface IAZWorkspaceEvents
    {
        /// <summary>
        /// The enum value crosses the boundary as its underlying integer, so the managed enum must
        /// use the same numeric values as the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnChangeStatus([In] AZWorkspaceStatus eStatus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnCompleteDataServiceCall([MarshalAs(UnmanagedType.Interface), In] AZDataServiceCall pRequest);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnStatusMessage([MarshalAs(UnmanagedType.BStr), In] string pMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnWarningMessage([MarshalAs(UnmanagedType.BStr), In] string pMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnErrorMessage([MarshalAs(UnmanagedType.BStr), In] string pMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OnTraceMessage([MarshalAs(UnmanagedType.BStr), In] string pMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void OnDSUpdateEvent([MarshalAs(UnmanagedType.BStr), In] string pHeader, [MarshalAs(UnmanagedType.BStr), In] string pBody);
        /// <summary>
        /// The request arrives as an IDispatch pointer wrapped in an object. It can only be used
        /// late-bound unless cast to a declared interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void OnKBDialogRequest([MarshalAs(UnmanagedType.IDispatch)] object pKBDialogRequest);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM exports. Its parameters mirror
    /// OnCompleteCall, so a handler receives the same call object the event carries.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAZBusinessServiceCallEvents_OnCompleteCallEventHandler([In, MarshalAs(UnmanagedType.Interface)] AZBusinessServiceCall Call);

    [ComVisible(false)]
    public delegate void IAZDataServiceCallEvents_OnCompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] AZDataServiceCall pRequest);

    [ComVisible(false)]
    public delegate void IAZWorkspaceEvents_OnChangeStatusEventHandler([In] AZWorkspaceStatus eStatus);

    [ComVisible(false)]
    public delegate void IAZWorkspaceEvents_OnCompleteDataServiceCallEventHandler([In, MarshalAs(UnmanagedType.Interface)] AZDataServiceCall pRequest);

    /// <summary>
    /// Both header and body arrive as BSTRs converted to managed strings, matching OnDSUpdateEvent
    /// argument for argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAZWorkspaceEvents_OnDSUpdateEventEventHandler([MarshalAs(UnmanagedType.BStr), In] string pHeader, [MarshalAs(UnmanagedType.BStr), In] string pBody);

    [ComVisible(false)]
    public delegate void IAZWorkspaceEvents_OnErrorMessageEventHandler([MarshalAs(UnmanagedType.BStr), In] string pMessage);

    /// <summary>
    /// The handler gets the same untyped dispatch object that OnKBDialogRequest receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAZWorkspaceEvents_OnKBDialogRequestEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pKBDialogRequest);

    [ComVisible(false)]
    public delegate void IAZWorkspaceEvents_OnStatusMessageEventHandler([MarshalAs(UnmanagedType.BStr), In] string pMessage);

    [ComVisible(false)]
    public delegate void IAZWorkspaceEvents_OnTraceMessageEventHandler([MarshalAs(UnmanagedType.BStr), In] string pMessage);

    /// <summary>
    /// This handler type matches OnWarningMessage, just as the other message handlers match their
    /// own event methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAZWorkspaceEvents_OnWarningMessageEventHandler([MarshalAs(UnmanagedType.BStr), In] string pMessage);
}
