using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using Rational.Test.Ft.Util;
using Rational.Test.Ft.Sys.Graphical;
using Rational.Test.Ft.Domain.Win;
using Point = System.Drawing.Point;

namespace Rational.Test.Ft.Domain.PBWin32
{
	/// <summary>
	/// ControlPB: Datawindow
	/// 
	/// any windows message can be sent to any Win32 control. By using the 
	/// control’s window handle, you invoke any functions declared in the 
	/// Platform SDK and User32.dll
	/// 
	/// To get the DataWindow window handle, pass -1 as the indent value as follows:
	///  hWnd = PBNObjectGetHandle(hWnd, -1);
	/// 
	/// Ref: Rational Test Script Native Windows Extending.pdf
	/// 
	/// 
	/// </summary>
	public class PBUtils
	{
		public const int MAX_TEXT = 256;
		public class PBN_DW_FORMAT_TYPE
		{	public const int SaveAs = 1;
		}
		private static IntPtr HWND = IntPtr.Zero;
		private static bool bPBProxyInitialized=false;
		private static MyFtDebug debug = new MyFtDebug("PBUtils");
		private static Units PBUnitsforThisDW = Units.PBUnits;

		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		private static extern uint PBN_DataWindowSaveAs (IntPtr hWnd, int iSaveAsType, StringBuilder strFileName, bool bIncludeHeadings);
		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		private static extern uint PBN_DataWindowGetChild(IntPtr hWnd, StringBuilder strFileName);
		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		private static extern uint PBN_DataWindowDescribe(IntPtr hWnd, StringBuilder strin, StringBuilder strout, uint ulMaxLength);
		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		private static extern uint PBN_Initialize();
		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		private static extern uint PBN_ObjectClassName(IntPtr hWnd, StringBuilder strNameBuffer, uint iNameBufferLength);
		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		private static extern uint PBN_DataWindowGetObjectAtPointer(IntPtr hWnd, StringBuilder str, uint iMaxLength);
		[DllImport("rtxivsys.dll", EntryPoint="TabControlGetItemText", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		private static extern uint TabControl_GetItemText(IntPtr hWnd, int nItemIndex, StringBuilder strFileName, int iNameBufferLength);
		[DllImport("rtxivsys.dll", EntryPoint="TabControlGetCurSel", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		public static extern  int TabControl_GetCurSel(IntPtr hWnd);
		[DllImport("rtxivsys.dll", EntryPoint="TabControlHitTest", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		public static extern  int TabControl_HitTest(IntPtr hWnd, int x, int y);
		[DllImport("rtxivsys.dll", EntryPoint="TabControlGetItemCount", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		public static extern  int TabControl_GetItemCount(IntPtr hWnd);
		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		public static extern  int TabControlGetItemCenter(IntPtr hWnd, int nIndex, ref int x, ref int y);
		[DllImport("rtxivsys.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		public static extern  int TreeViewGetItemState(IntPtr hWnd, IntPtr hItem);
		[DllImport("user32.dll", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
		public static extern int SetCursorPos(int x, int y);
		[DllImport("user32")]
		public static extern int ScreenToClient(IntPtr hwnd, ref Point lpPoint);
		[DllImport("Gdi32")]
		private static extern IntPtr CreateDC(string driver, string device, string output, IntPtr initData);
		[DllImport("Gdi32")]
		private static extern int GetDeviceCaps(IntPtr hdc, int index);
		[DllImport("Gdi32")]
		private static extern void DeleteDC(IntPtr dc);

		public PBUtils()
		{   }
		public static bool IsPBProxyInitialized()
		{   return bPBProxyInitialized; }
		/// <summary>
		/// This function must be called before any native methods are invoked
		/// </summary>
		/// <returns></returns>
		public static uint InitializePBNative()
		{
			uint uReturn = 0;
			// The flag is set whatever PBN_Initialize returns, so the native init runs at most
			// once per process. Later calls always return 0.
			if (!IsPBProxyInitialized())
			{   uReturn = PBN_Initialize();
				bPBProxyInitialized=true;
			}
			return uReturn;
		}
		/// <summary>
		/// Get C++ or Window class name.
		/// </summary>
		/// <param name="hWnd"></param>
		/// <returns>string class name</returns>
		public static string PBNGetObjectClassName(IntPtr hWnd)
		{   InitializePBNative();
			int iBufferLen = MAX_TEXT*4;
			StringBuilder sbStr = new StringBuilder(iBufferLen);
			PBN_ObjectClassName(hWnd, sbStr, (uint)iBufferLen);
			return(sbStr.ToString());
		}
		/// <summary>
		/// Copies information about the struction of the DataWindow or information about
		/// the results of a retrieval request in another format.
		/// </summary>
		/// <param name="hWnd"></param>
		/// <param name="iSaveAsType"></param>
		/// <param name="strFileName"></param>
		/// <returns></returns>
		public static uint PBNDataWindowSaveAs(IntPtr hWnd, int iSaveAsType, StringBuilder strFileName)
		{   InitializePBNative();
			// Passes the caller's save-as type, with headings included.
			return(PBN_DataWindowSaveAs(hWnd, iSaveAsType, strFileName, true));
		}
		/// <summary>
		/// Get DataWindow Child of a DataWindow
		/// </summary>
		/// <param name="hWnd"></param>
		/// <param name="inPut"></param>
		/// <returns></returns>
		public static long PBNDataWindowGetChild(IntPtr hWnd,  string inPut)
		{   InitializePBNative();
			int iBufferLen = MAX_TEXT*4;
			StringBuilder sbStr = new StringBuilder(iBufferLen);
			sbStr.Append(inPut);
			return PBN_DataWindowGetChild(hWnd, sbStr);
		}
		/// <summary>
		/// Get DataWindow current row
		/// </summary>
		/// <param name="hWnd"></param>
		/// <returns></returns>
		public static int PBNGetDataWindowCurrentRow(IntPtr hWnd)
		{   // get the current row
			InitializePBNative();
			// Convert.ToInt32 throws FormatException if the evaluate result is not numeric text.
			return Convert.ToInt32(PBNDataWindowDescribe(hWnd,"evaluate('CurrentRow()',1)"));
		}
		/// <summary>
		/// Run DataWindow Describe function.
		/// Compatible with DW 5.0 or higher
		/// </summary>
		/// <param name="hWnd">Object handle </param>
		/// <param name="szDescribe">Describe command </param>
		/// <returns>string</returns>
		private static string PBNDataWindowDescribe(IntPtr hWnd, string szDescribe)
		{   InitializePBNative();
			uint uReturn = 0;
			StringBuilder sbStr = new StringBuilder(1000);
			StringBuilder sbBuf = new StringBuilder(5000);
			sbStr.Append(szDescribe);
			// The length passed must match the sbBuf capacity, or the native call could write past
			// it.
			uReturn = PBN_DataWindowDescribe(hWnd, sbStr, sbBuf, 5000);
			return sbBuf.ToString();
		}
		/// <summary>
		/// Get the tab page item text.
		/// Compatible with DW 5.0 or higher
		/// </summary>
		/// <param name="hWnd"></param>
		/// <param name="nItemIndex"></param>
		/// <returns>string</returns>
		public static string TabControlGetItemText(IntPtr hWnd, int nItemIndex)
		{   StringBuilder sbBuf = new StringBuilder(MAX_TEXT); //win32 uses 260 for MAX_PATH
			TabControl_GetItemText(hWnd, nItemIndex, sbBuf, MAX_TEXT);
			return sbBuf.ToString();
		}
		/// <summary>
		///Run DataWindow Describe function
		///Compatible with DW 5.0 or higher
		/// </summary>
		/// <param name="hWnd"></param>
		/// <param name="szDescribe"></param>
		/// <returns></returns>
		public static string Describe(IntPtr hWnd, string szDescribe)
		{
			uint uReturn = 0;
			StringBuilder sbStr = new StringBuilder(1000);
			// Uses a larger output buffer than PBNDataWindowDescribe, since replies such as
			// "DataWindow.Objects" can be long lists. The length passed must match the
			// StringBuilder capacity.
			StringBuilder sbBuf = new StringBuilder(15000);
			sbStr.Append(szDescribe);
			uReturn = PBN_DataWindowDescribe(hWnd, sbStr, sbBuf, 15000);
			return sbBuf.ToString();
		}
		/// <summary>
		/// Get DataWindow object name at pointer.
		/// </summary>
		/// <param name="hWnd"></param>
		/// <returns>DataWindow object name</returns>
		public static string PBNDataWindowGetObjectAtPointer(IntPtr hWnd)
		{   InitializePBNative();
			int iBufferLen = MAX_TEXT*4;
			StringBuilder sbStr = new StringBuilder(iBufferLen);
			PBN_DataWindowGetObjectAtPointer(hWnd,sbStr, (uint)iBufferLen);
			return(sbStr.ToString());
		}
		/// <summary>
		/// convert an FT Rect to .NET Rectangle
		/// </summary>
		/// <param name="ftrect"></param>
		/// <returns></returns>
		private static Rectangle ConvertFTRectToSystemRect(Rect ftrect)
		{	return new Rectangle(ftrect.left, ftrect.top, ftrect.right - ftrect.left, ftrect.bottom - ftrect.top);
		}
		/// <summary>
		/// Get the rectangle of the Data Window
		/// </summary>
		/// <param name="hWnd"></param>
		/// <returns></returns>
		public static Rectangle GetDataWindowRect(IntPtr hWnd)
		{	Rect DWRect = new Rect();
			//get DWRect
			Win32Layer.GetWindowRect(hWnd, ref DWRect);
			return ConvertFTRectToSystemRect(DWRect);
		}
		/// <summary>
		/// Convert PowerBuilder units vertical measurement ('n') 
		/// or horizontal measurement(' n/2 ') to Pixels.
		/// This is based on the current DPI setting. We cannot easily determine
		/// the units type of the target DataWindow object, so we just assume it's
		/// the same as the PBUnitsforThisDW global.
		/// </summary>
		/// <param name="nPBUnitsValue"></param>
		/// <returns></returns>
		public static int UnitsToPixels(int nPBUnitsValue, PBUnitAxis axis)
		{	return UnitsToPixels(nPBUnitsValue, axis, (int)PBUnitsforThisDW);
		}
		/// <summary>
		/// Convert PowerBuilder units vertical measurement ('n') or horizontal measurement(' n/2 ') to Pixels
		/// This is based on the current DPI setting.
		/// </summary>
		/// <param name="nPBUnitsValue"></param>
		/// <param name="axis"></param>
		/// <param name="DatawindowUnits"></param>
		/// <returns></returns>
		public static int UnitsToPixels(int nPBUnitsValue, PBUnitAxis axis, int DatawindowUnits)
		{
			int nLogPixelsPerInch=0;
			int nPixel=0;
			IntPtr hDC = IntPtr.Zero; 
			// The display DC is only needed to read DPI. It is released before the math so that no
			// handle leaks on any path.
			hDC = CreateDC("DISPLAY", null, null, IntPtr.Zero);
			// GetDeviceCaps index 88 is LOGPIXELSX and 90 is LOGPIXELSY, so X and Y can use
			// different DPI values.
			if (axis == PBUnitAxis.X)  //x axis
				nLogPixelsPerInch = GetDeviceCaps(hDC, 88);
			else if (axis == PBUnitAxis.Y)  //y axis
				nLogPixelsPerInch = GetDeviceCaps(hDC, 90);
			if(hDC != IntPtr.Zero) DeleteDC(hDC);

			switch ((Units)DatawindowUnits)
			{
				// Worked example at 96 DPI: X gives 100 * 96 * 0.0022779 = 21.87, truncated to 21
				// px. Y gives 100 * 96 * 0.0026042 = 25.0003, truncated to 25 px.
				case Units.PBUnits:
					//PowerBuilder units, scaled by the display DPI
					if (axis == PBUnitAxis.X)  //x axis
						nPixel = (int)(nPBUnitsValue  * nLogPixelsPerInch * 0.0022779);
					else if (axis == PBUnitAxis.Y)  //y axis
						nPixel = (int)(nPBUnitsValue  * nLogPixelsPerInch * 0.0026042);
					break;
				case Units.Pixels:  
					//already in pixels
					if (axis == PBUnitAxis.X)  //x axis
						nPixel = nPBUnitsValue;
					else if (axis == PBUnitAxis.Y)  //y axis
						nPixel = nPBUnitsValue;
					break;
				case Units.Thousandths:
					//thousandths of an inch, scaled by the display DPI
					nPixel = (int)(nPBUnitsValue * nLogPixelsPerInch / 1000.0);
					break;
				case Units.DialogUnits:
					//dialog units, 8 PowerBuilder units each on either axis
					nPBUnitsValue *= 8;
					goto case Units.PBUnits;
			}
			return nPixel;
		}
		/// <summary>
		/// Get the index no. for a PB DW object (column, text, bitmap and button) in the DW object list
		/// </summary>
		/// <param name="hWnd"></param>
		/// <param name="dwObjectName"></param>
		/// <returns></returns>
		public static int GetIndexFortheCurrentObject (IntPtr hWnd, string dwObjectName) 
		{ 
			// Describe returns the object names separated by tabs.
			string dwObjectList = Describe(hWnd, "DataWindow.Objects"); //get the key list of DW objects, separated by tabs
			string[] tempObjList = dwObjectList.Split(new char[] {'\t'});
			string COType = Describe(hWnd, dwObjectName +".Type");
			string COStyle = Describe(hWnd, dwObjectName +".Edit.Style");
			// Counts earlier objects with the same Type and Edit.Style, giving a zero-based index
			// among objects of the same kind. If the name is not in the list, the result is the
			// total count of matching objects.
			int index = 0;
			for (int i =0; i< tempObjList.Length; i++)
			{   string comptype = Describe(hWnd, tempObjList[i] +".Type");
				string compstyle = Describe(hWnd, tempObjList[i] +".Edit.Style");
				if (comptype.Equals(COType) && compstyle.Equals(COStyle))
				{   if (tempObjList[i].Equals(dwObjectName)) break;
					else index++; }
			}
			return index;
		}
		public static void DrawRect(Rectangle rect, Color color)
		{   System.Windows.Forms.ControlPaint.DrawReversibleFrame (rect, color, FrameStyle.Thick); }
		/// <summary>
		/// Get the screen rectangle of a DataWindow object
		/// </summary>
		/// <param name="hWnd"></param>
		/// <param name="dwObjName"></param>
		public static Rectangle GetScreenRectangleofDataWindowObject(IntPtr hWnd, string dwObjName)
		{	Rectangle targetRect = new Rectangle();
			//get DW object x y width and height
			//PBUnits, raw count data
			try
			{	string strDescribe = dwObjName + ".X " + dwObjName + ".Y " + dwObjName + ".width " + dwObjName + ".height ";
				// Describe with several space-separated properties returns one value per line in
				// the same order, so strValues[0..3] map to X, Y, width and height.
				string s = Describe(hWnd, strDescribe);
				//parse the result
				string[] strValues = s.Split(new char[]{'\n'});
				//use PB functions to convert
				//the result is also always in raw count. You have to either turn the system
				//into PB units by using PBDesigner or pass the Datawindow to pb script to make
				//the conversion.
				//In either case x, y, width, height will be expressed in pb units
				int x = UnitsToPixels(Convert.ToInt32(strValues[0]), PBUnitAxis.X);
				int y = UnitsToPixels(Convert.ToInt32(strValues[1]), PBUnitAxis.Y);
				int width = UnitsToPixels(Convert.ToInt32(strValues[2]), PBUnitAxis.X);
				int height = UnitsToPixels(Convert.ToInt32(strValues[3]), PBUnitAxis.Y);
				// reset the x and y values for location relative to top left corner
				//of data window.
				Rectangle r = GetDataWindowRect(hWnd);
				System.Drawing.Rectangle subRect = new System.Drawing.Rectangle(x, y, width, height);
				subRect.X = r.X + subRect.X;
				subRect.Y = r.Y + subRect.Y;
				if (FtDebug.DEBUG)
					debug.Debug("target rect =>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>> " + subRect);
				targetRect = subRect;
			}
			catch (Exception e)
			{	if (FtDebug.DEBUG)
					debug.Debug("mz PB Exception = " + e.Message); 
				//provide an invalid rect if there's an error
				if (FtDebug.DEBUG)
					debug.Debug("Target rectangle = " + targetRect.Left + "," + targetRect.Top + "," + targetRect.Width + "," + targetRect.Height);	
			}
			return targetRect;
		}
	}
}
