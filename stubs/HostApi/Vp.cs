// Stand-in for the host test tool's verification point data (Rational.Test.Ft.Vp, Vp.Impl): each keeps its content readable.
using System.Collections;

namespace Rational.Test.Ft.Vp
{
	public interface ITestData
	{
		void SetData(object data);
	}
}

namespace Rational.Test.Ft.Vp.Impl
{
	public class TestData : ITestData
	{
		public object Data;
		public void SetData(object data) { Data = data; }
	}

	public class TestDataText : TestData
	{
		public TestDataText(string text) { Data = text; }
	}

	public class TestDataElementList
	{
		public readonly object[] Elements;
		public TestDataElementList(object[] elements) { Elements = elements; }
	}

	public class TestDataList : TestData
	{
		public TestDataList(TestDataElementList list) { Data = list; }
	}

	public class TestDataTableRegion
	{
		public static TestDataTableRegion AllCells() { return new TestDataTableRegion(); }
	}

	public class TestDataTable : TestData
	{
		public readonly string Description;
		public readonly SortedList ColumnHeaders = new SortedList();
		public readonly ArrayList Rows = new ArrayList();
		public readonly ArrayList Regions = new ArrayList();
		public bool CompareBothByLeftRegions;

		public TestDataTable(string description, string name, string type) { Description = description; Data = Rows; }
		public void SetColumnHeader(int column, object header) { ColumnHeaders[column] = header; }
		public void Add(object[] row) { Rows.Add(row); }
		public void AddComparisonRegion(TestDataTableRegion region) { Regions.Add(region); }
		public void SetCompareBothByLeftRegions(bool compare) { CompareBothByLeftRegions = compare; }
	}
}
