/*
 * Binds a managed class to a COM globals class by CLSID. Its thirty-four extern methods, with
 * DispIds 0x60050001 through 0x60050022, all run in the COM object. Twenty-one of them take an
 * AZWorkspace interface, so callers pass in a workspace such as an AZWorkspaceClass instance.
 * Others convert values to and from text, and FormatForXML and UnformatFromXML use the AZXMLType
 * enum to name the value type. Several members show dialogs and take a 64-bit ParentHWnd that
 * defaults to 0.
 */
namespace VelleVex
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names Version as the member that late-bound callers reach when no member name
    /// is given. ClassInterface None leaves the IGlobals and Globals interfaces as the route for
    /// member calls.
    /// </summary>
    [ComImport, DefaultMember("Version"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("38000203-66B0-497D-8F84-D7113FBDFDA6")]
    public class GlobalsClass : IGlobals, Globals
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        public virtual extern string FormatReal([In] double dVal, [In] bool bLocalize = true, [In] int iPrecision = 16);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        public virtual extern double UnformatReal([MarshalAs(UnmanagedType.BStr), In] string RealString, [In] bool bLocalize = true);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)]
        public virtual extern void ShowStandardAboutDialog([In] long ParentHWnd = 0L);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050004)]
        public virtual extern bool ShowLogonDialog([In, MarshalAs(UnmanagedType.Interface)] AZWorkspace Workspace, [In] long ParentHWnd = 0L);
        [DispId(0x60050005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowErrorDialog([MarshalAs(UnmanagedType.BStr), In] string Description, [In, MarshalAs(UnmanagedType.Struct), Optional] object Headline, [MarshalAs(UnmanagedType.Struct), Optional, In] object Title, [In] long ParentHWnd = 0L);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050006)]
        public virtual extern string VersionSpecificProgID([MarshalAs(UnmanagedType.BStr), In] string ProgID);
        [DispId(0x60050007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteXMLFile([MarshalAs(UnmanagedType.BStr), In] string XML, [In, MarshalAs(UnmanagedType.BStr)] string File);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050008)]
        public virtual extern void ManageProjects([In, MarshalAs(UnmanagedType.IDispatch)] object pWorkspace, [In] long ParentHWnd = 0L);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ProjectMoniker([In, MarshalAs(UnmanagedType.BStr)] string sMoniker);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)]
        public virtual extern string URLWithoutServer([MarshalAs(UnmanagedType.BStr), In] string WorkspaceURL);
        [DispId(0x6005000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloneWorkspaceSession([MarshalAs(UnmanagedType.Interface), In] AZWorkspace ToWS, [MarshalAs(UnmanagedType.Interface), In] AZWorkspace FromWS);
        [DispId(0x6005000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool WorkspacesAreCompatible([MarshalAs(UnmanagedType.Interface), In] AZWorkspace WorkspaceA, [In, MarshalAs(UnmanagedType.Interface)] AZWorkspace WorkspaceB);
        /// <summary>
        /// Parameter names such as __MIDL__IGlobals0000 are the names C# callers must use for named
        /// arguments. vObjectClass is Optional and may be left out.
        /// </summary>
        [DispId(0x6005000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OpenObjectApplication([MarshalAs(UnmanagedType.Interface), In] AZWorkspace __MIDL__IGlobals0000, [In] int iOID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vObjectClass);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6005000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object LaunchDrawingEditor([MarshalAs(UnmanagedType.Interface), In] AZWorkspace __MIDL__IGlobals0001);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6005000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object OpenDrawing([MarshalAs(UnmanagedType.Interface), In] AZWorkspace __MIDL__IGlobals0002, [In] int iDrawingOID, [Optional, MarshalAs(UnmanagedType.Struct), In] object vStatus);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050010)]
        public virtual extern object LaunchDatasheetEditor([MarshalAs(UnmanagedType.Interface), In] AZWorkspace __MIDL__IGlobals0003);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60050011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object OpenDatasheet([MarshalAs(UnmanagedType.Interface), In] AZWorkspace __MIDL__IGlobals0004, [In] int iDatasheetOID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vStatus);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050012)]
        public virtual extern object LaunchBridgeApplication([MarshalAs(UnmanagedType.Interface), In] AZWorkspace __MIDL__IGlobals0005);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60050013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object OpenBridge([MarshalAs(UnmanagedType.Interface), In] AZWorkspace __MIDL__IGlobals0006, [In] int iBridgeOID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vStatus);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050014)]
        public virtual extern string GetWorkspaceMoniker([MarshalAs(UnmanagedType.Interface), In] AZWorkspace pWSpace);
        [DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectWorkspaceUsingMoniker([MarshalAs(UnmanagedType.Interface), In] AZWorkspace pWSpace, [In, MarshalAs(UnmanagedType.BStr)] string strMoniker);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60050016), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string FormatForXML([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050017)]
        public virtual extern object UnformatFromXML([In, MarshalAs(UnmanagedType.BStr)] string strXML, [In] AZXMLType eType);
        [DispId(0x60050018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowSplashScreen([MarshalAs(UnmanagedType.Struct), In] object moduleName, [Optional, MarshalAs(UnmanagedType.Struct), In] object modulePath);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050019)]
        public virtual extern string FormatTitleString([MarshalAs(UnmanagedType.Struct), In] object AppName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Context);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6005001a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object CompareDatasheets([MarshalAs(UnmanagedType.Interface), In] AZWorkspace pWorkspace, [In] int iDatasheetOID1, [In, MarshalAs(UnmanagedType.Struct)] object vStatus1, [In] int iDatasheetOID2, [MarshalAs(UnmanagedType.Struct), In] object vStatus2);
        [DispId(0x6005001b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CompareDrawings([MarshalAs(UnmanagedType.Interface), In] AZWorkspace pWorkspace, [In] int iDrawingOID1, [In, MarshalAs(UnmanagedType.Struct)] object vStatus1, [In] int iDrawingOID2, [In, MarshalAs(UnmanagedType.Struct)] object vStatus2);
        [DispId(0x6005001c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenDatasheetByType([In, MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [MarshalAs(UnmanagedType.Struct), In] object vType);
        [DispId(0x6005001d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool StartDataSheetEditor([In, MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In] int oid, [In] int iStatus, [In] int action);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005001e)]
        public virtual extern void CmpDatasheetsUsingExcelDsAddin([MarshalAs(UnmanagedType.Interface), In] AZWorkspace pWorkspace, [In] int docOid1, [In] int status1, [In] int docOid2, [In] int status2);
        [DispId(0x6005001f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenDatasheets([MarshalAs(UnmanagedType.Interface), In] AZWorkspace pWorkspace, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4), In] Array oids, [In] int iStatus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050020)]
        public virtual extern void PrintDatasheets([MarshalAs(UnmanagedType.Interface), In] AZWorkspace pWorkspace, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4), In] Array oids, [In] int iStatus);
        [DispId(0x60050021), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveDatasheets([MarshalAs(UnmanagedType.Interface), In] AZWorkspace pWorkspace, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4), In] Array oids, [In] int iStatus, [MarshalAs(UnmanagedType.BStr), In] string pathToSaveTo);
        [DispId(0x60050022), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveDatasheet([In, MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In] int oid, [In] int iStatus, [MarshalAs(UnmanagedType.BStr), In] string pathToSaveTo, [MarshalAs(UnmanagedType.BStr)] out string savedToFileName);
    }
}
