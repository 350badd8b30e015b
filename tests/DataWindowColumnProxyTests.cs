using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Vp.Impl;
using Xunit;

namespace Tests
{
	/// <summary>002: the column objects' proxies as DataWindowControlProxy.GetChildren gives them, on the sample DataWindow (row 1: Ann Lee).</summary>
	[Collection("native stand-in")]
	public class DataWindowColumnProxyTests
	{
		/// <summary>
		/// The order here pairs each name with the expected values and weights in the theory below:
		/// name, class, classIndex, editstyle.
		/// </summary>
		private static readonly string[] Recognition = { ".name", ".class", ".classIndex", ".editstyle" };

		/// <summary>
		/// t_title is a plain text object with no edit style, so its expected editstyle property is
		/// null.
		/// </summary>
		[Theory]
		[InlineData("t_title", typeof(DataWindowObjectGenericProxy), "pbdwtext", null)]
		[InlineData("emp_name", typeof(DataWindowObjectTextProxy), "pbdwedit", "edit")]
		[InlineData("hire_date", typeof(DataWindowObjectTextProxy), "pbdwedit", "editmask")]
		[InlineData("dept_id", typeof(DataWindowObjectDropDownProxy), "pbdwdropdown", "dddw")]
		[InlineData("state", typeof(DataWindowObjectListBoxProxy), "pbdwlistbox", "ddlb")]
		[InlineData("active", typeof(DataWindowObjectCheckBoxProxy), "pbdwcheckbox", "checkbox")]
		[InlineData("gender", typeof(DataWindowObjectRadioButtonProxy), "pbdwradiobuttons", "radiobuttons")]
		public void EachObjectGetsAProxyOfItsKindWithWeightedRecognitionProperties(string name, Type proxyType, string className, string editStyle)
		{
			DataWindowObjectBaseProxy proxy = PbStandIn.Child(name);
			Hashtable properties = proxy.GetRecognitionProperties();

			Assert.IsType(proxyType, proxy);
			// Every object is expected to have classIndex 0, hire_date included, even though
			// emp_name, an earlier pbdwedit, sits before it: its editmask style sets it apart from
			// emp_name's edit style.
			Assert.Equal(new object[] { name, className, 0, editStyle }, Recognition.Select(p => properties[p]));
			// The weights are the same for every kind of object: 100 for name and class, 50 for
			// classIndex, 75 for editstyle.
			Assert.Equal(new[] { 100, 100, 50, 75 }, Recognition.Select(proxy.GetRecognitionPropertyWeight));
			Assert.Equal(0, proxy.GetProperty(".classIndex"));
		}

		[Fact]
		public void TheClassIndexCountsTheEarlierObjectsOfTheSameKind()
		{
			// With its style overridden to edit, hire_date now has emp_name as an earlier object
			// of its kind, so its classIndex goes from 0 to 1: the kind follows the edit style,
			// not the shared pbdwedit class.
			Assert.Equal(1, PbStandIn.Child("hire_date", "describe 1001 hire_date.Edit.Style=edit").GetProperty(".classIndex"));
		}

		[Fact]
		public void PropertiesAreTheDescribedAttributesThatHaveAValue()
		{
			// Of the listed attributes, tag is dropped because its describe answer is the override
			// ?, and color is dropped too, while text is added from the row 1 cell.
			Hashtable properties = PbStandIn.Child("emp_name", "describe 1001 emp_name.Attributes=x\\tband\\ttag\\tcolor", "describe 1001 emp_name.Tag=?").GetProperties();

			Assert.Equal(new[] { "band=detail", "text=Ann Lee", "x=9" }, properties.Keys.Cast<string>().OrderBy(k => k).Select(k => k + "=" + properties[k]));
		}

		/// <summary>
		/// Each row gives the DataWindow.Units value and the screen rectangle expected for emp_name
		/// in those units; units 0 gives the rectangle that DrawRect highlights in the control
		/// tests.
		/// </summary>
		[Theory]
		[InlineData(0, 103, 103, 96, 18)]
		[InlineData(1, 111, 106, 432, 66)]
		[InlineData(2, 102, 102, 44, 8)]
		[InlineData(3, 117, 110, 754, 130)]
		public void TheScreenRectangleFollowsTheObjectsGeometryAndUnits(int units, int x, int y, int width, int height)
		{
			DataWindowObjectBaseProxy proxy = PbStandIn.Child("emp_name", "describe 1001 DataWindow.Units=" + units);

			Assert.Equal(new Rectangle(x, y, width, height), proxy.GetScreenRectangle());
			// The right edge is exclusive, as with Rectangle.Contains: for units 0 the point at x
			// 198 (103 + 96 - 1) is inside and the one at x 199 is outside.
			Assert.True(proxy.IsPointInObject(new Point(x + width - 1, y)));
			Assert.False(proxy.IsPointInObject(new Point(x + width, y)));
		}

