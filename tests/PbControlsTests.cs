/*
 * Builds PB proxies the way the host does, through WinTestDomainImplementation, whose ProxyTypes
 * map picks a proxy class by window class name before GetProxy wraps a Win32Object handle. Window
 * data comes from PbStandIn.Load, and before each test the constructor adds window 1006, a
 * pb2tEditMask with its own text and style, which the read-only test expects. Clicks are read back
 * from the static GenericProxy.BaseChannelScreen.Clicks list. The collection attribute keeps these
 * tests from running at the same time as others in the same collection.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Script;
using Rational.Test.Ft.Sys;
using Rational.Test.Ft.Vp.Impl;
using Xunit;

namespace Tests
{
	/// <summary>002: PB tab control, edit masks and list view, as the host creates their proxies, on the native stand-in.</summary>
	[Collection("native stand-in")]
	public class PbControlsTests
	{
		public PbControlsTests()
		{
			PbStandIn.Load("window 1006 pb2tEditMask 100 350 250 372 102 352 248 370 1", "text 1006 7", "style 1006 0x800");
		}

		private static GenericProxy Proxy(int hwnd)
		{
			WinTestDomainImplementation domain = new WinTestDomainImplementation();
			domain.ProxyTypes["pb2tTabControl"] = typeof(TabControlProxy);
			domain.ProxyTypes["pb2tEditMask"] = typeof(EditMaskProxy);
			// The list view proxy class is found by its full name in TabControlProxy's assembly,
			// and GetType returns null if no such type exists.
			domain.ProxyTypes["pb2tListView"] = typeof(TabControlProxy).Assembly.GetType("Rational.Test.Ft.Domain.PBWin32.PBListViewProxy");
			return (GenericProxy)domain.GetProxy(new Win32Object(new IntPtr(hwnd)), new InProcessChannel());
		}

		private static object LastClick()
		{
			ArrayList clicks = GenericProxy.BaseChannelScreen.Clicks;
			// Returns null when nothing has been clicked, otherwise the latest entry, which may
			// come from an earlier test because the list is static.
			return clicks.Count > 0 ? clicks[clicks.Count - 1] : null;
		}

		[Theory]
		[InlineData(1003, "pb2tTabControl")]
		[InlineData(1004, "pb2tEditMask")]
		[InlineData(1005, "pb2tListView")]
		public void APbWindowIsNamedByItsPbClass(int hwnd, string name)
		{
			Assert.Equal(name, Proxy(hwnd).GetDescriptiveName());
		}

		/// <summary>
		/// All clicks are at y 213. The tab list is General, Details, General and an empty tab, so
		/// 272 hits the second General (occurrence 1) and 321 hits the textless fourth tab, which
		/// is recorded by index 3. Playback lands on the same x, so each x is a tab centre.
		/// </summary>
		[Theory]
		[InlineData(204, "atText(\"Details\")")]
		[InlineData(136, "atText(\"General\")")]
		[InlineData(272, "atText(\"General\", 1)")]
		[InlineData(321, "atIndex(3)")]
		public void ATabClickIsRecordedByTextOccurrenceOrIndexAndPlaysBackAtTheTabsCentre(int x, string recorded)
		{
			TabControlProxy tabs = (TabControlProxy)Proxy(1003);
			Subitem tab = Assert.IsAssignableFrom<Subitem>(Assert.Single(tabs.RecordClick(new Point(x, 213))));
			Assert.Equal(recorded, tab.ToString());

			tabs.Click(tab);
			Assert.Equal("1 LEFT " + new Point(x, 213), LastClick());
		}

		[Fact]
		public void APointOnNoTabIsRecordedAtThePoint()
		{
			Assert.Equal(new Point(390, 280), Assert.Single(Proxy(1003).RecordClick(new Point(390, 280))));
		}

		[Fact]
		public void AnUnknownTabIsNotPlayedBack()
		{
			TabControlProxy tabs = (TabControlProxy)Proxy(1003);
			// Comparing by reference shows that DoubleClick threw before adding any click.
			object before = LastClick();
			Assert.Throws<SubitemNotFoundException>(() => tabs.DoubleClick(new Text("Summary")));
			Assert.Same(before, LastClick());
		}

		[Fact]
		public void TabRoleAndTestDataListTheTabsAndTheSelectedOne()
		{
			TabControlProxy tabs = (TabControlProxy)Proxy(1003);
			Assert.Equal("PageTabList", tabs.GetRole());
			// The keys are sorted so the check does not depend on the order Keys yields them.
			Assert.Equal(new[] { "selected", "tab list" }, tabs.GetTestDataTypes().Keys.Cast<string>().OrderBy(k => k));
			Assert.Equal(new object[] { "General", "Details", "General", "" }, ((TestDataElementList)((TestDataList)tabs.GetTestData("tab list")).Data).Elements);
			Assert.Equal(new object[] { "Details" }, ((TestDataElementList)((TestDataList)tabs.GetTestData("selected")).Data).Elements);
		}

		[Fact]
		public void AnEditMaskIsDataDrivenBySetTextOverADatapoolReferenceToItsText()
		{
			EditProxy mask = (EditProxy)Proxy(1004);
			MethodSpecification command = mask.GetDataDrivableCommand();

			Assert.Same(mask, command.Proxy);
			Assert.Equal("SetText", command.Method);
			// The datapool reference is named after the mask's current text.
			Assert.Equal("2024-05-17", ((MethodSpecification.DatapoolReference)Assert.Single(command.Args)).Name);
		}

		[Fact]
		public void AReadOnlyEditMaskIsNotDataDriven()
		{
			Assert.Null(((EditProxy)Proxy(1006)).GetDataDrivableCommand());
		}
	}
}
