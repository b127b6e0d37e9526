/*
 * Declares managed views of native COM interfaces and coclasses so .NET code can call them: a dual
 * interface of global helpers, a key interface with its creatable class, and two enumerable
 * collection interfaces with a collection class. No method has a managed body; the runtime
 * forwards each call through a COM wrapper. Strings cross as BSTRs, object parameters as VARIANTs
 * and integer arrays as SAFEARRAYs of VT_I4. Early-bound calls on the dual interfaces use vtable
 * slots in the order declared, so member order must match the native type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;

namespace VelleVex
{
	/// <summary>
	/// Being dual, this interface is called through vtable slots taken from declaration order as
	/// well as through IDispatch, so inserting, removing or reordering members shifts every later
	/// slot.
	/// </summary>
	[Guid("38000103-66B0-497D-8F84-D7113FBDFDA6")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Version")]
	[ComImport]
	public interface IGlobals
	{
		/// <summary>
		/// When a caller omits the last two arguments, the C# compiler inserts true and 16 at the
		/// call site from the metadata defaults; the native side always receives explicit values.
		/// </summary>
		[DispId(1610744065)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FormatReal([In] double dVal, [In] bool bLocalize = true, [In] int iPrecision = 16);

		/// <summary>
		/// Takes the text as a BSTR and returns the double directly; bLocalize defaults to true, as
		/// in FormatReal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744066)]
		double UnformatReal([In][MarshalAs(UnmanagedType.BStr)] string RealString, [In] bool bLocalize = true);

		/// <summary>
		/// ParentHWnd is a 64-bit long, so a window handle is widened to 64 bits before it is
		/// passed, and 0 is sent when the caller gives none.
		/// </summary>
		[DispId(1610744067)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowStandardAboutDialog([In] long ParentHWnd = 0L);

		/// <summary>
		/// The workspace crosses as a COM interface pointer, and the native boolean result is
		/// converted to a managed bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744068)]
		bool ShowLogonDialog([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace Workspace, [In] long ParentHWnd = 0L);

		/// <summary>
		/// Headline and Title are optional VARIANTs with no default value; when omitted, the
		/// compiler passes Type.Missing, which marshals as an absent optional argument.
		/// </summary>
		[DispId(1610744069)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowErrorDialog([In][MarshalAs(UnmanagedType.BStr)] string Description, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Headline, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Title, [In] long ParentHWnd = 0L);

		[DispId(1610744070)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string VersionSpecificProgID([In][MarshalAs(UnmanagedType.BStr)] string ProgID);

		/// <summary>
		/// Returns nothing, so a failing HRESULT is the only failure signal and reaches the caller
		/// as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744071)]
		void WriteXMLFile([In][MarshalAs(UnmanagedType.BStr)] string XML, [In][MarshalAs(UnmanagedType.BStr)] string File);

		/// <summary>
		/// The workspace is typed as object but marshaled as IDispatch, so any argument passed must
		/// expose IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744072)]
		void ManageProjects([In][MarshalAs(UnmanagedType.IDispatch)] object pWorkspace, [In] long ParentHWnd = 0L);

		/// <summary>
		/// The IUnknown result is wrapped as a plain object; casting it to an interface performs a
		/// QueryInterface on the native object.
		/// </summary>
		[DispId(1610744073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object ProjectMoniker([In][MarshalAs(UnmanagedType.BStr)] string sMoniker);

		[DispId(1610744074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string URLWithoutServer([In][MarshalAs(UnmanagedType.BStr)] string WorkspaceURL);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744075)]
		void CloneWorkspaceSession([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace ToWS, [In][MarshalAs(UnmanagedType.Interface)] AZWorkspace FromWS);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744076)]
		bool WorkspacesAreCompatible([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace WorkspaceA, [In][MarshalAs(UnmanagedType.Interface)] AZWorkspace WorkspaceB);

		/// <summary>
		/// The object id crosses as a 32-bit int; vObjectClass is an optional VARIANT and is sent
		/// as Type.Missing when left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744077)]
		bool OpenObjectApplication([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace __MIDL__IGlobals0000, [In] int iOID, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vObjectClass);

		/// <summary>
		/// The result is an IDispatch object, so its members are reached by late binding, for
		/// example through dynamic.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744078)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object LaunchDrawingEditor([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace __MIDL__IGlobals0001);

		/// <summary>
		/// Same argument shape as OpenDatasheet and OpenBridge: a workspace, a 32-bit id and an
		/// optional VARIANT status, with an IDispatch result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744079)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object OpenDrawing([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace __MIDL__IGlobals0002, [In] int iDrawingOID, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1610744080)]
		object LaunchDatasheetEditor([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace __MIDL__IGlobals0003);

		[DispId(1610744081)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object OpenDatasheet([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace __MIDL__IGlobals0004, [In] int iDatasheetOID, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744082)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object LaunchBridgeApplication([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace __MIDL__IGlobals0005);

		[DispId(1610744083)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object OpenBridge([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace __MIDL__IGlobals0006, [In] int iBridgeOID, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744084)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetWorkspaceMoniker([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWSpace);

		/// <summary>
		/// Takes the moniker as a BSTR, the same form that GetWorkspaceMoniker returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744085)]
		void ConnectWorkspaceUsingMoniker([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWSpace, [In][MarshalAs(UnmanagedType.BStr)] string strMoniker);

		/// <summary>
		/// Because Value is marshaled as a VARIANT, its variant type comes from the managed type of
		/// the object: an int becomes VT_I4 and a string becomes VT_BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744086)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FormatForXML([In][MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// The VARIANT result is converted back to a managed object whose runtime type depends on
		/// the variant type the native side sets.
		/// </summary>
		[DispId(1610744087)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object UnformatFromXML([In][MarshalAs(UnmanagedType.BStr)] string strXML, [In] AZXMLType eType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744088)]
		void ShowSplashScreen([In][MarshalAs(UnmanagedType.Struct)] object moduleName, [Optional][In][MarshalAs(UnmanagedType.Struct)] object modulePath);

		[DispId(1610744089)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FormatTitleString([In][MarshalAs(UnmanagedType.Struct)] object AppName, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Context);

		/// <summary>
		/// Takes two (oid, status) pairs with VARIANT statuses and returns an IDispatch object;
		/// CompareDrawings takes the same pairs but returns nothing.
		/// </summary>
		[DispId(1610744090)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CompareDatasheets([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In] int iDatasheetOID1, [In][MarshalAs(UnmanagedType.Struct)] object vStatus1, [In] int iDatasheetOID2, [In][MarshalAs(UnmanagedType.Struct)] object vStatus2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744091)]
		void CompareDrawings([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In] int iDrawingOID1, [In][MarshalAs(UnmanagedType.Struct)] object vStatus1, [In] int iDrawingOID2, [In][MarshalAs(UnmanagedType.Struct)] object vStatus2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744092)]
		void OpenDatasheetByType([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In][MarshalAs(UnmanagedType.Struct)] object vType);

		/// <summary>
		/// Unlike the other datasheet calls, the status and action arguments here are plain 32-bit
		/// ints rather than VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744093)]
		bool StartDataSheetEditor([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In] int oid, [In] int iStatus, [In] int action);

		[DispId(1610744094)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CmpDatasheetsUsingExcelDsAddin([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In] int docOid1, [In] int status1, [In] int docOid2, [In] int status2);

		/// <summary>
		/// oids must be an array the marshaler can pass as a SAFEARRAY of VT_I4, such as int[]; an
		/// array with a different element type is rejected by the marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744095)]
		void OpenDatasheets([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] Array oids, [In] int iStatus);

		/// <summary>
		/// Uses the same VT_I4 array rule as OpenDatasheets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744096)]
		void PrintDatasheets(
			[In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace,
			[In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] Array oids,
			[In] int iStatus);

		[DispId(1610744097)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveDatasheets([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] Array oids, [In] int iStatus, [In][MarshalAs(UnmanagedType.BStr)] string pathToSaveTo);

		/// <summary>
		/// savedToFileName is an out BSTR that is converted to a managed string after the call
		/// returns, so the caller can read it only after a successful return.
		/// </summary>
		[DispId(1610744098)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveDatasheet([In][MarshalAs(UnmanagedType.Interface)] AZWorkspace pWorkspace, [In] int oid, [In] int iStatus, [In][MarshalAs(UnmanagedType.BStr)] string pathToSaveTo, [MarshalAs(UnmanagedType.BStr)][Out] out string savedToFileName);
	}

	/// <summary>
	/// get_Long and set_Long share one DispId because together they form a single indexed property,
	/// read through propget and written through propput.
	/// </summary>
	[Guid("38000101-66B0-497D-8F84-D7113FBDFDA6")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IKey
	{
		/// <summary>
		/// SpecialName marks this method as a property accessor; success is an optional VARIANT
		/// passed by reference, so native code can write a value back into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743809)]
		int get_Long([In][MarshalAs(UnmanagedType.BStr)] string name, [Optional][MarshalAs(UnmanagedType.Struct)][In][Out] ref object success);

		/// <summary>
		/// The value to store comes last, after the index arguments, which is the order a COM
		/// property put expects.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		void set_Long([In][MarshalAs(UnmanagedType.BStr)] string name, [Optional][MarshalAs(UnmanagedType.Struct)][In][Out] ref object success, [In] int pVal);

		/// <summary>
		/// The sub key comes back as an interface pointer wrapped in a runtime callable wrapper.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Key get_SubKey([In][MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// Create, Delete, Sync and Freeze take no arguments and return nothing; a failing HRESULT
		/// from any of them is thrown as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744068)]
		void Create();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744069)]
		void Delete();

		[DispId(1610744070)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Sync();

		[DispId(1610744071)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Freeze();
	}

	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("38000102-66B0-497D-8F84-D7113FBDFDA6")]
	[ComImport]
	public interface IKeyCollection : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM DISPID_NEWENUM; the custom marshaler wraps the native
		/// IEnumVARIANT as an IEnumerator, so foreach works over the collection, and new hides the
		/// inherited IEnumerable.GetEnumerator.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	[Guid("38000105-66B0-497D-8F84-D7113FBDFDA6")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IKeyValueCollection : IEnumerable
	{
		/// <summary>
		/// Enumerates the same way as IKeyCollection: through DISPID_NEWENUM and the EnumVARIANT
		/// marshaler.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Because the class is ComImport and marked FCanCreate, new KeyClass() creates the native
	/// object through COM activation by its GUID, and each extern member forwards to that object.
	/// </summary>
	[Guid("38000201-66B0-497D-8F84-D7113FBDFDA6")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class KeyClass : IKey, Key
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743809)]
		public virtual extern int get_Long([In] [MarshalAs(UnmanagedType.BStr)] string name, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object success);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743809)]
		public virtual extern void set_Long([In] [MarshalAs(UnmanagedType.BStr)] string name, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] [Out] ref object success, [In] int pVal);

		[DispId(1610743811)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Key get_SubKey([In] [MarshalAs(UnmanagedType.BStr)] string name);

		[DispId(1610744068)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Create();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744069)]
		public virtual extern void Delete();

		[DispId(1610744070)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Sync();

		[DispId(1610744071)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Freeze();
	}

	/// <summary>
	/// Lists IEnumerable explicitly next to the collection interfaces, so foreach over an instance
	/// binds to the marshaled GetEnumerator below.
	/// </summary>
	[Guid("38000202-66B0-497D-8F84-D7113FBDFDA6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class KeyCollectionClass : IKeyCollection, KeyCollection, IEnumerable
	{
		/// <summary>
		/// Returns the native enumerator through the same IEnumVARIANT-to-IEnumerator marshaler as
		/// IKeyCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
}
