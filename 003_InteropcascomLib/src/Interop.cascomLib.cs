/*
 * Declares the managed view of a COM automation library. ISSCAS and ISSCASAutomation are dual
 * interfaces reached by fixed dispatch ids, and CSSCoCASClass is the creatable coclass whose
 * extern members run inside the COM object. ISSAutomation is an IUnknown-based interface for
 * walking a tree of objects, reading their properties and sending them requests. The two enums
 * give typed values to ISSAutomation: AUTO_OBJECTTYPE selects children by kind and AUTO_REQID
 * names the request passed to HandleAutoRequest. Events from the coclass arrive through Record on
 * _ISSCASEvents, which it declares as its event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.cascomLib {

	/// <summary>
	/// The GUID is the interface identity COM is queried for, and FDual exposes the members both
	/// through the vtable in declaration order and through IDispatch by DispId, so reordering
	/// members or changing ids breaks calls into the existing object.
	/// </summary>
	[Guid("F38A9AB5-8447-4124-890B-3144F455228E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISSCAS {
		/// <summary>
		/// The argument is marshalled as an IDispatch pointer, so the object passed must expose
		/// dispatch.
		/// </summary>
		[DispId(1)]
		void AttachAppObject([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
		
		[DispId(2)]
		void OnUnload();
		
		/// <summary>
		/// eventObjType is declared as a plain int rather than AUTO_OBJECTTYPE, so no enum type
		/// applies when it is passed.
		/// </summary>
		[DispId(3)]
		void FireRecorderEvent([In] int eventId, [In, MarshalAs(UnmanagedType.Interface)] ISSAutomation pEventObj, [In] int eventObjType, [In, MarshalAs(UnmanagedType.Interface)] ISSPropertySet pArgs);
		
	}
	
	/// <summary>
	/// ComImport with ClassInterfaceType.None means no class interface is generated and instances
	/// are created by COM from this CLSID, with calls routed through the listed interfaces;
	/// ComSourceInterfaces makes _ISSCASEvents the source for the Record event.
	/// </summary>
	[Guid("8D17B5E8-AA6A-444C-B44C-CEA7D38B20B3"), ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces(typeof(_ISSCASEvents))]
	[ComImport]
	public class CSSCoCASClass : ISSCAS, CSSCoCAS, _ISSCASEvents_Event, ISSCASAutomation {
		//
		// From interface ISSCAS
		//
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void AttachAppObject([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);
		
		/// <summary>
		/// InternalCall with extern means the runtime supplies the body, forwarding the call to the
		/// underlying COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void OnUnload();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void FireRecorderEvent([In] int eventId, [In, MarshalAs(UnmanagedType.Interface)] ISSAutomation pEventObj, [In] int eventObjType, [In, MarshalAs(UnmanagedType.Interface)] ISSPropertySet pArgs);
		
		//
		// From interface ISSCASAutomation
		//
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetSubmitTimeout([In] int timeOut, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		/// <summary>
		/// Like the other ISSCASAutomation members, this returns an int status and hands text back
		/// through errMsg as a BSTR, which arrives as a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int StartLogging([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] bool bAppend, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int StopLogging([Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetLastError([Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int StartRecording([Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int StopRecording([Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetObjectFromId([In, MarshalAs(UnmanagedType.BStr)] string htmlId, [Out, MarshalAs(UnmanagedType.BStr)] out string casODS, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetRootObject([Out, MarshalAs(UnmanagedType.BStr)] out string casODS, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetObjectContents([In] int nMode, [In, MarshalAs(UnmanagedType.BStr)] string casODS, [Out, MarshalAs(UnmanagedType.BStr)] out string casContentXML, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetObjectDefinitions([In, MarshalAs(UnmanagedType.BStr)] string ver, [Out, MarshalAs(UnmanagedType.BStr)] out string casDefnXML, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		/// <summary>
		/// Args and retVal are marshalled as VARIANTs (UnmanagedType.Struct on object), so any
		/// value a VARIANT can carry may pass in or come back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Submit([In, MarshalAs(UnmanagedType.BStr)] string casODS, [In, MarshalAs(UnmanagedType.BStr)] string methodName, [In, MarshalAs(UnmanagedType.Struct)] object Args, [Out, MarshalAs(UnmanagedType.Struct)] out object retVal, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		//
		// From interface _ISSCASEvents_Event
		//
		
		public virtual extern event _ISSCASEvents_RecordEventHandler Record;
	}
	
	/// <summary>
	/// Members cross to COM as their 32-bit integer, so the numbers, not the names, must stay as
	/// listed; OBJTYPE_NUMTYPES, 14, equals the number of members before it.
	/// </summary>
	public enum AUTO_OBJECTTYPE {
		OBJTYPE_NULL = 0,
		OBJTYPE_APPLICATION = 1,
		OBJTYPE_MENU = 2,
		OBJTYPE_TOOLBAR = 3,
		OBJTYPE_NAVCONTROL = 4,
		OBJTYPE_VIEW = 5,
		OBJTYPE_APPLET = 6,
		OBJTYPE_CONTROL = 7,
		OBJTYPE_LISTCONTROL = 8,
		OBJTYPE_TREECONTROL = 9,
		OBJTYPE_CHARTCONTROL = 10,
		OBJTYPE_SUBCONTROL = 11,
		OBJTYPE_THREADBAR = 12,
		OBJTYPE_EXTOBJECT = 13,
		OBJTYPE_NUMTYPES = 14
	}
	
	/// <summary>
	/// InterfaceIsIUnknown makes this a vtable-only interface with no DispIds, so calls bind purely
	/// by method position and the declaration order must match the COM layout exactly.
	/// </summary>
	[Guid("A9D6C683-93E1-4E68-974E-B1B7DBE5455D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ISSAutomation {
		[return: MarshalAs(UnmanagedType.Interface)]
		ISSAutomation GetParent();
		/// <summary>
		/// ComAliasName keeps the type library alias for eType, while the value itself is passed as
		/// its integer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ISSAutomation GetChild([In, ComAliasName("Interop.cascomLib.AUTO_OBJECTTYPE")] AUTO_OBJECTTYPE eType, [In, MarshalAs(UnmanagedType.BStr)] string name);
		/// <summary>
		/// The result comes back as a VARIANT, so callers receive a plain object and must check its
		/// runtime type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetChildNames([In, ComAliasName("Interop.cascomLib.AUTO_OBJECTTYPE")] AUTO_OBJECTTYPE type);
		/// <summary>
		/// pAuxParams is passed by reference as a VARIANT and auxArrSize is a 16-bit count.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] ref object pAuxParams, [In] short auxArrSize);
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAllProperties();
		/// <summary>
		/// eReqId chooses the request and vParam carries its argument as a VARIANT, so one method
		/// serves every request kind in AUTO_REQID.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object HandleAutoRequest([In, ComAliasName("Interop.cascomLib.AUTO_REQID")] AUTO_REQID eReqId, [In, MarshalAs(UnmanagedType.Struct)] object vParam);
		/// <summary>
		/// The code is a 16-bit short, read together with GetLastErrorText for the message.
		/// </summary>
		short GetLastErrorCode();
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLastErrorText();
		
		
	}
	
	/// <summary>
	/// Values run without gaps from 0 to 122 and cross to COM as their integer, so renaming a
	/// member changes nothing on the wire, but inserting or renumbering one shifts what the COM
	/// side receives.
	/// </summary>
	public enum AUTO_REQID {
		REQID_NULL = 0,
		REQID_PROCESSACCELERATOR = 1,
		REQID_TOOLBAR = 2,
		REQID_NAVCONTROL_GOTOSCREEN = 3,
		REQID_NAVCONTROL_GOTODETAILVIEW = 4,
		REQID_NAVCONTROL_GOTOVIEW = 5,
		REQID_SETFOCUS = 6,
		REQID_BUTTONCLICK = 7,
		REQID_OPENMENU = 8,
		REQID_CLOSEMENU = 9,
		REQID_SELECTMENUITEM = 10,
		REQID_GOTOITEM = 11,
		REQID_CHARTDRILLDOWN = 12,
		REQID_EXECUTETHREADBARLINK = 13,
		REQID_CLEARFOCUS = 14,
		REQID_SETVALUE = 15,
		REQID_SHOWPOPUPAPPLET = 16,
		REQID_SHOWPOPUP = 17,
		REQID_CANCELPOPUP = 18,
		REQID_CLOSEPOPUP = 19,
		REQID_SELECTLOVITEM = 20,
		REQID_SHOWLOVS = 21,
		REQID_SELECTRBITEM = 22,
		REQID_SETROWFOCUS = 23,
		REQID_SELECTROW = 24,
		REQID_SORTCOLUMN = 25,
		REQID_SETCELLFOCUS = 26,
		SETCELREQID_LVALUE = 27,
		REQID_CLICKHIERARCHYNODE = 28,
		REQID_SCROLLUP = 29,
		REQID_SCROLLDOWN = 30,
		REQID_SCROLLLEFT = 31,
		REQID_SCROLLRIGHT = 32,
		REQID_DRILLDOWNCOL = 33,
		REQID_NEXTROWSET = 34,
		REQID_PREVROWSET = 35,
		REQID_NEXTROW = 36,
		REQID_PREVROW = 37,
		REQID_EXPANDITEM = 38,
		REQID_COLLAPSEITEM = 39,
		REQID_SELECTITEM = 40,
		REQID_GOTONEXTPAGE = 41,
		REQID_GOTOPREVPAGE = 42,
		REQID_SELECTCALCKEY = 43,
		REQID_SETCURRENCYCODE = 44,
		REQID_SETEXCHANGEDATE = 45,
		REQID_SETAMOUNT = 46,
		REQID_SHOWCODEPOPUP = 47,
		REQID_SHOWDATEPOPUP = 48,
		REQID_SHOWCALCULATORPOPUP = 49,
		REQID_CLOSECURRENCYPOPUP = 50,
		REQID_SCROLLMONTHNEXT = 51,
		REQID_SCROLLMONTHPREV = 52,
		REQID_SELECTDAY = 53,
		REQID_SELECTMONTH = 54,
		REQID_SELECTYEAR = 55,
		REQID_SETTIME = 56,
		REQID_SELECTTIMEZONE = 57,
		REQID_CLOSECALPOPUP = 58,
		REQID_CANCELCALPOPUP = 59,
		REQID_TASKCLOSE = 60,
		REQID_TASKDONE = 61,
		REQID_TASKNEXT = 62,
		REQID_TASKSTART = 63,
		REQID_TASKSTEP = 64,
		REQID_TASKSTEPVIEW = 65,
		REQID_TASKSUBSTEPTOGGLE = 66,
		REQID_CTB_RETRIEVEBUTTONTOOLTIP = 67,
		REQID_CTB_SETWORKEDIT = 68,
		REQID_CTB_SELECTWORKITEM = 69,
		REQID_FLO_ADD_CONNECTOR = 70,
		REQID_FLO_SELECTION_CHANGED = 71,
		REQID_FLO_ADD_SHAPE = 72,
		REQID_FLO_DELETE_OBJECT = 73,
		REQID_FLO_DOUBLE_CLICK = 74,
		REQID_FLO_GRID_TOGGLE = 75,
		REQID_FLO_MOVE_OBJECT = 76,
		REQID_FLO_SELECT_OBJECT = 77,
		REQID_FLO_CONNECT_SHAPE = 78,
		REQID_FLO_PRINT = 79,
		REQID_FLO_SNAPTOGRID = 80,
		REQID_FLO_ZOOM = 81,
		REQID_FLO_HOTSPOTS = 82,
		REQID_FLO_AUTOSIZE = 83,
		REQID_FLO_SIZEDEFAULT = 84,
		REQID_FLO_MOVERIGHT1 = 85,
		REQID_FLO_MOVELEFT1 = 86,
		REQID_FLO_MOVEUP1 = 87,
		REQID_FLO_MOVEDOWN1 = 88,
		REQID_FLO_MOVERIGHT = 89,
		REQID_FLO_MOVELEFT = 90,
		REQID_FLO_MOVEUP = 91,
		REQID_FLO_MOVEDOWN = 92,
		REQID_FLO_EXPANDRIGHT1 = 93,
		REQID_FLO_EXPANDLEFT1 = 94,
		REQID_FLO_EXPANDUP1 = 95,
		REQID_FLO_EXPANDDOWN1 = 96,
		REQID_FLO_EXPANDRIGHT = 97,
		REQID_FLO_EXPANDLEFT = 98,
		REQID_FLO_EXPANDUP = 99,
		REQID_FLO_EXPANDDOWN = 100,
		REQID_FLO_UNDO = 101,
		REQID_FLO_REDO = 102,
		REQID_FLO_RESIZE = 103,
		REQID_FLO_ALIGNLEFTS = 104,
		REQID_FLO_ALIGNRIGHTS = 105,
		REQID_FLO_ALIGNCENTERS = 106,
		REQID_FLO_ALIGNTOPS = 107,
		REQID_FLO_ALIGNMIDDLES = 108,
		REQID_FLO_ALIGNBOTTOMS = 109,
		REQID_FLO_SAMESIZEWIDTH = 110,
		REQID_FLO_SAMESIZEHEIGHT = 111,
		REQID_FLO_SAMESIZEBOTH = 112,
		REQID_FLO_ADD_INFLUENCE = 113,
		REQID_FLO_ADD_REPORT_TO = 114,
		REQID_FUN_PRINT = 115,
		REQID_RUL_CLICK_BUTTON = 116,
		REQID_RUL_SELECT_ITEM = 117,
		REQID_RUL_SET_EXPRESSION = 118,
		REQID_RUL_CLEAR_EXPRESSION = 119,
		REQID_RUL_IS_BUTTON_ENABLED = 120,
		REQID_RUL_ITEM_COUNT = 121,
		/// <summary>
		/// The last value is 122; a new request would need the number the COM side expects, not
		/// simply the next free one.
		/// </summary>
		REQID_RUL_ENUMERATE_ITEM = 122
	}
	
	/// <summary>
	/// Dual like ISSCAS, with DispIds 1 to 11 in declaration order; CSSCoCASClass implements the
	/// same members, so both views must stay in the same order.
	/// </summary>
	[Guid("245D9917-E406-451B-8FB8-E5A6F1063C42"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISSCASAutomation {
		
		
		/// <summary>
		/// timeOut is a plain int; its unit is not fixed by this declaration.
		/// </summary>
		[DispId(1)]
		int SetSubmitTimeout([In] int timeOut, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[DispId(2)]
		int StartLogging([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] bool bAppend, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[DispId(3)]
		int StopLogging([Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[DispId(4)]
		int GetLastError([Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[DispId(5)]
		int StartRecording([Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[DispId(6)]
		int StopRecording([Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		/// <summary>
		/// htmlId is looked up and the match comes back as a casODS string, the form
		/// GetObjectContents and Submit take as input.
		/// </summary>
		[DispId(7)]
		int GetObjectFromId([In, MarshalAs(UnmanagedType.BStr)] string htmlId, [Out, MarshalAs(UnmanagedType.BStr)] out string casODS, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[DispId(8)]
		int GetRootObject([Out, MarshalAs(UnmanagedType.BStr)] out string casODS, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		/// <summary>
		/// nMode is a plain int passed through unchanged, and the contents come back as text in
		/// casContentXML.
		/// </summary>
		[DispId(9)]
		int GetObjectContents([In] int nMode, [In, MarshalAs(UnmanagedType.BStr)] string casODS, [Out, MarshalAs(UnmanagedType.BStr)] out string casContentXML, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		[DispId(10)]
		int GetObjectDefinitions([In, MarshalAs(UnmanagedType.BStr)] string ver, [Out, MarshalAs(UnmanagedType.BStr)] out string casDefnXML, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
		/// <summary>
		/// Submit names a target by casODS and a method by methodName, passes Args as a VARIANT and
		/// returns the call's result in retVal, with the int status and errMsg reporting failure.
		/// </summary>
		[DispId(11)]
		int Submit([In, MarshalAs(UnmanagedType.BStr)] string casODS, [In, MarshalAs(UnmanagedType.BStr)] string methodName, [In, MarshalAs(UnmanagedType.Struct)] object Args, [Out, MarshalAs(UnmanagedType.Struct)] out object retVal, [Out, MarshalAs(UnmanagedType.BStr)] out string errMsg);
		
	}
}
