/*
 * Wraps a DataWindow control's native window handle and turns its text properties into screen
 * rectangles, click points and subitems for test scripts. Properties are fetched as text through
 * PBN_DataWindowDescribe (via Describe, DwDescribe or PBUtils.Describe). UnitsToPixels then
 * converts them to pixels, using the display DPI and the unit code that the handle constructor
 * reads once. The handle constructor must run first: it sets HWND, the units, the window rectangle
 * that later geometry is offset from, and the DataWindowData used for row lookups. Pointer queries
 * read the band under the mouse, then the object under it, and build a Cell or Header from the
 * tab-separated reply. Vertical scrolling pages through rows until a target row is on the page.
 */
using Rational.Test.Ft.Sys.Graphical;
using Rational.Test.Ft.Util;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Rational.Test.Ft.Script;
using Rational.Test.Ft.Domain.Win;
using Point = System.Drawing.Point;


namespace Rational.Test.Ft.Domain.PBWin32
{
	public class DataWindowControl
	{
		/// <summary>
		/// Receives the trace and error output of every instance; trace prefixes its messages with
		/// the class name.
		/// </summary>
		private static FtDebug debug = new FtDebug("DataWindowControl");
		private static MyFtDebug mydebug = new MyFtDebug("DWControlProxy");
		/// <summary>
		/// Capacity, in characters, of the buffer GetBandAtPointer hands to the native band query;
		/// the same number is passed as the maximum length.
		/// </summary>
		private const int CLASSNAMEMAX = 0x100;

