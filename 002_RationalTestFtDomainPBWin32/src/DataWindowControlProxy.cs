/*
 * Exposes a DataWindow control to the test framework. It lists the control's objects as child
 * proxies and picks the object under a point while recording. It turns a recorded single-click
 * mouse event into a "click" method specification, maps subitems back to screen points at
 * playback, and supplies table test data. Most decisions rest on native describe queries made
 * through PBUtils and DataWindowControl. A static flag records whether PBN_Initialize has run, and
 * two install options read in the constructor choose between base-class children, per-object
 * children, or both.
 */
namespace Rational.Test.Ft.Domain.PBWin32
{
	using Rational.Test.Ft.Util;
	using Rational.Test.Ft.Vp;
	using Rational.Test.Ft.Vp.Impl;
	using System;
	using System.Collections;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows.Forms;
	using Rational.Test.Ft.Domain;
	using Rational.Test.Ft.Domain.Net;
	using Rational.Test.Ft.Domain.Win;
	using Rational.Test.Ft.Services;
	using Rational.Test.Ft.Script;
	using Rational.Test.Ft.Sys;
	using Rational.Test.Ft.Sys.Graphical;
	using Point = System.Drawing.Point;
	
	public class DataWindowControlProxy : SubitemProxy
	{
		/// <summary>
		/// Key of the whole-table test data type; GetTestDataTypes publishes it and GetTestData
		/// switches on it.
		/// </summary>
		private const string TESTDATA_ALL_DATA = "alldata";

		/// <summary>
		/// Key of the single current-row test data type, used the same way as the whole-table key.
		/// </summary>
		private const string TESTDATA_CURRENT_ROW = "currentrow";

		/// <summary>
		/// Replaced on every GetDataWindowObjectAtPoint call with the object built for that call.
		/// </summary>
		private DataWindowObject dwo;

		#region DLLIMPORTS

