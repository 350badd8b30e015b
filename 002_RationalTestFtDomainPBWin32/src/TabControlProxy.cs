using System;
using System.Collections;
using System.Drawing;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Script;
using Rational.Test.Ft.Sys;
using Rational.Test.Ft.Sys.Graphical;
using Rational.Test.Ft.Util;
using Rational.Test.Ft.Vp;
using Rational.Test.Ft.Vp.Impl;
using Point = System.Drawing.Point;

namespace Rational.Test.Ft.Domain.PBWin32
{
	/// <summary>
	/// Summary description for TabControlProxy.
	/// </summary>
	public class TabControlProxy : GenericProxy
	{
		private const int ALL_ITEMS = 1;
		private const int SELECTED_ITEM = 2;
		private const string TESTDATA_LIST = "tab list";
		private const string TESTDATA_SELECTED = "selected";
		private IntPtr HWND;
		protected string TESTDATA_LIST_DESCRIPTION;
		protected string TESTDATA_SELECTED_DESCRIPTION;
		public TabControlProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestControl)
			: base(domain, channel, theTestControl)
		{	HWND = IntPtr.Zero;	
			TESTDATA_LIST_DESCRIPTION = Message.Fmt("net.tabcontrol.datavp_list");
			TESTDATA_SELECTED_DESCRIPTION = Message.Fmt("net.tabcontrol.datavp_selected");
			// The window handle is cached once at construction, and all tab queries use it.
			HWND = theTestObject.HWND;		
		}
		/// <summary>
		/// The descriptive name is the class name
		/// of the control
		/// </summary>
		/// <returns></returns>
		public override string GetDescriptiveName()
		{
			return PBUtils.PBNGetObjectClassName(theTestObject.HWND);
		}

		public override string GetRole()
		{
			return "PageTabList";
		}
		protected override ArrayList GetActionArgs(Point point)
		{
			Subitem subItem = null;
			ArrayList results = new ArrayList();
			string itemText = null;
			// TabControl_HitTest returns -1 when the point is not over any tab. subItem then stays
			// null, and the base proxy supplies the arguments.
			int nTabIndex = PBUtils.TabControl_HitTest(HWND, point.X,  point.Y);
			if(nTabIndex != -1)
			{	itemText = PBUtils.TabControlGetItemText(HWND, nTabIndex);
				// A tab with no text can only be recorded by position.
				if ((itemText == null)||(itemText == "")) 
					subItem = new Index(nTabIndex);
				else
				{	if (IsSameTextExistInTabList(itemText, nTabIndex))
					{
						// The occurrence number is recorded only when the text is duplicated
						// elsewhere. Playback treats an index above 0 as "nth duplicate".
						subItem = new Text(itemText, GetIndexOfSameText(itemText, nTabIndex));
					}
					else
						subItem = new Text(itemText);				
				}
				results.Add(subItem);
			}
			if(subItem == null)		// not double-clicked on a visible tab
				results = base.GetActionArgs(point);
			return results;
		}	

		private int GetIndexOfSameText(string tabText, int nTabIndex) 
		{ 
			string[] itemTextList = null; 
			int sameTextIndex = -1; 
			int nTabCount = PBUtils.TabControl_GetItemCount(HWND); 
			itemTextList = new string[nTabCount]; 
			itemTextList = GetItemList(ALL_ITEMS); 
			// Counts matches at indices 0 through nTabIndex inclusive, starting from -1, so the
			// first occurrence yields 0. With tabs A, B, A and a click on index 2, the result is
			// 1.
			for(int i = 0 ; i <= nTabIndex ; i++) 
			{ 
				if(tabText.CompareTo(itemTextList[i]) == 0) 
					sameTextIndex++; 
			} 
			return sameTextIndex; 
		} 


