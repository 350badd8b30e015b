/*
 * Exercises a DataWindowControlProxy on window handle 1001. It prints each child's recognition
 * properties, properties, screen rectangle and test data, then records two clicks through
 * ProcessMouseEvent. Next it maps a cell and a header back to screen points, reads
 * DataWindow-level data and highlights the second child. Finally it hands over to
 * PbControlsExample. The Show overloads flatten Hashtables, test data and arrays into one line of
 * text.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Script;
using Rational.Test.Ft.Vp;
using Rational.Test.Ft.Vp.Impl;

namespace Examples
{
	/// <summary>
	/// Plays the host's part for 002 on the native stand-in's description (PB_STANDIN_DESCRIPTION):
	/// the sample DataWindow and its column objects, then the other PB controls.
	/// </summary>
	public static class PbExample
	{
		public static void Run()
		{
			WinTestDomainImplementation domain = new WinTestDomainImplementation();
			domain.ProxyTypes["pbdw"] = typeof(DataWindowControlProxy);
			DataWindowControlProxy dw = (DataWindowControlProxy)domain.GetProxy(new Win32Object(new IntPtr(1001)), new InProcessChannel());
			Console.WriteLine("DataWindow: " + dw.GetDescriptiveName());
			foreach (DataWindowObjectBaseProxy child in dw.GetChildren())
			{
				Console.WriteLine("  " + Show(child.GetRecognitionProperties()));
				Console.WriteLine("    properties: " + Show(child.GetProperties()));
				Console.WriteLine("    screen rectangle: " + child.GetScreenRectangle());
				// Takes the declared test data types plus "text". Distinct keeps "text" from being
				// queried twice when it is already declared, and types with null data are skipped.
				foreach (string type in child.GetTestDataTypes().Keys.Cast<string>().Concat(new[] { "text" }).Distinct())
					if (child.GetTestData(type) != null)
						Console.WriteLine("    " + type + ": " + Show(child.GetTestData(type)));
			}

			Record(dw, "cell", 150, 150);
			Record(dw, "header", 200, 110);
			Console.WriteLine("play back on cell (Ed Gray, emp_name): " + dw.GetScreenPoint(new Cell(new Row(new Name("Ed Gray")), new Column(new Name("emp_name")))));
			Console.WriteLine("play back on header t_title: " + dw.GetScreenPoint(new Header(new Name("t_title"))));
			Console.WriteLine("alldata: " + Show(dw.GetTestData("alldata")));
			Console.WriteLine("currentrow: " + Show(dw.GetTestData("currentrow")));
			Console.WriteLine("Describe(\"DataWindow.FirstRowOnPage\"): " + dw.Describe("DataWindow.FirstRowOnPage"));
			// Index 1 is the second child, so the list needs at least two entries and that child
			// must be a MappableProxy; otherwise this line throws.
			MappableProxy highlighted = (MappableProxy)dw.GetChildren()[1];
			PBUtils.DrawRect(highlighted.GetScreenRectangle(), Color.DeepPink);
			Console.WriteLine("DrawRect: highlighted " + highlighted.GetProperty(".name"));

			PbControlsExample.Run();
		}

		/// <summary>The user clicks at a screen point; the host hands the click to the proxy, which records it.</summary>
		static void Record(DataWindowControlProxy dw, string what, int x, int y)
		{
			PBUtils.SetCursorPos(x, y);
			MouseActionInfo action = new MouseActionInfo(1, 1, new MouseEventInfo(x, y));
			// The proxy records into the action object, so ActionMethodSpecification is read from
			// that object afterwards.
			dw.ProcessMouseEvent(action);
			Console.WriteLine("record a click on a " + what + ": " + action.ActionMethodSpecification.Method + "(" + string.Join(", ", action.ActionMethodSpecification.Args) + ")");
		}

		static string Show(Hashtable table)
		{
			// Keys are sorted so the output order does not depend on Hashtable ordering. Each
			// value is printed through Show(object).
			return string.Join(", ", table.Keys.Cast<string>().OrderBy(k => k).Select(k => k + "=" + Show(table[k])));
		}

		static string Show(object data)
		{
			TestDataTable table = data as TestDataTable;
			// A table prints its header values as one bracketed list, followed by each row through
			// Show(object).
			if (table != null)
				return Show(table.ColumnHeaders.Values.Cast<object>().ToArray()) + " " + string.Join(" ", table.Rows.Cast<object>().Select(Show));
			if (data is TestData)
				return Show(((TestData)data).Data);
			// An object[] such as {"a","b"} prints as [a | b]. Anything else goes through string
			// concatenation, which turns null into an empty string.
			return data is object[] ? "[" + string.Join(" | ", (object[])data) + "]" : "" + data;
		}
	}
}