		/// <summary>
		/// Native entry points of the helper libraries. PBN_Initialize and PBN_ScrollAction are the
		/// ones this class calls directly; the rest are reached by name only.
		/// </summary>
		[ DllImport("rtxivsys.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern uint PBN_DataWindowSaveAs(IntPtr hWnd, int iSaveAsType, StringBuilder strFileName,
			bool bIncludeHeadings);	

		[ DllImport("rtxivsys.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern uint PBN_DataWindowDescribe(IntPtr hWnd, StringBuilder strin,
			StringBuilder strout, uint ulMaxLength);

		[ DllImport("rtxivsys.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern uint PBN_Initialize();

		[ DllImport("rtxivsys.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern uint PBN_IsDatawindowAtPoint(int x, int y);

		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern uint PBN_DataWindowGetObjectAtPointer(IntPtr hWnd, StringBuilder str, uint iMaxLength);

		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern uint PBN_DataWindowGetBandAtPointer(IntPtr hWnd, StringBuilder str, uint iMaxLength);

		[ DllImport("rtxivsys.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern IntPtr FNX_DataWindowGetChild(IntPtr hWnd,StringBuilder str);

		[ DllImport("rtxivsys.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern uint PBN_DataWindowGetCurrentColumn(IntPtr hWnd);
		[ DllImport("rtxivsys.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern ulong PBN_ScrollAction(IntPtr hWnd,int ScrollAction,int nScrollVal);

		[ DllImport("rtxpb.dll", CharSet=CharSet.Ansi,
		  CallingConvention=CallingConvention.StdCall)]
		public static extern uint InitializeWrapper(IntPtr hWnd);

		/// <summary>
		/// GDI and user32 imports for device contexts and window rectangles.
		/// </summary>
		[DllImport("Gdi32", EntryPoint="CreateDC")]
		private static extern IntPtr CreateDC(string driver, string device, string output, IntPtr initData);

		[DllImport("Gdi32", EntryPoint="DeleteDC")]
		private static extern void DeleteDC(IntPtr dc);

		[DllImport("Gdi32", EntryPoint="GetDeviceCaps")]
		private static extern int GetDeviceCaps(IntPtr hdc, int index);

		[DllImport("user32")]
		public static extern int GetWindowRect(IntPtr hwnd, ref Rectangle lpRect);

		#endregion

		/// <summary>
		/// Handle used by the describe, hit-test and test-data calls. It stays IntPtr.Zero for an
		/// invisible window, and ProcessMouseEvent reloads it from the test object before
		/// recording.
		/// </summary>
		IntPtr HWND = IntPtr.Zero;

		/// <summary>
		/// Static, so it is shared by every instance; once set it is never cleared, and later
		/// checks in any instance skip PBN_Initialize.
		/// </summary>
		private static bool bPBProxyInitialized = false;
		/// <summary>
		/// Set by ProcessPreDownMouseEvent and compared by ProcessPostUpMouseEvent only to write a
		/// trace message.
		/// </summary>
		private Point preDownPoint = new Point();
		private Point PostUpPoint = new Point();

		/// <summary>
		/// With the next flag this picks the child source. If the next flag is true, only
		/// per-object proxies are used. If it is false and this one is true, base children are
		/// added when not recording, along with per-object proxies. If both are false, only base
		/// children are used.
		/// </summary>
		private bool bUseHybridProxy = true;
		private bool bUseNewProxyOnly = false;
		private bool bInvisible = false;

		/// <summary>
		/// Filled by the constructor for visible windows; IsSupportedControl matches names against
		/// it exactly.
		/// </summary>
		private ArrayList lstSupportedEmbeddedControlClassNames = new ArrayList();

		private static FtDebug debug = new FtDebug("DWControlProxy");
		private CScrollBar vScrollBar = null;
		private CScrollBar hScrollBar = null;
		/// <summary>
		/// Localized descriptions shown next to the two test data keys in GetTestDataTypes.
		/// </summary>
		private readonly String TESTDATA_ALL_DATA_DESCRIPTION = Rational.Test.Ft.Util.Message.Fmt("pb.win32.datawindow.datavp_alldata");
		private readonly String TESTDATA_CURRENT_ROW_DESCRIPTION = Rational.Test.Ft.Util.Message.Fmt("pb.win32.datawindow.datavp_currentrow");

		/// <summary>
		/// An invisible window gets no native setup, leaves HWND at zero and keeps the default flag
		/// values; it is only marked so GetChildren can return null later.
		/// </summary>
		public DataWindowControlProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestControl)
			: base(domain, channel, theTestControl)
		{
			if(!Win32Layer.IsWindowVisible(theTestObject.HWND))
			{
				if(FtDebug.DEBUG) debug.Debug(String.Format("This is an invisible Window {0:X}", theTestObject.HWND.ToInt32()));
				bInvisible = true;
			}
			else
			{	
				PBUtils.InitializePBNative();
				this.HWND = theTestObject.HWND;
				lstSupportedEmbeddedControlClassNames.Add(".Checkbutton");
				lstSupportedEmbeddedControlClassNames.Add(".Radiobutton");
				// Defaults give hybrid mode (true) without new-proxy-only mode (false) when the
				// install options are absent.
				bUseHybridProxy = FtInstallOptions.GetBooleanOption("rational.test.ft.pb.datawindow.freeform.usehybridproxy", true);
				bUseNewProxyOnly = FtInstallOptions.GetBooleanOption("rational.test.ft.pb.datawindow.freeform.usenewproxyonly", false);
				if(FtDebug.DEBUG)
					debug.Debug("HybridProxyFlag = " + bUseHybridProxy+" ; NewProxyOnlyFlag = "+bUseNewProxyOnly);
				if(FtDebug.DEBUG) debug.Debug(String.Format("construct hwnd = {0:X} Obj = {1}", this.HWND.ToInt32(), theTestControl));
			}
		}

		/// <summary>
		/// Releases the test object only when it is an AccessibilityObject; any other kind is left
		/// alone.
		/// </summary>
		public override void Release()
		{
			if(FtDebug.DEBUG) debug.Debug("Release DWControlProxy " + theTestObject);
			AccessibilityObject accObj = theTestObject as AccessibilityObject;
			if(accObj != null)
			{
				accObj.Release();
			}
		}

		/// <summary>
		/// Builds the children from the flag combination described at the flag fields. Per-object
		/// children come from a tab-separated describe of "DataWindow.Objects". Each name's type is
		/// described and, for columns, its edit style, to choose the proxy class.
		/// </summary>
		public override Rational.Test.Ft.Domain.ProxyTestObject[] GetChildren()
		{
			if(FtDebug.DEBUG) debug.Debug("GetChildren");
			ArrayList array = new ArrayList();
			
			// In new-proxy-only mode no base children are gathered and control goes straight to
			// the per-object pass.
			if(!bUseNewProxyOnly)
			{
				if(bUseHybridProxy)
				{
					//In the case of hybrid proxy get the children of base class only if
					//we are not recording. If it is a newly embedded control in
					//the Datawindow, then we will map to those controls later..
					if(!TestContext.IsRecorderRunning())
					{
						if(FtDebug.DEBUG) debug.Debug("GetChildren CASE 1; Hybrid Proxy");
						Rational.Test.Ft.Domain.ProxyTestObject[] baseChildren = base.GetChildren();
						array.AddRange(baseChildren);
						debug.Debug("BaseChildren added to the children list");
					}
					else if(FtDebug.DEBUG) debug.Debug("GetChildren CASE 2; Record time..Hybrid Proxy mode");
				}
				else
				{
					if(FtDebug.DEBUG) debug.Debug("GetChildren CASE 3 ; Forced to use the old proxies only");
					// Old-proxy mode returns the base children directly, skipping the invisible
					// check and every describe call.
					return base.GetChildren();
				}
			}
			else if(FtDebug.DEBUG) debug.Debug("GetChildren CASE 4 ; Only new proxies");
			// Invisible windows return null, which GetMappableChildren passes on as null.
			if(bInvisible)
			{
				if(FtDebug.DEBUG) debug.Debug("Invisible window.. Don't try to find children");
				return null;
			}
			try
			{
				string retstr = PBUtils.Describe(HWND,"DataWindow.Objects");
				// A "!" or "?" result names no objects, so only the children found so far are
				// returned.
				if(retstr.Equals("!") || retstr.Equals("?"))
				{
					if(FtDebug.DEBUG) debug.Debug("We have a null list");
					return (Rational.Test.Ft.Domain.ProxyTestObject[])array.ToArray(typeof(Rational.Test.Ft.Domain.ProxyTestObject));
				}
				// For example, "col_a\tt_1" yields the names "col_a" and "t_1", each described on
				// its own.
				string[] objectNames = retstr.Split(new char[] { '\t' });
				for(int i =0 ;i < objectNames.Length; i++)
				{
					// The type comes from describing "<name>.Type", for example "col_a.Type".
					string type = PBUtils.Describe(HWND,objectNames[i] +".Type");
					ProxyTestObject to = null;
					// Each object gets its own DataWindowObject and DataWindowItem, refreshed from
					// the window before the proxy is built.
					DataWindowObject dwobject = new DataWindowObject(HWND);					
					dwobject.Type = dwobject.GetControlType(type);
					dwobject.Name = objectNames[i];
					dwobject.RefreshAll(HWND);
					

					DataWindowItem item = new DataWindowItem(dwobject);
					// Only columns are split by edit style. A style not listed in the switch
					// leaves the proxy null, so that column is not added as a child.
					if(dwobject.Type == DataWindowObject.ControlType.COLUMN)
					{
						string editStyle = PBUtils.Describe(HWND,objectNames[i] +".Edit.Style");
						dwobject.EditStyle = dwobject.GetColumnEditStyle(editStyle);  
						switch(dwobject.EditStyle)
						{
							case DataWindowObject.ColumnEditStyle.EDIT:
								to = new DataWindowObjectTextProxy(domain,channel, item,dwobject);
								break;
							case DataWindowObject.ColumnEditStyle.EDITMASK:
								to = new DataWindowObjectTextProxy(domain,channel, item,dwobject);
								break;
							case DataWindowObject.ColumnEditStyle.DROPDOWNDATAWINDOW:
								to = new DataWindowObjectDropDownProxy(domain,channel, item,dwobject);
								break;
							case DataWindowObject.ColumnEditStyle.DROPDOWNLISTBOX:
								to = new DataWindowObjectListBoxProxy(domain,channel, item,dwobject);
								break;
							case DataWindowObject.ColumnEditStyle.CHECKBOX:
								to = new DataWindowObjectCheckBoxProxy(domain,channel, item,dwobject);
								break;
							case DataWindowObject.ColumnEditStyle.RADIOBUTTONS:
								to = new DataWindowObjectRadioButtonProxy(domain,channel, item,dwobject);
								break;
							default:
								break;
						}
					}
					else
					{
						// Every non-column object is given edit style NONE and a generic proxy.
						dwobject.EditStyle = DataWindowObject.ColumnEditStyle.NONE;
						to = new DataWindowObjectGenericProxy(domain,channel, item,dwobject);
					}
					if(to != null)
					{
						// Each proxy is registered transiently before it joins the result.
						to.RegisterTransiently();
						if(FtDebug.DEBUG) debug.Debug(String.Format("New Proxy created name ={0} editstyle = {1} controltype = {2}",dwobject.Name,dwobject.EditStyleName,dwobject.ControlTypeName));
						array.Add(to);
					}
				}
			}
			catch(Exception e)
			{
				// Any failure ends the loop early, but the children collected before it are still
				// returned.
				if(FtDebug.DEBUG) debug.Debug("Exception " +e.Message);
			}
			return (Rational.Test.Ft.Domain.ProxyTestObject[])array.ToArray(typeof(Rational.Test.Ft.Domain.ProxyTestObject));
		}

		/// <summary>
		/// Flattens the child list. A child that should be mapped is kept; otherwise it is replaced
		/// by its own mappable children, which recurse the same way. A null child list stays null.
		/// </summary>
		public override ProxyTestObject[] GetMappableChildren()
		{
			ProxyTestObject[] children = GetChildren();
			if (children == null) {
				return null;
			}
			ArrayList mappableTestObjects = new ArrayList();
			foreach (ProxyTestObject to in children) {
				if (!to.ShouldBeMapped()) {
					ProxyTestObject[] mappableGrandChildren = to.GetMappableChildren();
					if (mappableGrandChildren.Length > 0) {
						if(FtDebug.DEBUG) debug.Debug("Found Mappable GrandChildren");
						mappableTestObjects.AddRange(mappableGrandChildren);
					}
				}
				else 
					mappableTestObjects.Add(to);
			}
			return (ProxyTestObject[])(mappableTestObjects.ToArray(typeof(ProxyTestObject)));
		}

		private void trace(string msg)
		{
			if(FtDebug.DEBUG) debug.Debug("PBProxy : "+msg);
		}

		/// <summary>
		/// The descriptive name is the object class name that PBUtils reports for the test object's
		/// window.
		/// </summary>
		public override String GetDescriptiveName()
		{
			return PBUtils.PBNGetObjectClassName(theTestObject.HWND); 
		}

		/// <summary>
		/// Returns null for a null or empty property list, and the literal string "Exception" if
		/// initialization or the describe throws. Otherwise it returns what a fresh
		/// DataWindowControl on the test object's current handle reports.
		/// </summary>
		public string Describe(String propertyList)
		{
			string retVal = null; 
			if(propertyList != null && propertyList.CompareTo("") != 0)
			{
				try
				{
					if(!IsPBProxyInitialized())
					{
						PBN_Initialize();
						bPBProxyInitialized = true;
					}
					IntPtr hWnd = theTestObject.HWND;
					DataWindowControl dw = new DataWindowControl(hWnd);
					retVal = dw.Describe(propertyList);
				}
				catch (Exception)
				{
					retVal = "Exception";
				}
			}
			return retVal;
		}

		public override Boolean ShouldBeMapped()
		{
			return true;
		}
		/// <summary>
		/// Freeform means the processing property is "0" and the first and last rows on the page
		/// are the same. For example, first 3 and last 3 gives true, while first 1 and last 10
		/// gives false.
		/// </summary>
		private bool IsFreeFormDataWindowStyle()
		{
			if(PBUtils.Describe(HWND,"DataWindow.Processing").CompareTo("0") != 0) // not freeform
				return false;
			int first = Convert.ToInt32(PBUtils.Describe(HWND,"DataWindow.firstrowonpage"));
			int last = Convert.ToInt32(PBUtils.Describe(HWND,"DataWindow.lastrowonpage"));
			if(first != last)
				return false;
			return true;
		}

		/// <summary>
		/// Builds the object from the window handle alone and wraps it in a proxy chosen by its
		/// type and edit style. Unlike GetChildren, any edit style or type not listed falls back to
		/// the generic proxy, so a proxy is always returned and registered.
		/// </summary>
		public Object GetDataWindowObjectAtPoint(Point pt)
		{
			dwo = new DataWindowObject(HWND);
			ProxyTestObject pto =null;
			DataWindowItem item = new DataWindowItem(dwo);
			if(FtDebug.DEBUG) debug.Debug("GetDataWindowObjectAtPoint "+dwo.Type);
			
			switch(dwo.Type)
			{
				case DataWindowObject.ControlType.COLUMN:
					if(FtDebug.DEBUG) debug.Debug("Found Column Object = "+dwo.Name+" type = "+dwo.Type+" editstyle =  "+dwo.EditStyle );
					switch(dwo.EditStyle)
					{
						case DataWindowObject.ColumnEditStyle.EDIT:
							pto = new DataWindowObjectTextProxy(domain,channel,item,dwo);
							break;
						case DataWindowObject.ColumnEditStyle.EDITMASK:
							pto = new DataWindowObjectTextProxy(domain,channel,item,dwo);
							break;
						case DataWindowObject.ColumnEditStyle.DROPDOWNDATAWINDOW:
							pto = new DataWindowObjectDropDownProxy(domain,channel,item,dwo);
							break;
						case DataWindowObject.ColumnEditStyle.DROPDOWNLISTBOX:
							pto = new DataWindowObjectListBoxProxy(domain,channel,item,dwo);
							break;
						case DataWindowObject.ColumnEditStyle.CHECKBOX:
							pto = new DataWindowObjectCheckBoxProxy(domain,channel,item,dwo);
							break;
						case DataWindowObject.ColumnEditStyle.RADIOBUTTONS:
							pto = new DataWindowObjectRadioButtonProxy(domain,channel,item,dwo);
							break;
						default:
							pto = new DataWindowObjectGenericProxy(domain,channel,item,dwo);
							break;
					}
					break;
				default:
					pto = new DataWindowObjectGenericProxy(domain,channel,item,dwo);
					break;
			}
			if(pto != null)
			{
				if(FtDebug.DEBUG) debug.Debug("Proxy = "+pto);
				pto.RegisterTransiently();
			}
			return pto;
		}
		/// <summary>
		/// Returns per-object proxies only for freeform windows in hybrid or new-proxy-only mode.
		/// Old-proxy mode delegates to the base class. Any processing value other than "0",
		/// including "1", yields null.
		/// </summary>
		public override object GetChildAtPoint(Point pt) 
		{	
			if(!IsPBProxyInitialized())
			{
				PBN_Initialize();
				bPBProxyInitialized = true;
			}
			string style = PBUtils.Describe(HWND,"DataWindow.Processing");
			trace("Style : "+style);
			switch(style)
			{
				case "0": 		//default
					trace("DataWindow Presentation Style : Default");
					if(!IsFreeFormDataWindowStyle() )
					{
						trace("DataWindow Presentation Style : group/n-up/tabular");
						return null;
					}
					else
					{
						trace("DataWindow Presentation Style : FreeForm");
						if(bUseHybridProxy || bUseNewProxyOnly)
						{						
							debug.Debug("Recording with new proxies");
							object retObj = GetDataWindowObjectAtPoint(pt);
							if(retObj != null)
								return retObj;
						}
						else
						{
							debug.Debug("Recording with old proxies");
							return base.GetChildAtPoint(pt);
						}
					}
					break;	
				case "1":  		//labels
					return null;
				default:
					trace("DataWindow Presentation Style : Unknown");
					break;
			}				
			return null;
		}
		/// <summary>
		/// Null, non-string or blank names give false; any other name must equal an entry in the
		/// list exactly.
		/// </summary>
		private bool IsSupportedControl(object className)
		{
			bool retVal = false;
			if(className != null && className is String)
			{
				string _className = (string)className;
				if(_className.Trim().Length > 0)
					retVal = lstSupportedEmbeddedControlClassNames.Contains(_className);
			}
			return retVal;
		}

		/// <summary>
		/// The handle is reloaded first because GetActionArgs hit-tests through this.HWND. Only
		/// event state 1 with a click count of 1 records anything; the other listed states and
		/// counts leave the action untouched.
		/// </summary>
		public override void ProcessMouseEvent(IMouseActionInfo action)
		{
			HWND = theTestObject.HWND;
			if(!IsPBProxyInitialized())
			{
				PBN_Initialize();
				bPBProxyInitialized = true;
			}
			int eventState = action.GetEventState();
			switch(eventState)
			{
				case 1:
					if(action.GetClickCount() == 1)
						ProcessPreDownMouseEvent(action);
					break;
				case 2:
					//no action
					break;
				case 4:
					//no action
					break;
				case 8:
					break;
				case 3:
					//no action
					break;
			}
		}
		/// <summary>
		/// Takes coordinates from event info 1, compares them with the saved pre-down point only
		/// for tracing, and records a "click" with arguments computed at those coordinates.
		/// </summary>
		protected void ProcessPostUpMouseEvent(IMouseActionInfo action)
		{
			trace("POSTUP_EVENT");
			IMouseEventInfo eventInfo = action.GetEventInfo(1);
			int index = action.GetEventCount()-1;
			IMouseEventInfo ei = action.GetEventInfo(index);
			Point cpoint = new Point(eventInfo.GetX(), eventInfo.GetY());
			trace("predownpoint = "+preDownPoint.ToString()+" postuppoint = "+cpoint.ToString());
			if(preDownPoint.Equals(cpoint))
				trace("We Have same point after POST_UP");
			else
				trace("We Have Different point after POST_UP");
			
			ArrayList args = GetActionArgs(cpoint);
			SetMethodSpecification(action, "click", args, null);
		}
		/// <summary>
		/// Takes coordinates from the first event and saves them as the pre-down point. It then
		/// records a "click" with the hit-test arguments and sets the action's mouse event filter
		/// to 6.
		/// </summary>
		protected void ProcessPreDownMouseEvent(IMouseActionInfo action)
		{
			trace("PREDOWN_EVENT");
			IMouseEventInfo eventInfo = action.GetEventInfo(0);
			int index = action.GetEventCount()-1;
			IMouseEventInfo ei = action.GetEventInfo(index);
			Point cpoint = new Point(eventInfo.GetX(), eventInfo.GetY());
			this.preDownPoint = cpoint;
			ArrayList args = GetActionArgs(cpoint);
			SetMethodSpecification(action, "click" , args, null);
			action.SetMouseEventFilter(6);
		}

		private bool IsPBProxyInitialized()
		{
			return bPBProxyInitialized;
		}
		private void DrawRect(Rectangle rect)
		{
			ControlPaint.DrawReversibleFrame(rect, Color.DeepPink, FrameStyle.Thick); 
		}
		private void DrawRect(Rectangle rect, Color color)
		{
			ControlPaint.DrawReversibleFrame(rect, color, FrameStyle.Thick); 
		}

		/// <summary>
		/// The first argument is the subitem under the point. For a Cell, an offset from the cell's
		/// top-left is added when the point lies inside the cell. For example, point (130,45) in a
		/// cell at (100,40) gives (30,5). With no subitem, the only argument is the point converted
		/// to client coordinates.
		/// </summary>
		protected ArrayList GetActionArgs(Point point)
		{
			ArrayList args = new ArrayList();
			Subitem subItem = GetSubitemAtPoint(point,this.HWND);
			if(subItem != null)
			{
				args.Add(subItem);
				if(subItem is Cell)
				{
					DataWindowControl dw = new DataWindowControl(this.HWND);
					Cell cell = (Cell)subItem;
					string colname = cell.GetColumn().GetName().GetName();
					// The row name is filled only when the row subitem is a Name; otherwise null
					// is passed to GetCellRect.
					string rowname = null;
					Subitem subItem1 = cell.GetRow().GetSubitem();
					if(subItem1 != null)
					{
						if(subItem1 is Name)
						{
							rowname = ((Name)subItem1).GetName();
						}
					}
					Rectangle r = dw.GetCellRect(rowname,colname);
					if(r.Contains(point))
					{
						Point p = new Point(point.X-r.X,point.Y-r.Y);
						args.Add(p);
					}
				}
			}
			else
			{
				PBUtils.ScreenToClient(this.HWND,ref point);
				args.Add(new Point(point.X,point.Y));
			}
			return args;            
		}

		/// <summary>
		/// Returns the scroll-down location whatever point is given.
		/// </summary>
		protected Subitem GetScrollbarSubitem(Point point)
		{
			return Location.GetScrollDown();
		}

        /// <summary>
        /// The returned subitem is whatever DataWindowControl.GetObjectAtPointer reports for the
        /// given window and point.
        /// </summary>
        public Subitem GetSubitemAtPoint(Point point, IntPtr hWnd) 
        {
			if(!IsPBProxyInitialized())
			{
				PBN_Initialize();
				bPBProxyInitialized = true;
			}
			DataWindowControl dw = new DataWindowControl(hWnd);

			BandType bt = dw.GetBandAtPointer();
			DataWindowData data = new DataWindowData(hWnd);
			
			return dw.GetObjectAtPointer(point);
        }

		/// <summary>
		/// These two converters bridge System.Drawing points and the framework's graphical points,
		/// which Win32Layer.ClientToScreen takes by reference.
		/// </summary>
		private Point ConvertFTPointToSystemPoint(Rational.Test.Ft.Sys.Graphical.Point pt)
		{
			return new Point(pt.x,pt.y);
		}

		private Rational.Test.Ft.Sys.Graphical.Point ConvertSystemPointToFTPoint(Point pt)
		{
			Rational.Test.Ft.Sys.Graphical.Point p = 
				new Rational.Test.Ft.Sys.Graphical.Point();
			p.x = pt.X;
			p.y = pt.Y;
			return p;
		}
		/// <summary>
		/// Copies the arguments into an object array, giving an empty array for null. It then sets
		/// a proxy method specification naming this proxy, so playback calls the method on this
		/// proxy's class.
		/// </summary>
		protected void SetMethodSpecification(IMouseActionInfo action, String method, ArrayList args, ScriptCommandFlags flags)  
		{
			int num = 0;
			if (args != null) {
				num = args.Count;
			}
			object[] objArray = new object[num];
			for (int i = 0; i < num; i++) {
				objArray[i] = args[i];
			}
			action.SetActionMethodSpecification(MethodSpecification.ProxyMethod(this, method, objArray, flags));
		}

		/// <summary>
		/// Location subitems only scroll the control and return Point.Empty; "SCROLL_LEFT" and
		/// unknown names do nothing. Cells scroll their row into view and return the cell's click
		/// point. Headers return the centre of the header rectangle. Any other subitem type returns
		/// Point.Empty.
		/// </summary>
		public override Point GetScreenPoint(Subitem subitem) 
		{
			if(FtDebug.DEBUG) debug.Debug("Playback Subitem subitem "+subitem);

			Point point = Point.Empty;
			uint ret = 0;
			if(!IsPBProxyInitialized())
			{
				ret = PBN_Initialize();
				bPBProxyInitialized = true;
			}

			// This local handle, taken from the test object, is used here instead of the HWND
			// field.
			IntPtr HWND = theTestObject.HWND;
			if(subitem is Location)
			{
				Location location = (Location) subitem;
				switch (location.GetLocation()) {
					case "SCROLL_RIGHT" :
						PBN_ScrollAction(HWND,1413,1000);
						break;
					case "SCROLL_RIGHTBUTTON" :
						PBN_ScrollAction(HWND,1403,1);
						break;
					case "SCROLL_LEFT" :
						break;
					case "SCROLL_DOWN" :
						PBN_ScrollAction(HWND,(int)ScrollAction.SCROLLACTION_PAGEDOWN,1);
						break;
					case "SCROLL_UP" :
						PBN_ScrollAction(HWND,(int)ScrollAction.SCROLLACTION_PAGEUP,1);
						break;
				}
			}
			else if(subitem is Cell)
			{
				Cell cell = (Cell) subitem;
				Row row = cell.GetRow();
				Column column = cell.GetColumn();
				Name colname = (Name)column.GetSubitem();
				DataWindowControl dw = new DataWindowControl(HWND);
				string sValue = null;
				int iRowIndex = -1;
				// A Name row is found by looking up that value in the cell's column; an Index row
				// is used as given. A null or other row subitem leaves the index at -1.
				Subitem rowSubitem =  row.GetSubitem();
				if(rowSubitem != null)
				{
					if(rowSubitem is Name)
					{
						sValue =  ((Name)rowSubitem).GetName();
						string cname = ((Name)column.GetSubitem()).GetName();
						iRowIndex = dw.GetDataWindowRowIndex(cname,sValue);
					}
					else if(rowSubitem is Index)
					{
						iRowIndex = ((Index)rowSubitem).GetIndex();
					}
				}
				// Only -1 is rejected here. Unlike the overload that takes an offset, this one
				// does not check the index against the row count; an unknown column is rejected.
				if(iRowIndex == -1)
					throw new SubitemNotFoundException(sValue);
				if(!dw.IsValidColumn(colname.GetName()))
					throw new SubitemNotFoundException(colname);
				dw.ScrollIntoViewVertical(iRowIndex);						
				point = dw.GetPointToClickAtCell(iRowIndex,colname.GetName());
			}
			else if(subitem is Header)
			{
				Header header = (Header) subitem;
				Rectangle r = Rectangle.Empty;
				DataWindowControl dw = new DataWindowControl(HWND);
				if(header.GetValue() is Name)
				{
					Name name =(Name) header.GetValue();
					r = dw.GetHeaderRect((string)name.GetValue());
				}
				else
					throw new UnsupportedSubitemException("SubItem of type [Name] is supported in datawindow header");
				// The centre uses integer halves. For example, a header at (10,20) sized 80x16
				// gives (50,28).
				point = new Point(r.X + (r.Width/2), r.Y + (r.Height/2));
			}
			return point;
		}

		/// <summary>
		/// Works like the single-argument overload, but places the click at the given offset from
		/// the cell's top-left. If that lands outside the cell, the cell's centre is used instead.
		/// Unsupported row or column subitem types throw UnsupportedSubitemException.
		/// </summary>
		public override Point GetScreenPoint(Subitem subitem, Point pt)
		{
			if(FtDebug.DEBUG) debug.Debug("Playback Subitem subitem, System.Drawing.Point pt "+subitem+" point = "+pt);

			Point point = Point.Empty;
			uint ret = 0;
			if(!IsPBProxyInitialized())
			{
				ret = PBN_Initialize();
				bPBProxyInitialized = true;
			}

			IntPtr HWND = theTestObject.HWND;
			if(subitem is Location)
			{
				Location location = (Location) subitem;
				switch (location.GetLocation()) {
					case "SCROLL_RIGHT" :
						PBN_ScrollAction(HWND,1413,1000);
						break;
					case "SCROLL_RIGHTBUTTON" :
						PBN_ScrollAction(HWND,1403,1);
						break;
					case "SCROLL_LEFT" :
						break;
					case "SCROLL_DOWN" :
						PBN_ScrollAction(HWND,(int)ScrollAction.SCROLLACTION_PAGEDOWN,1);
						break;
					case "SCROLL_UP" :
						PBN_ScrollAction(HWND,(int)ScrollAction.SCROLLACTION_PAGEUP,1);
						break;
				}
			}
			else if(subitem is Cell)
			{
				Cell cell = (Cell) subitem;
				Row row = cell.GetRow();
				Column column = cell.GetColumn();
				DataWindowControl dw = new DataWindowControl(HWND);
				string sValue = null;
				int iRowIndex = -1;
				Subitem rowSubitem =  row.GetSubitem();
				if(rowSubitem != null)
				{
					if(rowSubitem is Name)
					{
						sValue =  ((Name)rowSubitem).GetName();
						string cname = ((Name)column.GetSubitem()).GetName();
						iRowIndex = dw.GetDataWindowRowIndex(cname,sValue);
					}
					else if(rowSubitem is Index)
					{
						iRowIndex =  ((Index)rowSubitem).GetIndex();
					}
					else
					{
						throw new UnsupportedSubitemException("Unsupported subitem for Row : Use atRow(atName()) or atRow(atIndex())");
					}
				}
				// A row index is accepted from 0 to below the row count, which counts header row 0;
				// -1 means the name lookup found no row.
				if(iRowIndex <=-1 || iRowIndex >= dw.GetDataWindowRowCount())
					throw new SubitemNotFoundException(sValue);
				Subitem columnSubitem =  column.GetSubitem();
				if(columnSubitem != null)
				{
					if(columnSubitem is Name)
					{}
					else
						throw new UnsupportedSubitemException("Unsupported subitem for Column : Use atCoumn(atName())");
				}
				Name colname = (Name)column.GetSubitem();
				if(!dw.IsValidColumn(colname.GetName()))
					throw new SubitemNotFoundException(colname);
				
				dw.ScrollIntoViewVertical(iRowIndex);						
				Rectangle r = dw.GetCellRect(iRowIndex,colname.GetName());
				//if subitem is passed below center ..
				point = new Point(r.X + pt.X,r.Y + pt.Y);
				if(!r.Contains(point))
				{
					point = new Point(r.X + (r.Width/2), r.Y + (r.Height/2));
				}
			}
			else if(subitem is Header)
			{
				// The offset is from the header's top-left, as for a cell; outside the header the
				// click goes to its centre.
				point = GetScreenPoint(subitem);
				// The single-argument call above already throws for a header whose value is not a
				// Name, so the casts here only see Name values.
				Rectangle r = new DataWindowControl(HWND).GetHeaderRect((string)((Name)((Header)subitem).GetValue()).GetValue());
				if(r.Contains(r.X + pt.X, r.Y + pt.Y))
					point = new Point(r.X + pt.X, r.Y + pt.Y);
			}

			return point;
		}

		/// <summary>
		/// Treats the point as client coordinates of the test object's window and returns it in
		/// screen coordinates.
		/// </summary>
		public override Point GetScreenPoint(Point point) 
		{
			if(FtDebug.DEBUG) debug.Debug("Playback Click at point");

			IntPtr HWND = theTestObject.HWND;
			trace("Playback ...Click at point "+point.ToString());
			Rational.Test.Ft.Sys.Graphical.Point cPoint = ConvertSystemPointToFTPoint(point);
			Win32Layer.ClientToScreen(HWND,ref cPoint);
			point  = ConvertFTPointToSystemPoint(cPoint);
			return point;
		}
		
		/// <summary>
		/// Publishes the current-row and whole-table data types with their localized descriptions.
		/// </summary>
		public override Hashtable GetTestDataTypes()
		{
			Hashtable table = new HashtableEx();
			table.Add(TESTDATA_CURRENT_ROW, TESTDATA_CURRENT_ROW_DESCRIPTION);
			table.Add(TESTDATA_ALL_DATA, TESTDATA_ALL_DATA_DESCRIPTION); 
			return table; 
		}

		/// <summary>
		/// Row 0 of the window's data holds the headers. The whole-table type adds rows 1 up to
		/// RowCount - 1 without setting column headers; for example, RowCount 4 adds rows 1, 2 and
		/// 3. The current-row type names each column from row 0 and adds the row that PBUtils
		/// reports as current. Other types go to the base class.
		/// </summary>
		public override ITestData GetTestData(String testDataType)
		{
			ITestData testData = null; 
			TestDataTable table = new TestDataTable("Table data", "Table data", "TESTDATA_TABLE"); 

			DataWindowData data = new DataWindowData(HWND);
			string[] headers = data.getDataWindowRow(0);
			switch(testDataType)
			{
				case TESTDATA_ALL_DATA:
					int rowCount = data.RowCount;
					for (int i = 1 ; i < rowCount ; i++) 
					{
						table.Add(data.getDataWindowRow(i));
					}
					table.AddComparisonRegion(TestDataTableRegion.AllCells());
					table.SetCompareBothByLeftRegions(true);
					testData = table;
					break;
				case TESTDATA_CURRENT_ROW:
					int columnCount = data.ColumnCount;
					for(int i = 0; i < columnCount; i++)
						table.SetColumnHeader(i,headers[i]);
					table.Add(data.getDataWindowRow(PBUtils.PBNGetDataWindowCurrentRow(HWND)));
					table.AddComparisonRegion(TestDataTableRegion.AllCells());
					table.SetCompareBothByLeftRegions(true);
					testData = table;
					break;
				default:
					testData = base.GetTestData(testDataType); 
					break;
			}
			return testData; 
		}

	}
}