		/// <summary>
		/// Clicks on the center of a specific subitem of the TabControl.
		/// The element passed in must correspond is an Index or a Text.
		/// </summary>
		/// <param name="subitem"></param>
		public void Click(Subitem subitem)
		{	Point screenPoint = new Point();	//the x, y coordinates we'll eventually be clicking on
			screenPoint = GetScreenPointToClick(subitem);

			if (!screenPoint.IsEmpty)
				BaseChannelScreen.Click(MouseModifiers.Left(), screenPoint);
			else
				throw new SubitemNotFoundException(subitem);
		}
		/// <summary>
		/// Double clicks on the center of a specific subitem of the TabControl.
		/// The element passed in must correspond is an Index or a Text.
		/// </summary>
		/// <param name="subitem"></param>
		public void DoubleClick(Subitem subitem)
		{	Point screenPoint = new Point();	//the x, y coordinates we'll eventually be clicking on
			screenPoint = GetScreenPointToClick(subitem);

			if (!screenPoint.IsEmpty)
				BaseChannelScreen.DoubleClick(MouseModifiers.Left(), screenPoint);
			else
				throw new SubitemNotFoundException(subitem);
		}
		/// <summary>
		/// Clicks clickCount times with the given modifiers on the center of a
		/// specific subitem of the TabControl.
		/// </summary>
		/// <param name="clickCount"></param>
		/// <param name="modifiers"></param>
		/// <param name="subitem"></param>
		/// <param name="point"></param>
		public void NClick(int clickCount, MouseModifiers modifiers, Subitem subitem, Point point)
		{	Point screenPoint = new Point();	//the x, y coordinates we'll eventually be clicking on
			screenPoint = GetScreenPointToClick(subitem);

			if (!screenPoint.IsEmpty)
				BaseChannelScreen.NClick(clickCount, modifiers, screenPoint);
			else
				throw new SubitemNotFoundException(subitem);
		}
		/// <summary>
		/// Get the screen point at the center of the tab described by the subitem
		/// </summary>
		/// <param name="subitem"></param>
		/// <returns></returns>
		private Point GetScreenPointToClick(Subitem subitem)
		{	int nIndex = -1;
			Point result = new Point();
			if ((subitem is Text) || (subitem is Index))
			{
				if(subitem is Index)
					nIndex = ((Index)subitem).GetIndex();
				else if (((Text)subitem).GetIndex() > 0) // we've been asked to find the nth item with duplicate text
						nIndex = GetItemIndexWithSameText(((Text)subitem).GetText(), ((Text)subitem).GetIndex());
					else
						nIndex = GetItemIndex(((Text)subitem).GetText());	//return the first matched text index

				// If no tab matches, result stays an empty Point, which the click methods turn
				// into SubitemNotFoundException.
				if (nIndex != -1)
				{	int clickX=0, clickY=0;
					// The item centre is relative to the control window, so it is offset by the
					// window's screen rectangle.
					PBUtils.TabControlGetItemCenter (HWND, nIndex, ref clickX, ref clickY);
					Rect rect = new Rect();
					Win32Layer.GetWindowRect(HWND, ref rect);
					result.X = rect.left + clickX;
					result.Y = rect.top + clickY;
				}
			}
			return result;
		}
		private int GetItemIndexWithSameText(string tabText, int nSameTextIndex) 
		{ 
			string[] itemTextList = null; 
			int curTextIndex = -1; 
			int nTabCount = PBUtils.TabControl_GetItemCount(HWND); 
			itemTextList = new string[nTabCount]; 
			itemTextList = GetItemList(ALL_ITEMS); 
			// simply do the same code in GetItemIndex(), but stops when 
			// nSameTextIndex hits zero.
			for(int i = 0, nIndex = nSameTextIndex; (i < nTabCount)&&(nIndex >= 0); i++) 
			{ 
				if(tabText.CompareTo(itemTextList[i]) == 0) 
				{ 
					nIndex --; 
					curTextIndex = i; 
				} 
			} 
			return curTextIndex; 
		} 

		private int GetItemIndex(string tab) 
		{ 
			string[] itemTextList = null; 
			int index=-1; 
			int nTabCount = PBUtils.TabControl_GetItemCount(HWND); 
			itemTextList = new string[nTabCount]; 
			itemTextList = GetItemList(ALL_ITEMS); 
			for (int i = 0 ; i < nTabCount; i++) 
			{ 
				if(tab.CompareTo(itemTextList[i]) == 0) 
				{ 
					index = i; 
					break; 
				} 
			} 
			return index; 
		} 


		public override Hashtable GetTestDataTypes()
		{	Hashtable testDataHash = base.GetTestDataTypes();
			testDataHash.Add(TESTDATA_LIST, TESTDATA_LIST_DESCRIPTION);
			testDataHash.Add(TESTDATA_SELECTED, TESTDATA_SELECTED_DESCRIPTION);
			return testDataHash;
		}
		public override ITestData GetTestData(string testDataType)
		{	ITestData result = null;

			switch (testDataType)
			{	case TESTDATA_LIST:
				{	result = new TestDataList(new TestDataElementList(GetItemList(ALL_ITEMS)));
					break;
				}
				case TESTDATA_SELECTED:
				{	result = new TestDataList(new TestDataElementList(GetItemList(SELECTED_ITEM)));
					break;
				}
				default:
					result = base.GetTestData(testDataType);
					break;
			}
			return result;
		}
		/// <summary>
		/// get the tab page item list
		/// </summary>
		/// <param name="SelectionType"></param>
		/// <returns></returns>
		private string[] GetItemList(int SelectionType) 
		{ 
			string[] itemTextList = null; 
			switch (SelectionType) 
			{ 
				case ALL_ITEMS: 
					int nTabCount = PBUtils.TabControl_GetItemCount(HWND); 
					// When the control reports no tabs, the result is null rather than an empty
					// array. The callers' loops are bounded by the same count and so never index
					// it.
					if(nTabCount > 0) 
					{ 
						itemTextList = new string[nTabCount] ; 
						for (int i = 0 ; i < nTabCount; i++) 
						{ 
							itemTextList[i] = PBUtils.TabControlGetItemText(HWND, i); 
						} 
					} 
					break; 
				case SELECTED_ITEM: 
					itemTextList = new string[1]; 
					// The current selection is read fresh on every call, so the verification data
					// reflects the live state.
					int nSelIndex = PBUtils.TabControl_GetCurSel(HWND); 
					itemTextList[0] = PBUtils.TabControlGetItemText(HWND, nSelIndex) ; 
					break; 
			} 
			return itemTextList; 
		} 
		private bool IsSameTextExistInTabList(string tabText, int nCurrentTabIndex) 
		{ 
			string[] itemTextList = null; 
			bool bSameTextExist = false; 
			int nTabCount = PBUtils.TabControl_GetItemCount(HWND); 
			itemTextList = new string[nTabCount]; 
			itemTextList = GetItemList(ALL_ITEMS); 
			for(int i = 0 ; i < nTabCount ; i++) 
			{ 
				// The clicked tab itself is excluded, so only a second tab with identical text
				// counts as a duplicate.
				if((tabText.CompareTo(itemTextList[i]) == 0) && (i != nCurrentTabIndex)) 
				{ 
					bSameTextExist = true; 
					break; 
				} 
			} 
			return bSameTextExist; 
		} 
	}
}