		/// <summary>
		/// Called with the property query in strin and a reply buffer in strout; the last argument
		/// tells the native side how much room strout has.
		/// </summary>
		[DllImport("rtxivsys.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		public static extern uint PBN_DataWindowDescribe(IntPtr hWnd, StringBuilder strin, StringBuilder strout, uint ulMaxLength);
		[DllImport("rtxivsys.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		public static extern bool PBN_Initialize();
		[DllImport("rtxivsys.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		public static extern uint PBN_IsDatawindowAtPoint(int x, int y);
		
		[DllImport("rtxivsys.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		public static extern uint PBN_DataWindowGetObjectAtPointer(IntPtr hWnd, StringBuilder str, uint iMaxLength);
		
		[DllImport("rtxivsys.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		public static extern uint PBN_DataWindowGetBandAtPointer(IntPtr hWnd, StringBuilder str, uint iMaxLength);
	
		[DllImport("rtxivsys.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		public static extern IntPtr FNX_DataWindowGetChild(IntPtr hWnd, StringBuilder str);
		
		[DllImport("rtxivsys.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		public static extern uint PBN_DataWindowGetCurrentColumn(IntPtr hWnd);
		
		[DllImport ("rtxivsys.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
        public static extern uint PBN_TestAPI();
		
		[DllImport ("rtxivsys.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
        public static extern ulong PBN_ScrollAction(IntPtr hWnd, int ScrollAction, int nScrollVal);
				
		[DllImport ("rtxpb.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi)]
		public static extern uint InitializeWrapper(IntPtr hWnd);

		/// <summary>
		/// CreateDC, GetDeviceCaps and DeleteDC are used together by UnitsToPixels to read the
		/// display's logical DPI.
		/// </summary>
		[DllImport("Gdi32")]
        private static extern IntPtr CreateDC(string driver,string device,String output,IntPtr initData);
       
        [DllImport("Gdi32")]
        private static extern void DeleteDC(IntPtr dc);
       
        [DllImport("Gdi32")]
        private static extern int GetDeviceCaps(IntPtr hdc,int index);

		[DllImport ("user32")]
        public static extern int ScreenToClient(IntPtr hwnd,ref Point lpPoint);

		[DllImport ("user32")]
		public static extern int GetWindowRect(IntPtr hwnd, ref Rectangle lpRect);

		[DllImport ("user32")]
		public static extern int GetClientRect(IntPtr hwnd, ref Rectangle lpRect);

		[DllImport ("user32")]
        public static extern int ClientToScreen(IntPtr hwnd,ref Point lpPoint);

		[DllImport ("user32")]
        public static extern int GetClassName(IntPtr hwnd,StringBuilder strOut, int nMaxCount);

		[DllImport ("user32")]
		public static extern IntPtr GetWindow(IntPtr hwnd, uint nCmd);
			
		/// <summary>
		/// Handle of the DataWindow that every native query here is made against; it stays zero
		/// with the parameterless constructor.
		/// </summary>
		private IntPtr HWND = IntPtr.Zero;
		private Units PBUnitsforThisDW = Units.PBUnits;
		private DataWindowStyle Style = DataWindowStyle.None;
		/// <summary>
		/// Screen rectangle of the whole window, set only in InitDataWindowControl; column, header
		/// and band rectangles are offset from its top-left.
		/// </summary>
		private Rectangle dwRectangle = new Rectangle();
		private Rectangle	dwClientArea = new Rectangle();
		private int dwHeaderHeight = 0;
		/// <summary>
		/// Row and cell data source; it stays null with the parameterless constructor, so the row
		/// lookups and GetObjectAtPointer need the handle constructor.
		/// </summary>
		private DataWindowData	dwd = null;

		public DataWindowControl()
		{
		}

 		public DataWindowControl(IntPtr hWnd)
        {
			InitDataWindowControl(hWnd);
        }

		/// <summary>
		/// Order matters here. The units must be known before GetMeasureInPixel converts the header
		/// height. dwRectangle must also be set before GetDataWindowClientArea, which places the
		/// client area at its top-left. Nothing is set for a zero handle.
		/// </summary>
		private bool InitDataWindowControl(IntPtr hWnd) 
		{	
			bool ret = false;
			
			if (hWnd != IntPtr.Zero) {

				HWND = hWnd;
				
				FindDWUnits();

				dwRectangle = GetDataWindowRect();
				dwClientArea = GetDataWindowClientArea();

				dwHeaderHeight = GetMeasureInPixel("DataWindow.Header.Height",PBUnitAxis.Y);
				
				dwClientArea.X = dwRectangle.Left;
				dwClientArea.Y = dwRectangle.Top;

				dwd = new DataWindowData(hWnd);
			}
						
			return ret;
		}

		/// <summary>
		/// Exposes the unit code read from DataWindow.Units as its integer value.
		/// </summary>
		public int dwUnits
		{
			get {
					return (int)PBUnitsforThisDW;
				}
		}
		public DataWindowStyle	dwStyle
		{
			get	{
					return Style;
				}
		}
		public Rectangle	dwRect
		{
			get {
					return dwRectangle;
				}
		}
						
		/// <summary>
		/// Expects the DataWindow.Units reply to be a bare integer that maps onto Units.
		/// Convert.ToInt32 throws FormatException for any other text, including an empty reply, and
		/// that exception leaves the handle constructor.
		/// </summary>
		private void		FindDWUnits()
		{
			string	szUnits = Describe("DataWindow.Units");
			PBUnitsforThisDW = (Units)Convert.ToInt32(szUnits);			
		}

		/// <summary>
		/// Reads the logical pixels per inch for the axis (GetDeviceCaps indexes 88 and 90 are
		/// LOGPIXELSX and LOGPIXELSY) and scales the value by the unit code. Example at 96 DPI: 100
		/// PBUnits on X gives (int)(100*96*0.0022779) = 21, and on Y (int)(100*96*0.0026042) = 25;
		/// 500 thousandths gives 48. The int cast truncates toward zero.
		/// </summary>
		private int 	UnitsToPixels(int nPBUnitsValue, PBUnitAxis axis) 
		{
			int logPixels=0;
			int pixVal=0;

			IntPtr dc = IntPtr.Zero;
			// A display device context is created and deleted on every call.
			dc=CreateDC("DISPLAY",null,null,IntPtr.Zero);
            
			if (axis == PBUnitAxis.X) 
				logPixels = GetDeviceCaps(dc, 88);
			else if (axis == PBUnitAxis.Y)
				logPixels = GetDeviceCaps(dc, 90);
			
			if (dc != IntPtr.Zero) 
				DeleteDC(dc);

			// PBUnits are scaled, Pixels pass through, thousandths of an inch follow the DPI, and a
			// dialog unit is 8 PBUnits on either axis.
			switch (PBUnitsforThisDW) 
			{
				case Units.PBUnits:
					if (axis == PBUnitAxis.X) 
						pixVal = (int)(nPBUnitsValue * logPixels * 0.0022779);
				
					else if (axis == PBUnitAxis.Y)
						pixVal = (int)(nPBUnitsValue * logPixels * 0.0026042);

					break;

				case Units.Pixels:
					pixVal = nPBUnitsValue;
					break;

				case Units.Thousandths:
					pixVal = (int)(nPBUnitsValue * logPixels / 1000.0);
					break;

				// Example at 96 DPI: 10 dialog units on Y become 80 and are then scaled as
				// PBUnits, 80*96*0.0026042 truncating to 20 pixels.
				case Units.DialogUnits:
					nPBUnitsValue *= 8;
					goto case Units.PBUnits;
			}
			
			// A unit code with no case leaves pixVal at 0.
			return	pixVal;
		}

		private void trace(String msg)
		{
			debug.Debug("DataWindowControl:: "+msg);
		}

	
		/// <summary>
		/// Converts edge coordinates to origin plus size; for example, edges (10,20,110,70) give
		/// Rectangle(10,20,100,50).
		/// </summary>
		private Rectangle	ConvertFTRectToSystemRect(Rect ftrect)
		{	
			return	new Rectangle(ftrect.left, ftrect.top, ftrect.right - ftrect.left, ftrect.bottom - ftrect.top);
		}


		private void DrawRect(Rectangle rect)
		{
		}

		private void DrawRect(Rectangle rect, Color color)
		{
		}
		
		/// <summary>
		/// Sends the same query as Describe but tells the native call the reply buffer holds 1024
		/// characters, and traces both the query and the reply.
		/// </summary>
		private string	DwDescribe(string szDescribe)
		{
			string retval;
			uint nBytes = 1024;
			StringBuilder strIn=new StringBuilder(512);
			StringBuilder strOut=new StringBuilder(1024);
			
			strIn.Append(szDescribe);
			PBN_DataWindowDescribe(HWND, strIn, strOut, nBytes);
			retval = strOut.ToString();
			
			trace("DWPROP : \""+szDescribe+"\" = "+retval);			
			
			return retval;
		}
		
		/// <summary>
		/// Sends a fixed list of property queries and discards the replies, so its only effect is
		/// one trace line per query in the debug log.
		/// </summary>
		private void	GetAllDWProperties()
		{
			DwDescribe("DataWindow.Attributes");
			DwDescribe("DataWindow.Bands");
			DwDescribe("DataWindow.Detail.Color");
			DwDescribe("DataWindow.Detail.Text");
			DwDescribe("DataWindow.Color");
			DwDescribe("DataWindow.Column.Count");
			DwDescribe("DataWindow.Data");
			DwDescribe("DataWindow.Data.HTML");
			DwDescribe("DataWindow.Data.HTMLTable");
			DwDescribe("DataWindow.Data.XHTML");
			DwDescribe("DataWindow.Data.XML");
			DwDescribe("DataWindow.Data.XMLDTD");
			DwDescribe("DataWindow.Data.XMLSchema ");
			DwDescribe("DataWindow.Data.XMLWeb");
			DwDescribe("DataWindow.Data.XSLFO");
			DwDescribe("DataWindow.Export.PDF.Distill.CustomPostScript");
			DwDescribe("DataWindow.Export.PDF.Method");
			DwDescribe("DataWindow.Export.PDF.XSLFOP.Print");
			DwDescribe("DataWindow.Export.XHTML.TemplateCount");
			DwDescribe("DataWindow.Export.XHTML.Template[ ].Name");
			DwDescribe("DataWindow.Export.XHTML.UseTemplate");
			DwDescribe("DataWindow.Export.XML.HeadGroups");
			DwDescribe("DataWindow.Export.XML.IncludeWhitespace");
			DwDescribe("DataWindow.Export.XML.MetaDataType");
			DwDescribe("DataWindow.Export.XML.SaveMetaData");
			DwDescribe("DataWindow.Export.XML.TemplateCount");
			DwDescribe("DataWindow.Export.XML.Template[ ].Name");
			DwDescribe("DataWindow.Export.XML.UseTemplate");
			DwDescribe("DataWindow.FirstRowOnPage");
			DwDescribe("DataWindow.LastRowOnPage");
			DwDescribe("DataWindow.Font.Bias");
			DwDescribe("DataWindow.Grid.ColumnMove");
			DwDescribe("DataWindow.Grid.Lines");
			DwDescribe("DataWindow.HideGrayLine");
			DwDescribe("DataWindow.HorizontalScrollMaximum");
			DwDescribe("DataWindow.HorizontalScrollMaximum2");
			DwDescribe("DataWindow.HorizontalScrollPosition");
			DwDescribe("DataWindow.HorizontalScrollPosition2");
			DwDescribe("DataWindow.HorizontalScrollSplit");
			DwDescribe("DataWindow.HTMLDW");
			DwDescribe("DataWindow.Import.XML.Trace");
			DwDescribe("DataWindow.Import.XML.TraceFile");
			DwDescribe("DataWindow.Import.XML.UseTemplate");
			DwDescribe("DataWindow.Message.Title");
			DwDescribe("DataWindow.Nested");
			DwDescribe("DataWindow.NoUserPrompt");
			DwDescribe("DataWindow.Objects");
			DwDescribe("DataWindow.Pointer");
			DwDescribe("DataWindow.Printer");
			DwDescribe("DataWindow.Processing");
			DwDescribe("DataWindow.QueryMode");
			DwDescribe("DataWindow.QuerySort");
			DwDescribe("DataWindow.ReadOnly");
			DwDescribe("DataWindow.Retrieve.AsNeeded");
			DwDescribe("DataWindow.Row.Resize");
			DwDescribe("DataWindow.Rows_Per_Detail");
			DwDescribe("DataWindow.Selected");
			DwDescribe("DataWindow.Selected.Data");
			DwDescribe("DataWindow.Selected.Mouse");
			DwDescribe("DataWindow.ShowBackColorOnXP");
			DwDescribe("DataWindow.ShowDefinition");
			DwDescribe("DataWindow.Sparse");
			DwDescribe("DataWindow.Storage");
			DwDescribe("DataWindow.StoragePageSize");
			DwDescribe("DataWindow.Syntax");
			DwDescribe("DataWindow.Syntax.Data");
			DwDescribe("DataWindow.Syntax.Modified");
			DwDescribe("DataWindow.Timer_Interval");
			DwDescribe("DataWindow.Tree.Leaf.TreeNodeIconName");
			DwDescribe("DataWindow.Tree.property");
			DwDescribe("DataWindow.Tree.Level.1.CollapsedTreeNodeIconName");
			DwDescribe("DataWindow.Tree.Level.#.property");
			DwDescribe("DataWindow.Band");
			DwDescribe("DataWindow.Tree.Leaf.TreeNodeIconName");
			DwDescribe("DataWindow.tree.DefaultExpandToLevel");
			DwDescribe("DataWindow.Tree.indent");
			DwDescribe("DataWindow.tree.selectnodebymouse");
			DwDescribe("DataWindow.Tree.ShowConnectLines");
			DwDescribe("DataWindow.Tree.ShowLeafNodeConnectLines");
			DwDescribe("DataWindow.Tree.StateIconAlignMode");
			DwDescribe("DataWindow.Units");
			DwDescribe("DataWindow.VerticalScrollMaximum");
			DwDescribe("DataWindow.VerticalScrollPosition");
			DwDescribe("DataWindow.XHTMLGen.Browser");
			DwDescribe("DataWindow.Zoom");
		}

		private void Sleep(int nMilliseconds) 
		{
			System.Threading.Thread.Sleep(nMilliseconds);
		}

		/// <summary>
		/// Passes a DataWindow property expression to the native call and returns the reply as
		/// text, with room for 5000 characters; callers convert it as needed.
		/// </summary>
		public string Describe(string szDescribe)
		{
			uint ulBytesCopied = 0;
			StringBuilder strIn=new StringBuilder(1000);
			StringBuilder strOut=new StringBuilder(5000);
			
			strIn.Append(szDescribe);
			ulBytesCopied = PBN_DataWindowDescribe(HWND, strIn, strOut, 5000);
			
			return strOut.ToString();
		}

		/// <summary>
		/// Throws FormatException when the reply is not a plain integer, an empty reply included;
		/// ScrollIntoViewVertical relies on the row-on-page replies being numeric.
		/// </summary>
		public int DescribeToInt(string szDescribe) 
		{
			return	Convert.ToInt32(Describe(szDescribe));
		}
		
		public virtual Subitem GetSubitemAtPoint(Point pt)
		{
			return	null;
		}

		/// <summary>
		/// Fallback parser that splits on every non-digit and returns the first piece int.Parse
		/// accepts, or 0 if none does. Example: "abc34" splits into three empty pieces and "34",
		/// giving 34, while "-5" gives 5 because the minus sign is a separator. Empty pieces and
		/// pieces too large for int throw and are skipped by the catch.
		/// </summary>
		private static int getIntValue(string describe)
		{
			int ret = 0;
			
			if (FtDebug.DEBUG)
				debug.Debug("getIntValue Input = "+describe); 
				
			string[] tokens = Regex.Split(describe, @"[^\d]"); // match any non-digit
			if (tokens!=null && tokens.Length > 0)
			{
				for (int i=0;i<tokens.Length;i++)
				{
					try 
					{
						if (FtDebug.DEBUG)
							debug.Debug("Token to Parse = "+tokens[i]);
						ret = int.Parse(tokens[i]);
					}
					catch (Exception) 
					{
						continue;
					}
					break;
				}				
			}

			if (FtDebug.DEBUG)
				debug.Debug("getIntValue Output = "+ret);
				
			return ret;
		}

		/// <summary>
		/// Tries the reply as a plain integer first. If that throws, getIntValue extracts the first
		/// run of digits, so a reply with no digits becomes 0 pixels rather than an exception.
		/// Example: the reply "45!" fails Convert.ToInt32, getIntValue yields 45, and 45 is then
		/// converted to pixels.
		/// </summary>
		public int GetMeasureInPixel(string szDwDescribeInput, PBUnitAxis axis)
		{
			string szVal = string.Empty;

			try
			{			
				szVal = Describe(szDwDescribeInput);				
				return UnitsToPixels(Convert.ToInt32(szVal), axis);
			}
			catch (Exception) 
			{
				if (FtDebug.DEBUG)
					debug.Debug("GetMeasureInPixel: szDwDescribeInput"+szDwDescribeInput+",val="+szVal);

				return UnitsToPixels(getIntValue(szVal), axis);
			}			
		}

		/// <summary>
		/// Reads the window's current screen rectangle rather than the copy held in dwRectangle.
		/// </summary>
		public Rectangle GetDataWindowRect()
		{
			Rect		ftrect = new Rect();
			Win32Layer.GetWindowRect(HWND, ref ftrect);
			return ConvertFTRectToSystemRect(ftrect);			
		}

		/// <summary>
		/// A Win32 client rectangle has left and top at 0, so right and bottom are the client width
		/// and height; this size is moved to dwRectangle's top-left. Example: dwRectangle at
		/// (100,200) with a 300x150 client area gives edges (100,200,400,350), then
		/// Rectangle(100,200,300,150).
		/// </summary>
		public	Rectangle	GetDataWindowClientArea()
		{
			Rect		ftrect = new Rect();

			Win32Layer.GetClientRect(HWND, ref ftrect);
			ftrect.left = dwRectangle.X;
			ftrect.top	= dwRectangle.Y;
			ftrect.right = ftrect.left + ftrect.right;
			ftrect.bottom = ftrect.top + ftrect.bottom;

			return ConvertFTRectToSystemRect(ftrect);
		}

		/// <summary>
		/// Only the height comes from the band; position and width are those of the whole window,
		/// so every band rectangle starts at the window's top-left. Bands other than the four named
		/// ones take the default branch.
		/// </summary>
		public Rectangle	GetBandRect(BandType band)
		{
			string szDwDescribe = null;
			Rectangle bandrect = new Rectangle();
			
			switch (band)
			{
				case BandType.Detail:
					szDwDescribe = "DataWindow.Detail";
					break;
				case BandType.Header:
					szDwDescribe = "DataWindow.Header";
					break;
				case BandType.Footer:
					szDwDescribe = "DataWindow.Footer";
					break;
				case BandType.Summary:
					szDwDescribe = "DataWindow.Summary";
					break;
				default:
					break;
			}

			bandrect.X = dwRectangle.Left;
			bandrect.Y = dwRectangle.Top;

			bandrect.Width = dwRectangle.Width;
			// With a band other than Detail, Header, Footer or Summary the query becomes ".Height",
			// which has no prefix. That reply goes through the GetMeasureInPixel fallback.
			bandrect.Height = GetMeasureInPixel(szDwDescribe+".Height", PBUnitAxis.Y);

			Describe("DataWindow.X");
			
			return bandrect;
		}

		/// <summary>
		/// Returns the centre of the cell rectangle in screen coordinates; a cell at (10,20) sized
		/// 100x30 gives (60,35). If GetCellRect fails before building its rectangle, the point is
		/// (0,0).
		/// </summary>
		public Point	GetPointToClickAtCell(int nRow, string szColName)
		{
			Rectangle	cellArea = new Rectangle();
			Point		cellPoint = new Point();

			cellArea = GetCellRect(nRow, szColName);
			cellPoint.X = cellArea.Left + (cellArea.Right - cellArea.Left)/2;
			cellPoint.Y = cellArea.Top + (cellArea.Bottom - cellArea.Top)/2;
			
			return cellPoint;
		}

		/// <summary>
		/// Returns the first row on the page after scrolling, which shows where the page ended up.
		/// Example: with rows 1 to 10 on the page and nRow 25, it pages down to 11-20, then to
		/// 21-30, and stops.
		/// </summary>
		public int ScrollIntoViewVertical(int nRow)
		{	
			int nFirstRow = 0;
			int nLastRow = 0;
			int nPrevLastRow = 0;
			
			nFirstRow = DescribeToInt("DataWindow.FirstRowOnPage");
			nLastRow = DescribeToInt("DataWindow.LastRowOnPage");

			// Pages down until the target row is on the page or the last visible row stops moving,
			// so a row beyond all data stops on the last page.
			if (nRow > nLastRow) 
			{
				do 
				{
					nPrevLastRow = nLastRow;
					DataWindowScrollVertical(ScrollAction.SCROLLACTION_PAGEDOWN);
					nLastRow = DescribeToInt("DataWindow.LastRowOnPage");
				} 
				while (nRow > nLastRow && nLastRow > nPrevLastRow);
			}
			
			// Runs after the page-down loop, so a row that was overshot is pulled back. It stops
			// once the first row is visible, so a row below 1 stops on the first page.
			if (nRow < nFirstRow)
			{
				do 
				{
					DataWindowScrollVertical(ScrollAction.SCROLLACTION_PAGEUP);
					nFirstRow = DescribeToInt("DataWindow.FirstRowOnPage");
				} 
				while (nRow < nFirstRow && nFirstRow > 1);
			}
			
			return DescribeToInt("DataWindow.FirstRowOnPage");
		}

		/// <summary>
		/// Any action other than page up or page down sends nothing, and the method returns 0 in
		/// every case.
		/// </summary>
		public int DataWindowScrollVertical(ScrollAction scroll)
		{
			switch (scroll)
			{
				case ScrollAction.SCROLLACTION_PAGEDOWN :
					// The ScrollAction values are the native scroll action codes, and each call moves
					// by one page.
					PBN_ScrollAction(HWND, (int)ScrollAction.SCROLLACTION_PAGEDOWN, 1); //PBDW_SCR_PAGEDOWN_ROW
					break;

				case ScrollAction.SCROLLACTION_PAGEUP :
					PBN_ScrollAction(HWND, (int)ScrollAction.SCROLLACTION_PAGEUP, 1); //PBDW_SCR_PAGEUP_ROW
					break;

				default				:
					break;				
			}

			return 0;
		}

		/// <summary>
		/// Position comes from the column's own X and Y added to the window's screen top-left, with
		/// no row offset; nRow appears only in the error log. GetMeasureInPixel absorbs conversion
		/// errors. Any other exception is logged, and the fields set so far are returned.
		/// </summary>
		public Rectangle	GetColumnRect(int nRow, string szColName)
		{
			Rectangle	retRect = new Rectangle();
		
			try
			{
				retRect.X = GetMeasureInPixel(szColName+".X", PBUnitAxis.X);
				retRect.Y = GetMeasureInPixel(szColName+".Y", PBUnitAxis.Y);
				retRect.Width = GetMeasureInPixel(szColName+".Width", PBUnitAxis.X);
				retRect.Height = GetMeasureInPixel(szColName+".Height", PBUnitAxis.Y);

				retRect.X = dwRectangle.Left + retRect.X;
				retRect.Y = dwRectangle.Top + retRect.Y;		
			}
			
			catch (Exception e)
			{
				debug.Error("GetColumnRect : row = "+nRow+", colName = "+szColName);
				debug.Error(e.Message);
				if (FtDebug.DEBUG)
					debug.Error(e.StackTrace);
			}

			return retRect;
		}

		/// <summary>
		/// Row lookups and counts are delegated to the DataWindowData built from the handle at
		/// construction.
		/// </summary>
		public int GetDataWindowRowIndex (string colName,string rowName)
		{
			return dwd.getDataWindowRowIndex(colName,rowName);
		}

		public int GetDataWindowRowCount ()
		{
			return dwd.RowCount;
		}

		public bool IsValidColumn(string colName) { 
			return dwd.columnExists(colName);
		}

		/// <summary>
		/// Builds the rectangle for row nRow of a column from raw unit values, doing the layout
		/// sums in DataWindow units and converting to pixels afterwards. The cell's own Y is not
		/// used as its position. Instead the top is placed one unit below the header, then moved
		/// down by whole detail rows for the row's distance from FirstRowOnPage.
		/// </summary>
		public Rectangle GetCellRect (int nRow, string szColName)
		{
			Rectangle retRect = new Rectangle();

			try
			{
				// A non-numeric reply to any of these queries throws and is caught below, which
				// returns an empty rectangle.
				int cellX		= Convert.ToInt32(PBUtils.Describe(HWND, szColName+".X"));
				int cellY		= Convert.ToInt32(PBUtils.Describe(HWND, szColName+".Y"));
				int cellWidth	= Convert.ToInt32(PBUtils.Describe(HWND, szColName+".width"));
				int cellHeight	= Convert.ToInt32(PBUtils.Describe(HWND, szColName+".height"));
				int headerHeight = Convert.ToInt32(PBUtils.Describe(HWND, "DataWindow.header.height"));
				int detailHeight = Convert.ToInt32(PBUtils.Describe(HWND, "DataWindow.detail.height"));
				int firstRowOnPage = Convert.ToInt32(PBUtils.Describe(HWND, "DataWindow.firstrowonpage"));
				int lastRowOnPage = Convert.ToInt32(PBUtils.Describe(HWND, "DataWindow.lastrowonpage"));
				// Height in pixels as the difference between the converted bottom and top edges,
				// so it matches the truncation of each edge. Example at 96 DPI in PBUnits with Y
				// 10 and height 70: 80 units give 20 pixels and 10 give 2, so the height is 18.
				int origCellHeight = UnitsToPixels(cellY+cellHeight,PBUnitAxis.Y)-UnitsToPixels(cellY,PBUnitAxis.Y);
				
				// One unit below the header, taken as the top of the first detail row on the page.
				cellY = headerHeight + 1;
				// With more than one row on the page, the height spans all of them, (last-first+1)
				// detail heights; with a single row, the cell's own height is kept.
				if (lastRowOnPage != firstRowOnPage)
					cellHeight = (lastRowOnPage-firstRowOnPage + 1)*detailHeight;
			
				cellX			= UnitsToPixels(cellX, PBUnitAxis.X);
				cellY			= UnitsToPixels(cellY, PBUnitAxis.Y);
				cellWidth		= UnitsToPixels(cellWidth, PBUnitAxis.X);
				cellHeight		= UnitsToPixels(cellHeight, PBUnitAxis.Y);
				headerHeight	= UnitsToPixels(headerHeight, PBUnitAxis.Y);
				detailHeight	= UnitsToPixels(detailHeight, PBUnitAxis.Y);
								
				Point ulpoint = new Point (cellX,cellY);
				Point lrpoint = new Point (cellX+cellWidth,cellY+cellHeight);				
				// Moves the converted corner from client to screen coordinates, so the result can
				// be used directly for a screen click.
				ClientToScreen (HWND,ref ulpoint);
				ClientToScreen (HWND,ref lrpoint);
	
				Size cellDimension = new Size(cellWidth,cellHeight);
				// Example at 96 DPI in PBUnits: a header of 100 units and a detail band of 80
				// units give a top of 101 units (25 pixels) and a row step of 20 pixels. For nRow
				// 7 with row 5 first on the page, the top moves 40 pixels below the screen point
				// of client Y 25. The offset stays within the page only when nRow lies between
				// FirstRowOnPage and LastRowOnPage.
				retRect = new Rectangle(ulpoint,cellDimension);

				// now adjust the rect to take care of pagesize
				retRect.Y = retRect.Top + (nRow-firstRowOnPage)*detailHeight; 

				// now adjust the rect to take care of resizing columns
				retRect.Width = retRect.Right-retRect.Left;

				// Set the height to only what is visible
				retRect.Height = origCellHeight;

				trace("Final rect to click ("+retRect.Left+","+retRect.Top+","+retRect.Right+","+retRect.Bottom+")");
			}
			
			catch (Exception e)
			{
				debug.Error("GetCellRect : row = "+nRow+", colName = "+szColName);
				debug.Error(e.Message);
				if (FtDebug.DEBUG)
					debug.Error(e.StackTrace);
			}

			
			return retRect;
		}

		/// <summary>
		/// Uses the same layout as GetCellRect(int, string), but first looks up the row number in
		/// dwd from the row name within that column. If that lookup throws, rowNum stays -1 in the
		/// error log and an empty rectangle is returned.
		/// </summary>
		public Rectangle GetCellRect (string rowName, string szColName)
		{
			Rectangle retRect = new Rectangle();
			int rowNum = -1;

			try
			{
				rowNum = dwd.getDataWindowRowIndex(szColName,rowName);
				int cellX		= Convert.ToInt32(PBUtils.Describe(HWND, szColName+".X"));
				int cellY		= Convert.ToInt32(PBUtils.Describe(HWND, szColName+".Y"));
				int cellWidth	= Convert.ToInt32(PBUtils.Describe(HWND, szColName+".width"));
				int cellHeight	= Convert.ToInt32(PBUtils.Describe(HWND, szColName+".height"));
				int headerHeight = Convert.ToInt32(PBUtils.Describe(HWND, "DataWindow.header.height"));
				int detailHeight = Convert.ToInt32(PBUtils.Describe(HWND, "DataWindow.detail.height"));
				int firstRowOnPage = Convert.ToInt32(PBUtils.Describe(HWND, "DataWindow.firstrowonpage"));
				int lastRowOnPage = Convert.ToInt32(PBUtils.Describe(HWND, "DataWindow.lastrowonpage"));
				int origCellHeight = UnitsToPixels(cellY+cellHeight,PBUnitAxis.Y)-UnitsToPixels(cellY,PBUnitAxis.Y);
				
				cellY = headerHeight + 1;
				if (lastRowOnPage != firstRowOnPage)
					cellHeight = (lastRowOnPage-firstRowOnPage + 1)*detailHeight;
			
				cellX			= UnitsToPixels(cellX, PBUnitAxis.X);
				cellY			= UnitsToPixels(cellY, PBUnitAxis.Y);
				cellWidth		= UnitsToPixels(cellWidth, PBUnitAxis.X);
				cellHeight		= UnitsToPixels(cellHeight, PBUnitAxis.Y);
				headerHeight	= UnitsToPixels(headerHeight, PBUnitAxis.Y);
				detailHeight	= UnitsToPixels(detailHeight, PBUnitAxis.Y);
								
				Point ulpoint = new Point (cellX,cellY);
				Point lrpoint = new Point (cellX+cellWidth,cellY+cellHeight);				
				ClientToScreen (HWND,ref ulpoint);
				ClientToScreen (HWND,ref lrpoint);
	
				Size cellDimension = new Size(cellWidth,cellHeight);
				retRect = new Rectangle(ulpoint,cellDimension);

				// now adjust the rect to take care of pagesize
				retRect.Y = retRect.Top + (rowNum-firstRowOnPage)*detailHeight; 

				// now adjust the rect to take care of resizing columns
				retRect.Width = retRect.Right-retRect.Left;

				// Set the height to only what is visible
				retRect.Height = origCellHeight;

				trace("Final rect to click ("+retRect.Left+","+retRect.Top+","+retRect.Right+","+retRect.Bottom+")");
			}
			
			catch (Exception e)
			{
				debug.Error("GetCellRect : row = "+rowNum+", colName = "+szColName);
				debug.Error(e.Message);
				if (FtDebug.DEBUG)
					debug.Error(e.StackTrace);
			}
			
			return retRect;
		}
			
		/// <summary>
		/// Works like GetColumnRect, for the object named headerName: its own X, Y, width and
		/// height in pixels, offset from the window's screen top-left.
		/// </summary>
		public Rectangle GetHeaderRect (string headerName)
		{
			Rectangle retRect = new Rectangle();
		
			try
			{
				retRect.X = GetMeasureInPixel(headerName+".X", PBUnitAxis.X);
				retRect.Y = GetMeasureInPixel(headerName+".Y", PBUnitAxis.Y);
				retRect.Width = GetMeasureInPixel(headerName+".Width", PBUnitAxis.X);
				retRect.Height = GetMeasureInPixel(headerName+".Height", PBUnitAxis.Y);

				retRect.X = dwRectangle.Left + retRect.X;
				retRect.Y = dwRectangle.Top + retRect.Y;		
			}
			
			catch (Exception e)
			{
				debug.Error("GetCellRect : headerName = "+headerName);
				debug.Error(e.Message);
				if (FtDebug.DEBUG)
					debug.Error(e.StackTrace);
			}

			return retRect;
		}

		/// <summary>
		/// The native reply is tab-separated with the band name first, and names are compared
		/// case-sensitively. Trailer and tree bands carry a dotted suffix, so only the part before
		/// the first dot is tested; a name such as trailer.2 gives Trailer. An empty or all-space
		/// reply, or an unknown name, gives None.
		/// </summary>
		public BandType GetBandAtPointer()
		{
			BandType band = BandType.None;
			StringBuilder str = new StringBuilder(CLASSNAMEMAX);
			string ret = PBN_DataWindowGetBandAtPointer(HWND, str, CLASSNAMEMAX).ToString(); 
			string val = str.ToString();

			string[] substr;
			string[] substr2;
			if (val.Trim().CompareTo("") != 0)
			{
				substr = val.Split('\t');
				if (substr[0].CompareTo("detail")==0)
					band = BandType.Detail;
				else if (substr[0].CompareTo("background")==0)
					band = BandType.Background;
				else if (substr[0].CompareTo("header")==0)
					band = BandType.Header;
				else if (substr[0].CompareTo("footer")==0)
					band = BandType.Footer;
				else if (substr[0].CompareTo("summary")==0)
					band = BandType.Summary;
				else if (substr[0].CompareTo("foreground")==0)
					band = BandType.Foreground;
				else 
				{
					substr2 = substr[0].Split('.');
					if (substr2[0].CompareTo("trailer")==0)
						band = BandType.Trailer;
					else if(substr2[0].CompareTo("tree")==0)
						band = BandType.TreeLevel;
				}
			}
			return	band;
		}

		/// <summary>
		/// Only an exactly empty reply counts as blank; a reply of spaces does not.
		/// </summary>
		private bool IsClickedInBlankBandArea(string szObjectAtPointer)
		{
			bool ret = false;

			if (szObjectAtPointer.CompareTo("") == 0)
				ret = true;
			
			return ret;
		}

		/// <summary>
		/// Reads the band under the current mouse pointer, then the object under it, and splits the
		/// object reply on tabs. For a detail hit the first field is the column name and the second
		/// a row number. At least two fields are therefore needed, and a non-numeric second field
		/// throws.
		/// </summary>
		public Subitem	GetObjectAtPointer(Point point) 
		{
			BandType band = GetBandAtPointer();
			Subitem	subitem = null;
			uint ret=0;
			int nLength = 5000;
			StringBuilder str = new StringBuilder(nLength);
			ret = PBN_DataWindowGetObjectAtPointer(HWND, str, (uint)nLength); 
			string[] fields = str.ToString().Split('\t');
			switch (band)
			{
				case BandType.Detail :
					if (!IsClickedInBlankBandArea(str.ToString()))
					{
						
						string[] rowData = dwd.getDataWindowRow(Convert.ToInt32(fields[1]));
						// The cell's text chooses the row identifier: a null or empty value names
						// the row by its number, otherwise the row is named by that text. Example:
						// fields "name" and "3" with cell text "ABC" give a cell in column name,
						// row "ABC".
						string keyName = dwd.GetCellData(fields[0],Convert.ToInt32(fields[1]));
						if (keyName == null || keyName.Equals(""))
							subitem = new Cell(new Row(Convert.ToInt32(fields[1])), new Column(new Name(fields[0])));
						else
							subitem = new Cell(new Row(new Name(keyName)), new Column(new Name(fields[0])));

					}
					break;

				// A header hit names the header by the first field of the reply.
				case BandType.Header :
					if (!IsClickedInBlankBandArea(str.ToString()))
						subitem = new Header(new Name(fields[0]));
					break;
				
				// A background hit builds an NCScrollBar for the handle, but the method still
				// returns null.
				case BandType.Background :
					NCScrollBar ncScrollBar = new NCScrollBar(HWND,true);
					break;
				// Any other band, and a detail or header hit on blank area, return null.
				default :
					trace("Bandtype Unknown");
					break;
						
			}
			return	subitem;
		}
	}
}
