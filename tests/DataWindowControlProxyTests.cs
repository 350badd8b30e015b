using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Script;
using Rational.Test.Ft.Sys;
using Rational.Test.Ft.Util;
using Rational.Test.Ft.Vp.Impl;
using Xunit;

namespace Tests
{
	/// <summary>The DataWindow 1001 of the native stand-in's sample description, with lines put before the sample's that override them.</summary>
	internal static class PbStandIn
	{
		[DllImport("libpbnative.so")]
		private static extern int StandIn_Load(string path);

		public static DataWindowControlProxy Load(params string[] lines)
		{
			// The temp file is deleted right after StandIn_Load, so the native side must have read
			// it in full by then. This also keeps the temp file count in the test data test
			// steady.
			string path = Path.GetTempFileName();
			File.WriteAllLines(path, lines.Concat(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.txt"))));
			StandIn_Load(path);
			File.Delete(path);
			WinTestDomainImplementation domain = new WinTestDomainImplementation();
			// Without this mapping, GetProxy would build a GenericProxy for the pbdw class and the
			// cast below would throw InvalidCastException.
			domain.ProxyTypes["pbdw"] = typeof(DataWindowControlProxy);
			return (DataWindowControlProxy)domain.GetProxy(new Win32Object(new IntPtr(1001)), new InProcessChannel());
		}

		public static DataWindowObjectBaseProxy Child(string name, params string[] lines)
		{
			// Single throws when no child, or more than one, carries the name, so a misspelt name
			// fails at once.
			return Load(lines).GetChildren().Cast<DataWindowObjectBaseProxy>().Single(c => c.GetTargetObjectName() == name);
		}
	}

	/// <summary>002: the DataWindow proxy as the host drives it, on the native stand-in (tabular, PB units, rows 1-3 of 5 on the page).</summary>
	[Collection("native stand-in")]
	public class DataWindowControlProxyTests
	{
		/// <summary>
		/// Every cell here is in the emp_name column; only the row subitem changes.
		/// </summary>
		private static Cell Cell(Subitem row)
		{
			return new Cell(new Row(row), new Column(new Name("emp_name")));
		}

		[Fact]
		public void TheDataWindowIsNamedByItsPBClassAndListsATypedProxyPerObject()
		{
			DataWindowControlProxy proxy = PbStandIn.Load();

			Assert.Equal("pbdw", proxy.GetDescriptiveName());
			// There are seven objects, with emp_name and hire_date both pbdwedit, in the sample's
			// order.
			Assert.Equal(new[] { "pbdwtext", "pbdwedit", "pbdwedit", "pbdwdropdown", "pbdwlistbox", "pbdwcheckbox", "pbdwradiobuttons" },
				proxy.GetChildren().Select(c => c.GetObjectClassName()));
		}

		/// <summary>
		/// Rows as traced: hybrid mode alone gives the one extra child window plus the seven object
		/// proxies; hybrid while the recorder runs drops the old child; new-only gives just the
		/// object proxies; with neither option only the old child window is listed.
		/// </summary>
		[Theory]
		[InlineData(true, false, false, 1, 7)]
		[InlineData(true, false, true, 0, 7)]
		[InlineData(false, true, false, 0, 7)]
		[InlineData(false, false, false, 1, 0)]
		public void TheChildProxyModeChoosesOldWindowChildrenAndNewObjectProxies(bool hybrid, bool newOnly, bool recording, int oldChildren, int newChildren)
		{
			FtInstallOptions.Options["rational.test.ft.pb.datawindow.freeform.usehybridproxy"] = hybrid;
			FtInstallOptions.Options["rational.test.ft.pb.datawindow.freeform.usenewproxyonly"] = newOnly;
			// These options and the recorder flag are static and shared, so the finally clears
			// them and later tests start from the defaults.
			TestContext.RecorderRunning = recording;
			try
			{
				ProxyTestObject[] children = PbStandIn.Load("window 1009 Edit 110 130 200 146 110 130 200 146 1 1001").GetChildren();

				// The extra window's class is not in ProxyTypes, so its proxy is a GenericProxy,
				// which makes this count the old window children.
				Assert.Equal(oldChildren, children.Count(c => c is GenericProxy));
				Assert.Equal(newChildren, children.Count(c => c is DataWindowObjectBaseProxy));
			}
			finally
			{
				FtInstallOptions.Options.Clear();
				TestContext.RecorderRunning = false;
			}
		}

		[Fact]
		public void OnlyAFreeformLayoutGivesTheObjectUnderThePointerAsChild()
		{
			// The page override makes the layout freeform; Load without it gives the sample's
			// tabular layout.
			DataWindowControlProxy freeform = PbStandIn.Load("page 1001 2 2");
			// The cursor and the point argument agree, so the result holds whichever of them the
			// proxy reads.
			PBUtils.SetCursorPos(210, 130);
			Assert.Equal("hire_date", ((DataWindowObjectBaseProxy)freeform.GetChildAtPoint(new Point(210, 130))).GetTargetObjectName());

			DataWindowControlProxy tabular = PbStandIn.Load();
			PBUtils.SetCursorPos(210, 130);
			Assert.Null(tabular.GetChildAtPoint(new Point(210, 130)));
		}

		/// <summary>
		/// The client origin is at screen (102,102): 517 - 415 and 150 - 48. So Bo Chan's cell, the
		/// second row, starts at (103,142) and is recorded with its value and the offset {47,8}; a
		/// point on the header gives the header; a point outside any object gives only the client
		/// point.
		/// </summary>
		[Theory]
		[InlineData(150, 150, "atCell(atRow(atName(\"Bo Chan\")), atColumn(atName(\"emp_name\"))) {X=47,Y=8}")]
		[InlineData(200, 110, "atHeader(atName(\"t_title\"))")]
		[InlineData(517, 150, "{X=415,Y=48}")]
		public void AClickIsRecordedOnTheCellByItsValueOnTheHeaderOrAtTheClientPoint(int x, int y, string args)
		{
			DataWindowControlProxy proxy = PbStandIn.Load();
			PBUtils.SetCursorPos(x, y);
			MouseActionInfo action = new MouseActionInfo(1, 1, new MouseEventInfo(x, y));
			proxy.ProcessMouseEvent(action);

			Assert.Equal("click", action.ActionMethodSpecification.Method);
			Assert.Equal(args, string.Join(" ", action.ActionMethodSpecification.Args));
			Assert.Equal(6, action.MouseEventFilter);
		}

		[Fact]
		public void PlaybackFindsACellAHeaderAClientPointAndAScrollLocation()
		{
			DataWindowControlProxy proxy = PbStandIn.Load();

			// Worked numbers: the client point (10,10) plus the origin (102,102) gives (112,112).
			// The scroll request returns Point.Empty but scrolls the control, which leaves row 3
			// first on the page, since the last three of five rows fill it.
			Assert.Equal(new Point(150, 130), proxy.GetScreenPoint(Cell(new Name("Ann Lee"))));
			Assert.Equal(new Point(306, 110), proxy.GetScreenPoint(new Header(new Name("t_title"))));
			Assert.Equal(new Point(112, 112), proxy.GetScreenPoint(new Point(10, 10)));
			Assert.Equal(Point.Empty, proxy.GetScreenPoint(Location.GetScrollDown()));
			Assert.Equal("3", proxy.Describe("DataWindow.FirstRowOnPage"));
		}

		[Fact]
		public void ARowBelowThePageIsScrolledIntoViewBeforeItsCellIsFound()
		{
			DataWindowControlProxy proxy = PbStandIn.Load();

			// Ed Gray, row 5, is only reached after scrolling, and it then sits third on the page.
			// Rows are 20 px apart (Ann Lee's cell is at y 130 and Bo Chan's at 150), so it lands
			// at y 170. By index, its cell origin (103,162) plus (5,5) gives (108,167).
			Assert.Equal(new Point(150, 170), proxy.GetScreenPoint(Cell(new Name("Ed Gray"))));
			Assert.Equal("3", proxy.Describe("DataWindow.FirstRowOnPage"));
			Assert.Equal(new Point(108, 167), proxy.GetScreenPoint(Cell(new Index(5)), new Point(5, 5)));
		}

		[Fact]
		public void ARowPastTheDataOrBeforeTheFirstStopsScrollingOnTheLastOrFirstPage()
		{
			DataWindowControlProxy proxy = PbStandIn.Load();

			// Wait(5000) keeps a scroll loop that never stops from hanging the run: it returns
			// false after five seconds, and a fault in the task is rethrown from Wait.
			Assert.True(Task.Run(() => proxy.GetScreenPoint(Cell(new Index(9)))).Wait(5000));
			Assert.Equal("3", proxy.Describe("DataWindow.FirstRowOnPage"));
			Assert.True(Task.Run(() => proxy.GetScreenPoint(Cell(new Index(0)))).Wait(5000));
			Assert.Equal("1", proxy.Describe("DataWindow.FirstRowOnPage"));
		}

		[Fact]
		public void ARowThatDoesNotExistIsNotFound()
		{
			DataWindowControlProxy proxy = PbStandIn.Load();

			Assert.Throws<SubitemNotFoundException>(() => proxy.GetScreenPoint(Cell(new Name("Nobody"))));
			// Index 6 is one past the five rows.
			Assert.Throws<SubitemNotFoundException>(() => proxy.GetScreenPoint(Cell(new Index(6)), new Point(5, 5)));
		}

		[Theory]
		[InlineData(1, 158, 131)]
		[InlineData(2, 106, 104)]
		[InlineData(3, 199, 160)]
		public void ADataWindowInPixelsThousandthsOrDialogUnitsPlaysBackOnTheCellNotOnItsOrigin(int units, int x, int y)
		{
			// Header and detail heights and emp_name's geometry are given in each unit system;
			// every theory row must land on the Ann Lee cell itself, not on its origin.
			DataWindowControlProxy proxy = PbStandIn.Load("describe 1001 DataWindow.Units=" + units, "describe 1001 DataWindow.Header.Height=20",
				"describe 1001 DataWindow.Detail.Height=20", "describe 1001 emp_name.Y=1", "describe 1001 emp_name.Width=94", "describe 1001 emp_name.Height=16");

			Assert.Equal(new Point(x, y), proxy.GetScreenPoint(Cell(new Name("Ann Lee"))));
		}

		private static int TempFiles()
		{
			return Directory.GetFiles(Path.GetTempPath(), "tmp*").Count(f => f.EndsWith(".tmp"));
		}

		[Fact]
		public void TestDataIsEveryRowOrTheCurrentRowUnderTheColumnNamesAndLeavesNoTempFile()
		{
			DataWindowControlProxy proxy = PbStandIn.Load();
			// The count is taken after Load, whose own temp file is already deleted, so only
			// GetTestData can change it.
			int tempFiles = TempFiles();
			TestDataTable all = (TestDataTable)proxy.GetTestData("alldata");
			TestDataTable current = (TestDataTable)proxy.GetTestData("currentrow");

			Assert.Equal(tempFiles, TempFiles());
			Assert.Equal(new[] { "Ann Lee", "Bo Chan", "Cy Diaz", "Di Ford", "Ed Gray" }, all.Rows.Cast<string[]>().Select(r => r[0]));
			Assert.Equal(new object[] { "emp_name", "hire_date", "dept_id", "state", "active", "gender" }, current.ColumnHeaders.Values.Cast<object>());
			// The current row is Bo Chan, row 2, and its values are data values: state 1 rather
			// than its display text Open, active N.
			Assert.Equal(new[] { "Bo Chan", "2020-07-15", "10", "1", "N", "M" }, Assert.Single(current.Rows));
		}

		[Fact]
		public void ScriptsDescribeTheDataWindowAndDrawRectHighlightsARectangle()
		{
			DataWindowControlProxy proxy = PbStandIn.Load();

			// Two space-separated names give their answers joined by a newline: units 0 and a
			// header height of 80.
			Assert.Equal("0\n80", proxy.Describe("DataWindow.Units DataWindow.Header.Height"));
			Assert.Null(proxy.Describe(""));
			// The rectangle is emp_name's units-0 screen rectangle; the test only checks that
			// drawing it does not throw.
			PBUtils.DrawRect(new Rectangle(103, 103, 96, 18), Color.DeepPink);
		}
	}
}