		[Fact]
		public void ATextObjectsTestDataIsItsCell()
		{
			// The text test data is the object's value in the first row, the row that holds Ann
			// Lee.
			Assert.Equal("Ann Lee", ((TestDataText)PbStandIn.Child("emp_name").GetTestData("text")).Data);
		}

		/// <summary>
		/// The two rows swap the On and Off values. Row 1's active cell matches On when On is Y,
		/// which gives SELECTED and "true", and it matches Off once the values are swapped. The
		/// checked property is a string, not a bool.
		/// </summary>
		[Theory]
		[InlineData("Y", "N", "SELECTED", "true")]
		[InlineData("N", "Y", "NOT_SELECTED", "false")]
		public void ACheckBoxIsCheckedWhenItsCellHoldsTheOnValue(string on, string off, string state, string isChecked)
		{
			DataWindowObjectBaseProxy proxy = PbStandIn.Child("active", "describe 1001 active.CheckBox.On=" + on, "describe 1001 active.CheckBox.Off=" + off);

			Assert.Equal(state, ((TestData)proxy.GetTestData("state")).Data.ToString());
			Assert.Equal(isChecked, proxy.GetProperty("checked"));
			// The text test data stays the label Active in both rows, whatever the cell holds.
			Assert.Equal("Active", ((TestDataText)proxy.GetTestData("text")).Data);
		}

		[Fact]
		public void ACheckBoxWithoutACellIsIndeterminate()
		{
			// The row override leaves only an emp_name column, so active has no cell at all and
			// gives neither a state nor a checked value.
			DataWindowObjectBaseProxy proxy = PbStandIn.Child("active", "row 1001 emp_name");

			Assert.Equal("INDETERMINATE", ((TestData)proxy.GetTestData("state")).Data.ToString());
			Assert.Null(proxy.GetProperty("checked"));
		}

		[Fact]
		public void AListBoxListsItsValuesAndSelectsTheCellsPosition()
		{
			DataWindowObjectBaseProxy proxy = PbStandIn.Child("state");
			TestDataTable all = (TestDataTable)proxy.GetTestData("alldata");

			Assert.Equal(new object[] { "DisplayValue", "DataValue" }, all.ColumnHeaders.Values.Cast<object>());
			// The list holds display and data pairs from the object's own value list, and
			// selectedText Closed is the display text of the pair that the row 1 cell selects.
			Assert.Equal(new[] { "Open 1", "Closed 2", "Held 3" }, all.Rows.Cast<object[]>().Select(r => r[0] + " " + r[1]));
			Assert.Equal("Closed", ((TestDataText)proxy.GetTestData("selectedText")).Data);
			// With the rows replaced so that the state cell is empty, selectedText is the empty
			// string, not null.
			Assert.Equal("", ((TestDataText)PbStandIn.Child("state", "row 1001 emp_name\\tstate", "row 1001 Al Ng\\t").GetTestData("selectedText")).Data);
		}

		/// <summary>
		/// The child line points dept_id at a child DataWindow: 1002, from the sample, or 1009,
		/// which the row override gives column names but no rows, so the items and the selection
		/// come out empty.
		/// </summary>
		[Theory]
		[InlineData("1002", "Support", "Sales Support Finance")]
		[InlineData("1009", "", "")]
		public void ADropDownReadsItsItemsAndSelectionFromItsChildDataWindow(string child, string selected, string items)
		{
			DataWindowObjectBaseProxy proxy = PbStandIn.Child("dept_id", "child 1001 dept_id " + child, "row 1009 dept_id\\tdept_name");
			TestDataTable all = (TestDataTable)proxy.GetTestData("alldata");

			Assert.Equal(new object[] { "dept_id", "dept_name" }, all.ColumnHeaders.Values.Cast<object>());
			// Both the table rows and the text property list the items' second column, dept_name;
			// value is the selected item's display text.
			Assert.Equal(items, string.Join(" ", all.Rows.Cast<string[]>().Select(r => r[1])));
			Assert.Equal(items, string.Join(" ", (string[])proxy.GetProperty("text")));
			Assert.Equal(selected, ((TestDataText)proxy.GetTestData("selectedText")).Data);
			Assert.Equal(selected, proxy.GetProperty("value"));
		}
	}
}
