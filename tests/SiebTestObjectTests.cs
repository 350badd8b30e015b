/*
 * Checks the Sieb* test object wrappers against trees of SiebProxy. Node builds a proxy of a
 * wrapper type with a repository name, a UI name and children. Wrap creates the wrapper over a
 * proxy through a TestObjectReference, and Answering scripts the value each proxy method returns.
 * Every call a wrapper forwards is logged in the proxy's Calls, which AssertCalls compares in
 * order. Tests that add applications to the static RootTestObject.Children remove them again in a
 * finally block.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Interfaces;
using StandIn.Applications;
using Xunit;

namespace Tests
{
	// Tests that register applications with the host's root share this collection, so they never run at once.
	[Collection("RootTestObject")]
	public class SiebTestObjectTests
	{
		/// <summary>
		/// T only supplies the Type handed to SiebProxy.
		/// </summary>
		static SiebProxy Node<T>(string name, string uiName, params SiebProxy[] children)
		{
			return new SiebProxy(typeof(T), name, uiName, children);
		}

		static T Wrap<T>(SiebProxy proxy)
		{
			// T needs a public constructor taking a TestObjectReference, and Activator throws
			// MissingMethodException otherwise.
			return (T)Activator.CreateInstance(typeof(T), new TestObjectReference(proxy));
		}

		/// <summary>A proxy of T answering each method with the value that follows its name.</summary>
		static SiebProxy Answering<T>(params object[] answers)
		{
			SiebProxy proxy = Node<T>("x", "x");
			// Answers come in name, value pairs such as ("GetClassCount", 3), and an odd count
			// throws IndexOutOfRangeException on the last name.
			for (int i = 0; i < answers.Length; i += 2)
				proxy.Answer((string)answers[i], answers[i + 1]);
			return proxy;
		}

		static string Describe(object found)
		{
			// An array is described element by element with spaces between, so an empty result
			// gives "". A single result gives type:RepositoryName/UIName, so a
			// SiebScreenTestObject named Accounts gives SiebScreen:Accounts/Accounts, and null
			// gives "null".
			TestObject[] all = found as TestObject[];
			if (all != null)
				return string.Join(" ", all.Select(Describe));
			TestObject one = (TestObject)found;
			return one == null ? "null" : one.GetType().Name.Replace("TestObject", "") + ":" + one.GetProperty("RepositoryName") + "/" + one.GetProperty("UIName");
		}

		static void AssertCalls(SiebProxy proxy, params string[] expected)
		{
			// Each logged call reads as name, signature and arguments. The expectations below show
			// a string parameter as L.String; and an int as I;, with [] for no arguments.
			Assert.Equal(expected, proxy.Calls.Select(c => c.ToString()));
		}

		[Fact]
		public void GetDaltatorApplicationFindsTheOneRegisteredApplicationOfThatName()
		{
			// Only the second entry may match Sales, because the first is a screen. Two
			// applications named Twice, the one excluded by its Html .domain, and the unregistered
			// Service all give null.
			SiebProxy[] registered = {
				Node<SiebScreenTestObject>("Sales", "not an application"),
				Node<SiebApplicationTestObject>("Sales", "Sales"),
				Node<SiebApplicationTestObject>("Twice", "first"),
				Node<SiebApplicationTestObject>("Twice", "second"),
				Node<SiebApplicationTestObject>("Html", "other domain") };
			registered[4].Properties[".domain"] = "Html";
			RootTestObject.Children.AddRange(registered);
			try
			{
				Assert.Equal("SiebApplication:Sales/Sales", Describe(SiebApplicationTestObject.GetDaltatorApplication("Sales")));
				Assert.Null(SiebApplicationTestObject.GetDaltatorApplication("Twice"));
				Assert.Null(SiebApplicationTestObject.GetDaltatorApplication("Html"));
				Assert.Null(SiebApplicationTestObject.GetDaltatorApplication("Service"));
			}
			finally
			{
				// Removes the entries by reference even when an assertion fails, so other tests in
				// the collection find the root as it was.
				RootTestObject.Children.RemoveAll(c => registered.Contains(c));
			}
		}

		static SiebProxy FinderTree()
		{
			// A button with .domain Html, named Orders like the screen, which the finders and
			// GetChildren leave out.
			SiebProxy foreign = Node<SiebButtonTestObject>("Orders", "Orders");
			foreign.Properties[".domain"] = "Html";
			return Node<SiebApplicationTestObject>("Sales", "Sales",
				Node<SiebScreenTestObject>("Accounts", "Accounts",
					Node<SiebViewTestObject>("Account View", "Accounts",
						Node<SiebAppletTestObject>("Accounts", "List"))),
				Node<SiebScreenTestObject>("Orders", "Orders"),
				Node<SiebToolbarTestObject>("Accounts", "Main"),
				foreign);
		}

		/// <summary>
		/// Cases traced on FinderTree: GetChildOfName("Accounts") is null because a screen and a
		/// toolbar share that name, while "Orders" finds the screen since the other Orders is the
		/// Html button. "Account View" is a grandchild, so the child finders miss it. The toolbar's
		/// UI name is Main, so UI name Accounts with type SiebToolbar finds nothing. Descendants
		/// come depth first: the screen, then its applet, then the toolbar.
		/// </summary>
		[Theory]
		[InlineData("GetChildOfName", "Orders", null, "SiebScreen:Orders/Orders")]
		[InlineData("GetChildOfName", "Accounts", null, "null")]
		[InlineData("GetChildOfName", "Account View", null, "null")]
		[InlineData("GetChildOfNameAndType", "Accounts", "SiebToolbar", "SiebToolbar:Accounts/Main")]
		[InlineData("GetChildOfUIName", "Accounts", null, "SiebScreen:Accounts/Accounts")]
		[InlineData("GetChildOfUINameAndType", "Accounts", "SiebToolbar", "null")]
		[InlineData("GetChildrenOfType", "SiebScreen", null, "SiebScreen:Accounts/Accounts SiebScreen:Orders/Orders")]
		[InlineData("GetDescendantsOfName", "Accounts", null, "SiebScreen:Accounts/Accounts SiebApplet:Accounts/List SiebToolbar:Accounts/Main")]
		[InlineData("GetDescendantsOfName", "Service", null, "")]
		[InlineData("GetDescendantsOfUIName", "Accounts", null, "SiebScreen:Accounts/Accounts SiebView:Account View/Accounts")]
		[InlineData("GetDescendantsOfType", "SiebApplet", null, "SiebApplet:Accounts/List")]
		[InlineData("GetDescendantsOfNameAndType", "Accounts", "SiebApplet", "SiebApplet:Accounts/List")]
		[InlineData("GetDescendantsOfUINameAndType", "Accounts", "SiebView", "SiebView:Account View/Accounts")]
		public void FindersMatchDaltatorChildrenOrDescendants(string finder, string name, string type, string expected)
		{
			// One string argument or two, so GetMethod picks the overload with that many string
			// parameters.
			object[] args = type == null ? new object[] { name } : new object[] { name, type };
			MethodInfo method = typeof(SiebTestObject).GetMethod(finder, args.Select(a => typeof(string)).ToArray());
			Assert.Equal(expected, Describe(method.Invoke(Wrap<SiebApplicationTestObject>(FinderTree()), args)));
		}

		[Fact]
		public void GetChildrenGivesOnlyDaltatorChildren()
		{
			// Two screens and the toolbar; the Html button is the fourth child and is left out.
			Assert.Equal(3, Wrap<SiebApplicationTestObject>(FinderTree()).GetChildren().Length);
		}

		// Each dictionary holds its container's children of one type (Controls: all), keyed by repository name; the first of a name wins.
		[Theory]
		[InlineData(typeof(SiebApplicationTestObject), "Screens", typeof(SiebScreenTestObject), "A B")]
		[InlineData(typeof(SiebApplicationTestObject), "Toolbars", typeof(SiebToolbarTestObject), "A B")]
		[InlineData(typeof(SiebApplicationTestObject), "MenuItems", typeof(SiebMenuTestObject), "A B")]
		[InlineData(typeof(SiebScreenTestObject), "Views", typeof(SiebViewTestObject), "A B")]
		[InlineData(typeof(SiebViewTestObject), "Applets", typeof(SiebAppletTestObject), "A B")]
		[InlineData(typeof(SiebAppletTestObject), "Controls", typeof(SiebTextTestObject), "A B Other")]
		public void DictionariesKeyChildrenOfTheirTypeByRepositoryName(Type container, string property, Type child, string keys)
		{
			// The children are A (first), B, A (second) and a PDQ named Other. The typed
			// dictionaries hold A and B, Controls also holds Other, and A maps to the first.
			SiebProxy proxy = new SiebProxy(container, "C", "C",
				new SiebProxy(child, "A", "first"), new SiebProxy(child, "B", "b"), new SiebProxy(child, "A", "second"),
				Node<SiebPDQTestObject>("Other", "other"));
			object dictionary = container.GetProperty(property).GetValue(Activator.CreateInstance(container, new TestObjectReference(proxy)));
			// The dictionary type differs for each property, so Keys and the Item indexer are read
			// by reflection.
			PropertyInfo item = dictionary.GetType().GetProperty("Item");

			Assert.Equal(keys, string.Join(" ", ((ICollection)dictionary.GetType().GetProperty("Keys").GetValue(dictionary)).Cast<string>().OrderBy(k => k)));
			Assert.Equal(child.Name.Replace("TestObject", "") + ":A/first", Describe(item.GetValue(dictionary, new object[] { "A" })));
			// A missing key yields null rather than an exception.
			Assert.Null(item.GetValue(dictionary, new object[] { "Z" }));
		}

		[Theory]
		[InlineData(typeof(SiebApplicationTestObject), "TabPage", typeof(SiebPageTabsTestObject))]
		[InlineData(typeof(SiebScreenTestObject), "Threadbar", typeof(SiebThreadbarTestObject))]
		[InlineData(typeof(SiebScreenTestObject), "ScreenViews", typeof(SiebScreenViewsTestObject))]
		public void SingleChildPropertiesNeedExactlyOneChildOfTheirType(Type container, string property, Type child)
		{
			// An unrelated child comes first, so the property must filter by type: none of the
			// type gives null, one gives that child, and two give null again.
			SiebProxy proxy = new SiebProxy(container, "C", "C", Node<SiebPDQTestObject>("Other", "other"));
			PropertyInfo single = container.GetProperty(property);
			// Each read builds a new wrapper over the same proxy, whose Children list the test
			// grows between reads.
			Func<object> read = () => single.GetValue(Activator.CreateInstance(container, new TestObjectReference(proxy)));

			Assert.Null(read());
			proxy.Children.Add(new SiebProxy(child, "A", "a"));
			Assert.IsType(child, read());
			proxy.Children.Add(new SiebProxy(child, "B", "b"));
			Assert.Null(read());
		}

		[Fact]
		public void ApplicationSessionCallsReachTheProxy()
		{
			// SetTimeOut(60) returns the scripted 30, so results come from the proxy, not from the
			// argument.
			SiebProxy proxy = Answering<SiebApplicationTestObject>("GetClassCount", 3, "GetRepositoryNameByIndex", "Account List Applet",
				"GetLastErrorCode", 0, "SetTimeOut", 30, "GetSessionId", "s-1");
			SiebApplicationTestObject app = Wrap<SiebApplicationTestObject>(proxy);
			app.ProcessKeyboardAccelerator("Ctrl+S");
			app.Sync();
			Assert.Equal(3, app.GetClassCount("SiebApplet"));
			Assert.Equal("Account List Applet", app.GetRepositoryNameByIndex("SiebApplet", 1));
			Assert.Equal(0, app.GetLastErrorCode());
			Assert.Equal(30, app.SetTimeOut(60));
			Assert.Equal("s-1", app.GetSessionId());
			// Void calls such as Sync are logged too, all in the order they were made.
			AssertCalls(proxy, "ProcessKeyboardAccelerator(L.String;) [Ctrl+S]", "Sync []", "GetClassCount(L.String;) [SiebApplet]",
				"GetRepositoryNameByIndex(L.String;I;) [SiebApplet, 1]", "GetLastErrorCode []", "SetTimeOut(I;) [60]", "GetSessionId []");
		}

		[Fact]
		public void ListAppletRowColumnAndCellCallsReachTheProxy()
		{
			// This Answer overload takes a function of the call's arguments, so IsRowExpanded is
			// true for row 2 only. It returns the proxy, which lets the calls chain.
			SiebProxy proxy = Answering<SiebListTestObject>("IsColumnExists", false,
				"GetColumnRepositoryNameByIndex", "Name", "GetCellText", "Beta GmbH").Answer("IsRowExpanded", a => (int)a[0] == 2);
			SiebListTestObject list = Wrap<SiebListTestObject>(proxy);
			list.NextRowSet();
			list.ActivateRow(2);
			Assert.True(list.IsRowExpanded(2));
			Assert.False(list.IsRowExpanded(3));
			list.DrillDownColumn("Name", 2);
			list.SelectRow(3, "Multiple");
			Assert.False(list.IsColumnExists("Status"));
			Assert.Equal("Name", list.GetColumnRepositoryNameByIndex(0));
			Assert.Equal("Beta GmbH", list.GetCellText("Name", 1));
			AssertCalls(proxy, "NextRowSet []", "ActivateRow(I;) [2]", "IsRowExpanded(I;) [2]", "IsRowExpanded(I;) [3]", "DrillDownColumn(L.String;I;) [Name, 2]",
				"SelectRow(I;L.String;) [3, Multiple]", "IsColumnExists(L.String;) [Status]", "GetColumnRepositoryNameByIndex(I;) [0]",
				"GetCellText(L.String;I;) [Name, 1]");
		}

		[Fact]
		public void TreeCallsReachTheProxy()
		{
			// IsExpanded is scripted as the string "true", and the wrapper hands it back as a
			// string.
			SiebProxy proxy = Answering<SiebTreeTestObject>("GetChildCount", 4, "GetTreeItemName", "Contacts", "IsExpanded", "true");
			SiebTreeTestObject tree = Wrap<SiebTreeTestObject>(proxy);
			Assert.Equal(4, tree.GetChildCount("1"));
			Assert.Equal("Contacts", tree.GetTreeItemName("1.2"));
			tree.Expand("1.2");
			Assert.Equal("true", tree.IsExpanded("1.2"));
			AssertCalls(proxy, "GetChildCount(L.String;) [1]", "GetTreeItemName(L.String;) [1.2]", "Expand(L.String;) [1.2]", "IsExpanded(L.String;) [1.2]");
		}

		[Fact]
		public void CalendarCalculatorAndCurrencyCallsReachTheProxy()
		{
			// With no pairs, a proxy has no scripted answers, but the void calls on it are still
			// logged.
			SiebProxy calendar = Answering<SiebCalendarTestObject>(), calculator = Answering<SiebCalculatorTestObject>(),
				currency = Answering<SiebCurrencyTestObject>("GetRepositoryName", "Amount");
			SiebCalendarTestObject date = Wrap<SiebCalendarTestObject>(calendar);
			date.OpenPopup();
			date.SetDay(14);
			date.SelectTimeZone("UTC");
			date.ClosePopup();
			Wrap<SiebCalculatorTestObject>(calculator).ClickKeys("12+3=");
			Assert.Equal("Amount", Wrap<SiebCurrencyTestObject>(currency).GetRepositoryName("SiebText", "Amount"));
			AssertCalls(calendar, "OpenPopup []", "SetDay(I;) [14]", "SelectTimeZone(L.String;) [UTC]", "ClosePopup []");
			AssertCalls(calculator, "ClickKeys(L.String;) [12+3=]");
			AssertCalls(currency, "GetRepositoryName(L.String;L.String;) [SiebText, Amount]");
		}

		[Fact]
		public void ToolbarCallsReachTheProxy()
		{
			SiebProxy proxy = Answering<SiebToolbarTestObject>("IsControlExists", true, "GetRepositoryNameByIndex", "NewRecord", "IsControlEnabled", false);
			SiebToolbarTestObject toolbar = Wrap<SiebToolbarTestObject>(proxy);
			toolbar.Click("NewRecord");
			Assert.True(toolbar.IsControlExists("NewRecord"));
			Assert.Equal("NewRecord", toolbar.GetRepositoryNameByIndex(0));
			Assert.False(toolbar.IsControlEnabled("DeleteRecord"));
			AssertCalls(proxy, "Click(L.String;) [NewRecord]", "IsControlExists(L.String;) [NewRecord]", "GetRepositoryNameByIndex(I;) [0]",
				"IsControlEnabled(L.String;) [DeleteRecord]");
		}

		[Fact]
		public void ThreadbarCallsReachTheProxy()
		{
			SiebProxy proxy = Answering<SiebThreadbarTestObject>("GetThreadItemByIndex", "Accounts", "IsExists", true);
			SiebThreadbarTestObject threadbar = Wrap<SiebThreadbarTestObject>(proxy);
			threadbar.Goto("Accounts");
			Assert.Equal("Accounts", threadbar.GetThreadItemByIndex(0));
			Assert.True(threadbar.IsExists("Accounts"));
			AssertCalls(proxy, "Goto(L.String;) [Accounts]", "GetThreadItemByIndex(I;) [0]", "IsExists(L.String;) [Accounts]");
		}

		[Fact]
		public void PageTabAndScreenViewCallsReachTheProxy()
		{
			SiebProxy tabs = Answering<SiebPageTabsTestObject>("GetRepositoryNameByIndex", "Accounts Screen", "IsExists", true),
				views = Answering<SiebScreenViewsTestObject>("GetUIName", "My Accounts");
			SiebPageTabsTestObject pageTabs = Wrap<SiebPageTabsTestObject>(tabs);
			pageTabs.GotoScreen("Accounts Screen");
			// The two-argument overload is logged with both arguments, separately from the
			// one-argument GetRepositoryNameByIndex on other wrappers.
			Assert.Equal("Accounts Screen", pageTabs.GetRepositoryNameByIndex(0, "Screen"));
			Assert.True(pageTabs.IsExists("Accounts Screen", "Screen"));
			SiebScreenViewsTestObject screenViews = Wrap<SiebScreenViewsTestObject>(views);
			screenViews.Goto("Account List View", "1");
			Assert.Equal("My Accounts", screenViews.GetUIName("Account List View", "1"));
			AssertCalls(tabs, "GotoScreen(L.String;) [Accounts Screen]", "GetRepositoryNameByIndex(I;L.String;) [0, Screen]",
				"IsExists(L.String;L.String;) [Accounts Screen, Screen]");
			AssertCalls(views, "Goto(L.String;L.String;) [Account List View, 1]", "GetUIName(L.String;L.String;) [Account List View, 1]");
		}

		[Fact]
		public void MenuCallsReachTheProxy()
		{
			SiebProxy proxy = Answering<SiebMenuTestObject>("IsEnabled", true, "GetUIName", "Save Record");
			SiebMenuTestObject menu = Wrap<SiebMenuTestObject>(proxy);
			menu.Select("Save Record");
			Assert.True(menu.IsEnabled("Save Record"));
			Assert.Equal("Save Record", menu.GetUIName("FileSave"));
			AssertCalls(proxy, "Select(L.String;) [Save Record]", "IsEnabled(L.String;) [Save Record]", "GetUIName(L.String;) [FileSave]");
		}

		[Fact]
		public void PicklistAndPdqCallsReachTheProxy()
		{
			SiebProxy picklist = Answering<SiebPicklistTestObject>("GetItemByIndex", "Open", "IsExists", false),
				pdq = Answering<SiebPDQTestObject>("GetPDQByIndex", "My Accounts");
			SiebPicklistTestObject lov = Wrap<SiebPicklistTestObject>(picklist);
			lov.Select("Open");
			Assert.Equal("Open", lov.GetItemByIndex(1));
			Assert.False(lov.IsExists("Closed"));
			Assert.Equal("My Accounts", Wrap<SiebPDQTestObject>(pdq).GetPDQByIndex(0));
			AssertCalls(picklist, "Select(L.String;) [Open]", "GetItemByIndex(I;) [1]", "IsExists(L.String;) [Closed]");
			AssertCalls(pdq, "GetPDQByIndex(I;) [0]");
		}

		[Fact]
		public void TaskAssistantCallsReachTheProxy()
		{
			SiebProxy proxy = Answering<SiebTaskAssistantTestObject>();
			SiebTaskAssistantTestObject task = Wrap<SiebTaskAssistantTestObject>(proxy);
			// Start and Step take strings, not ints, as their (L.String;) signatures confirm.
			task.Start("2");
			task.Step("1");
			task.Next();
			task.Done();
			AssertCalls(proxy, "Start(L.String;) [2]", "Step(L.String;) [1]", "Next []", "Done []");
		}

		[Fact]
		public void TextAndCheckboxCallsReachTheProxy()
		{
			SiebProxy text = Answering<SiebTextTestObject>(), checkbox = Answering<SiebCheckboxTestObject>();
			// Each Wrap builds a new wrapper, yet both calls land in the same proxy's log.
			Wrap<SiebTextTestObject>(text).SetText("Gamma Ltd");
			Wrap<SiebTextTestObject>(text).OpenPopup();
			Wrap<SiebCheckboxTestObject>(checkbox).SetOn();
			Wrap<SiebCheckboxTestObject>(checkbox).SetOff();
			AssertCalls(text, "SetText(L.String;) [Gamma Ltd]", "OpenPopup []");
			AssertCalls(checkbox, "SetOn []", "SetOff []");
		}
	}
}
