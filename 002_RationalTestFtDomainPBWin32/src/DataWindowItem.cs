/*
 * Presents one DataWindow object as an IWinControl, so the Windows test domain can handle it like
 * an ordinary control. The static constructor uses reflection to build a shared table that maps
 * property names to private static getter methods. GetProperty looks in that table first and then
 * falls back to role, edit style and class index, which it reads from the wrapped
 * DataWindowObject. The instance constructor takes its window handle from that object and
 * refreshes the object before any member reads from it. Name, ClassName and the rectangle all come
 * from the object's name together with the shared handle; Visible, Enabled and IsTopLevelControl
 * return fixed values.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Drawing;
using System.Text;

using Rational.Test.Ft.Util;
using Rational.Test.Ft.Script;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.Win;

namespace Rational.Test.Ft.Domain.PBWin32
{
	/// <summary>
	/// Class to process Datawindow Objects like CheckBox,RadioButton,DropDown,DropDownListbox
	/// Picture,StaticText,Ownerdrawlistbox,EditMask,Edit,MultilineEdit
	/// </summary>	
	public class DataWindowItem:IWinControl
	{
		/// <summary>
		/// One static logger is shared by every instance and by the static getters; most calls
		/// write to it only when FtDebug.DEBUG is set.
		/// </summary>
		protected static MyFtDebug debug=new MyFtDebug("DataWindowItem");
		/// <summary>
		/// Each name in this list needs a private static method named by the rule in the static
		/// constructor, or creating its delegate fails.
		/// </summary>
		private static readonly String[] supportedProperties;
		/// <summary>
		/// The list is empty, so the set loop never runs and setPropertyLookup is never created.
		/// </summary>
		private static readonly String[] supportedSetProperties;
		private IntPtr hWnd;
		/// <summary>
		/// Maps a property name to a DWItemGetPropertyDelegate; it is built once and shared by all
		/// instances.
		/// </summary>
		private static Hashtable		getPropertyLookup;
		/// <summary>
		/// This stays null while supportedSetProperties is empty, because it is created only when
		/// that list has entries.
		/// </summary>
		private static Hashtable		setPropertyLookup;
		/// <summary>
		/// The wrapped object supplies the name, role, edit style and class index; the handle is
		/// copied from it in the constructor.
		/// </summary>
		private DataWindowObject dwo;
		/// <summary>
		/// Static Constructor
		/// supported Properties for the
		/// </summary>
		static DataWindowItem()
		{
            supportedProperties = new String[]
            {
                PropertyNames.PROPERTY_VISIBLE ,
                PropertyNames.PROPERTY_CLASS ,
                PropertyNames.PROPERTY_NAME
            };
            supportedSetProperties = new String[] { };
            try
            {
                //get the type of the current class
                Type objType = Type.GetType("Rational.Test.Ft.Domain.PBWin32.DataWindowItem");
                debug.Debug("ObjectType = " + objType);
                //create hashtable for each property with Delegates as a Value
                getPropertyLookup = new Hashtable(supportedProperties.Length);
                // The guard keeps the set table unallocated when there are no settable properties.
                if (supportedSetProperties.Length > 0)
                    setPropertyLookup = new Hashtable(supportedSetProperties.Length);
                //get the delegate type for the static property near object..
                Type getPropertyDelegateType = Type.GetType("Rational.Test.Ft.Domain.PBWin32.DWItemGetPropertyDelegate");
                Type setPropertyDelegateType = Type.GetType("Rational.Test.Ft.Domain.PBWin32.DWItemSetPropertyDelegate");
                for (int index = 0; index < supportedProperties.Length; index++)
                {
                    // Every dot is removed, the first character is upper-cased and "Property" is
                    // appended; for example, a name ".visible" becomes "visible", then "Visible",
                    // then "VisibleProperty".
                    StringBuilder propertyName = new StringBuilder(supportedProperties[index].Replace(".", ""));
                    char capitalizedChar = Char.ToUpper(propertyName[0]);
                    propertyName[0] = capitalizedChar;
                    String propertyFunctionName = propertyName.ToString() + "Property";
                    if (FtDebug.DEBUG)
                        debug.Debug("propertyFunctionName = " + propertyFunctionName);
                    // Static | NonPublic finds only non-public static methods. A public getter
                    // would not be found, GetMethod would return null, and CreateDelegate would
                    // then throw.
                    MethodInfo methodInfo = objType.GetMethod(propertyFunctionName, BindingFlags.Static | BindingFlags.NonPublic);
                    DWItemGetPropertyDelegate del = (DWItemGetPropertyDelegate)Delegate.CreateDelegate(getPropertyDelegateType, methodInfo);
                    if (FtDebug.DEBUG)
                        debug.Debug("delegate method = " + del.Method);
                    // Hashtable.Add throws on a duplicate key, so a repeated name would end the
                    // loop and land in the catch.
                    getPropertyLookup.Add(supportedProperties[index], del);
                }
                // With entries present, this loop would look for methods ending in "SetProperty"
                // and store them in setPropertyLookup.
                for (int index = 0; index < supportedSetProperties.Length; index++)
                {
                    StringBuilder propertyName = new StringBuilder(supportedSetProperties[index].Replace(".", ""));
                    char capitalizedChar = Char.ToUpper(propertyName[0]);
                    propertyName[0] = capitalizedChar;
                    String propertyFunctionName = propertyName.ToString() + "SetProperty";
                    MethodInfo methodinfo = objType.GetMethod(propertyFunctionName, BindingFlags.Static | BindingFlags.NonPublic);
                    DWItemSetPropertyDelegate del = (DWItemSetPropertyDelegate)Delegate.CreateDelegate(setPropertyDelegateType, methodinfo);
                    setPropertyLookup.Add(supportedSetProperties[index], del);
                }
            }
            catch (Exception e)
            {
                if (FtDebug.DEBUG)
                    debug.Debug("Exception in static construct " + e.Message);
            }
		}
		/// <summary>
		/// Visible Property
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		static private Object VisibleProperty(DataWindowItem obj) {
			if(FtDebug.DEBUG)
				debug.Debug("VisibleProperty.. TODO.. Is it visible Always????");
			// The result does not depend on obj; it is a boxed true.
			return true;
		}

		/// <summary>
		///Class Property
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		static private Object ClassProperty(DataWindowItem obj) {
			if(FtDebug.DEBUG)
				debug.Debug("ClassProperty "+obj.ClassName);
			// ClassName returns the DataWindow object's name, so the class property and the name
			// property report the same string.
			return obj.ClassName;
		}
		/// <summary>
		/// Name Property
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		static private Object NameProperty(DataWindowItem obj) {
			if(FtDebug.DEBUG)
				debug.Debug("static NameProperty "+obj.Name);
			return obj.Name;
		}
		#region IWinControl Implementation
		
		public Rectangle Rectangle {
			get {
				if (FtDebug.DEBUG)
					debug.Debug("get_Rectangle");
				// The rectangle is looked up again on every read from the handle and the object
				// name, and it is never cached.
				return PBUtils.GetScreenRectangleofDataWindowObject(hWnd, Name);
			}
		}

		
		public bool Visible {
			get {
				if (FtDebug.DEBUG)
					debug.Debug("get_Visible ... Should I return True always ?????");
				return true;
			}
		}

		public void Release() {
			if (FtDebug.DEBUG)
				debug.Debug("release me--------------------------------------");
		}

		/// <summary>
		/// Should Return Enabled
		/// </summary>
		public bool Enabled {
			get {
				if (FtDebug.DEBUG)
					debug.Debug("get_Enabled.... Should I return True always ?????");
				return true;
			}
		}

        #endregion

		#region Own Methods
		/// <summary>
		/// Constructor with the DataWindow object
		/// </summary>
		/// <param name="dwo"></param>
		public DataWindowItem(DataWindowObject dwo) {
			if (FtDebug.DEBUG)
				debug.Debug("Construct with DWO");
			this.dwo=dwo;
			this.hWnd=dwo.Handle;
			// The wrapped object is refreshed against its own handle before any property is read
			// through it.
			dwo.RefreshAll(hWnd);
		}

		#endregion
		#region IWinControl Implementation

		public object GetProperty(string propertyName) {
			object retValue=null;
			// Names from the reflection table win over the fixed names below; ".role",
			// ".editstyle" and ".classIndex" are matched exactly and case-sensitively.
			if (getPropertyLookup.Contains(propertyName)) {
				if(FtDebug.DEBUG)
					debug.Debug("GOING TO INVOKE PROPERTY DELEGATE");
				DWItemGetPropertyDelegate method = (DWItemGetPropertyDelegate)getPropertyLookup[propertyName];
				// The delegate receives this instance, and the static getter reads the object's
				// state through it.
				retValue=method(this);
			}
			else if (propertyName.Equals(".role")) {
				retValue=dwo.Role;
			}
			else if (propertyName.Equals(".editstyle")) {
				retValue=dwo.EditStyleName;
			}
			else if (propertyName.Equals(".classIndex")) {
				retValue=dwo.ClassIndex;
			}
			else
				if (FtDebug.DEBUG)
				debug.Debug("PropertyNotFound");
			// An unmatched name gives null, while a null propertyName makes Hashtable.Contains
			// throw ArgumentNullException.
			return retValue;
        }

		/// <summary>
		/// Always returns false
		/// </summary>
		public bool IsTopLevelControl {
			get {
				if (FtDebug.DEBUG)
					debug.Debug("get_IsTopLevelControl... always false");
				return false;
			}
        }

		public IWinControl Owner {
			get {
				if (FtDebug.DEBUG)
					debug.Debug("get_Owner should be null always .. TODO.. check it for DropDownDW");
				return null;
			}
        }

		public IWinControl Parent {
			get {
				IWinControl parent=null;
				// A new Win32Object is made on each read and wraps the DataWindow's handle, so the
				// parent is the DataWindow window that holds this item.
				parent=new Win32Object(hWnd);
				if (FtDebug.DEBUG)
					debug.Debug("get_Parent = " + parent);
				return parent;
			}
        }

		public String UniqueId {
			get {
				// IntPtr.ToString gives the handle in decimal; for example, handle 0x1A2B and name
				// "emp_id" give "6699emp_id". Items in the same DataWindow share the handle, so
				// only the name tells them apart.
				String uniqueId = HWND.ToString() + ClassName;
				if (FtDebug.DEBUG)
					debug.Debug("get_UniqueId = " + uniqueId);
				return uniqueId;
			}
        }

		public IntPtr HWND{
			get {
				if (FtDebug.DEBUG)
					debug.Debug("get_HWND = " + String.Format("{0:X}",hWnd.ToInt32()));
				return hWnd;
			}
        }

		public Object ClassName {
			get {
				// The class name is the DataWindow object's own name, returned as Object.
				String className = dwo.Name;
				if (FtDebug.DEBUG)
					debug.Debug("get_ClassName = " + className);
				return className;
			}
        }

		public String Name {
			get {
				if (FtDebug.DEBUG)
					debug.Debug("get_Name");
				return dwo.Name;
			}
        }

		public Object AccessibilityId {
			get {
				debug.Debug("get_AccessibilityId");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public IWinControl[] AccessibleChildren {
			get {
				if (FtDebug.DEBUG)
					debug.Debug("get_AccessibleChildren return null");
				return null;
			}
        }

		public IWinControl AccessibleParent {
			get {
				debug.Debug("get_AccessibleParent");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public String AccessibleRole {
			get {
				if (FtDebug.DEBUG)
					debug.Debug("get_AccessibleRole");
				return null;
			}
        }

		public void BringToFront() {
			if (FtDebug.DEBUG)
				debug.Debug("BringToFront");
			throw new Exception("The method or operation is not implemented.");
		}

		public IWinControl[] Children {
			get {
				if (FtDebug.DEBUG)
					debug.Debug("Children.. Nochildren for a dwitem");
				return null;
			}
        }

		public void Close() {
			if (FtDebug.DEBUG)
				debug.Debug("Close");
			throw new Exception("The method or operation is not implemented.");
		}

		public String ControlTypeName {
			get {
				debug.Debug("get_ControlTypeName");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public IWinControl GetChildAtPoint(Point pt) {
			if (FtDebug.DEBUG)
				debug.Debug("GetChildAtPoint... Should I return Null always ?????");
			return null;
        }

		public String[] GetSupportedProperties() {
			if (FtDebug.DEBUG)
				debug.Debug("GetSupportedProperties... Should I return Null always ?????");
			return null;
        }

		public String GetUsableName() {
			if (FtDebug.DEBUG)
				debug.Debug("GetUsableName");
			throw new Exception("The method or operation is not implemented.");
		}

		public IntPtr GetWindow() {
			if (FtDebug.DEBUG)
				debug.Debug("GetWindow");
			throw new Exception("The method or operation is not implemented.");
		}

		public bool HasFocus {
			get {
				debug.Debug("get_HasFocus");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public bool HasWindow {
			get {
				debug.Debug("get_HasWindow");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public long Id {
			get {
				debug.Debug("get_Id");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public int Index {
			get {
				debug.Debug("get_Index");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public bool Invalid {
			get {
				debug.Debug("");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public bool IsIconified {
			get {
				debug.Debug("get_IsIconified");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public bool IsMaximized {
			get {
				debug.Debug("get_IsMaximized");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public bool IsPopup {
			get {
				debug.Debug("get_IsPopup");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public bool IsReallyVisible {
			get {
				debug.Debug("get_IsReallyVisible");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public bool IsSubitem {
			get {
				debug.Debug("get_IsSubitem");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public bool IsWin32ParentTheDesktop {
			get {
				debug.Debug("get_IsWin32ParentTheDesktop");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public void Maximize() {
			debug.Debug("Maximize");
			throw new Exception("The method or operation is not implemented.");
		}

		public void Minimize() {
			debug.Debug("Minimize");
			throw new Exception("The method or operation is not implemented.");
		}

		public Point PointToScreen(Point pt) {
			debug.Debug("PointToScreen");
			throw new Exception("The method or operation is not implemented.");
		}

		public int ProcessID {
			get {
				debug.Debug("get_ProcessID");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public void Restore() {
			debug.Debug("Restore");
			throw new Exception("The method or operation is not implemented.");
		}

		public Object Role {
			get {
				debug.Debug("get_Role");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public void SetProperty(string propertyName, object propertyValue) {
			debug.Debug("SetProperty");
			throw new Exception("The method or operation is not implemented.");
		}

		public int TID {
			get {
				debug.Debug("get_TID");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public String Text {
			get {
				debug.Debug("get_Text");
				throw new Exception("The method or operation is not implemented.");
			}
        }

		public IntPtr WindowHandle {
			get {
				debug.Debug("get_WindowHandle");
				throw new Exception("The method or operation is not implemented.");
			}
        }
		#endregion
	}	
}
