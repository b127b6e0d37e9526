/*
 * Binds a managed class to a COM workspace class by its CLSID, so its five methods and eight
 * events run in the COM object. NewDataServiceCall returns the AZDataServiceCall interface that
 * AZDataServiceCallClass implements, so a workspace can hand out call objects of the type declared
 * beside it.
 */
namespace VelleVex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("38000206-66B0-497D-8F84-D7113FBDFDA6"), ComSourceInterfaces("VelleVex.IAZWorkspaceEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class AZWorkspaceClass : IAZWorkspace, AZWorkspace, IAZWorkspaceEvents_Event
    {
        /// <summary>
        /// DispIds run from 0x60070001 to 0x60070005 across the methods, following the same
        /// numbering scheme as the data service call class.
        /// </summary>
        [DispId(0x60070001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableServerNotifications([In] bool Enable, [In] int TraceLevel);
        [DispId(0x60070002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070003)]
        public virtual extern void Close();
        /// <summary>
        /// The return value is marshalled as an interface pointer, so the caller receives a
        /// runtime-callable wrapper typed as AZDataServiceCall.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070004)]
        public virtual extern AZDataServiceCall NewDataServiceCall();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070005)]
        public virtual extern AZBusinessServiceCall NewBusinessServiceCall();
        /// <summary>
        /// These events are declared extern with no DispIds. Subscriptions go through the event
        /// source interface named by ComSourceInterfaces on the class.
        /// </summary>
        public virtual extern event IAZWorkspaceEvents_OnChangeStatusEventHandler OnChangeStatus;
        public virtual extern event IAZWorkspaceEvents_OnCompleteDataServiceCallEventHandler OnCompleteDataServiceCall;
        public virtual extern event IAZWorkspaceEvents_OnStatusMessageEventHandler OnStatusMessage;
        public virtual extern event IAZWorkspaceEvents_OnWarningMessageEventHandler OnWarningMessage;
        public virtual extern event IAZWorkspaceEvents_OnErrorMessageEventHandler OnErrorMessage;
        public virtual extern event IAZWorkspaceEvents_OnTraceMessageEventHandler OnTraceMessage;
        public virtual extern event IAZWorkspaceEvents_OnDSUpdateEventEventHandler OnDSUpdateEvent;
        public virtual extern event IAZWorkspaceEvents_OnKBDialogRequestEventHandler OnKBDialogRequest;
    }
}
