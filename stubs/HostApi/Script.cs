// Stand-in for the host test tool's Rational.Test.Ft.Script namespace: the subitems scripts name.
using System;

namespace Rational.Test.Ft.Script
{
	public abstract class Subitem
	{
	}

	public class Index : Subitem
	{
		private int index;
		public Index(int index) { this.index = index; }
		public int GetIndex() { return index; }
		public override string ToString() { return "atIndex(" + index + ")"; }
	}

	public class Name : Subitem
	{
		private string name;
		public Name(string name) { this.name = name; }
		public string GetName() { return name; }
		public object GetValue() { return name; }
		public override string ToString() { return "atName(\"" + name + "\")"; }
	}

	public class Text : Subitem
	{
		private string text;
		private int index;
		public Text(string text) : this(text, 0) { }
		public Text(string text, int index) { this.text = text; this.index = index; }
		public string GetText() { return text; }
		public int GetIndex() { return index; }
		public override string ToString() { return "atText(\"" + text + "\"" + (index > 0 ? ", " + index : "") + ")"; }
	}

	public class Row : Subitem
	{
		private Subitem subitem;
		public Row(int index) : this(new Index(index)) { }
		public Row(Subitem subitem) { this.subitem = subitem; }
		public Subitem GetSubitem() { return subitem; }
		public override string ToString() { return "atRow(" + subitem + ")"; }
	}

	public class Column : Subitem
	{
		private Subitem subitem;
		public Column(Subitem subitem) { this.subitem = subitem; }
		public Name GetName() { return subitem as Name; }
		public Subitem GetSubitem() { return subitem; }
		public override string ToString() { return "atColumn(" + subitem + ")"; }
	}

	public class Cell : Subitem
	{
		private Row row;
		private Column column;
		public Cell(Row row, Column column) { this.row = row; this.column = column; }
		public Row GetRow() { return row; }
		public Column GetColumn() { return column; }
		public override string ToString() { return "atCell(" + row + ", " + column + ")"; }
	}

	public class Header : Subitem
	{
		private Subitem value;
		public Header(Subitem value) { this.value = value; }
		public Subitem GetValue() { return value; }
		public override string ToString() { return "atHeader(" + value + ")"; }
	}

	public class Location : Subitem
	{
		private string location;
		public Location(string location) { this.location = location; }
		public static Location GetScrollDown() { return new Location("SCROLL_DOWN"); }
		public string GetLocation() { return location; }
		public override string ToString() { return location; }
	}

	public class MouseModifiers
	{
		private string buttons;
		private MouseModifiers(string buttons) { this.buttons = buttons; }
		public static MouseModifiers Left() { return new MouseModifiers("LEFT"); }
		public override string ToString() { return buttons; }
	}

	public class State
	{
		private string state;
		private State(string state) { this.state = state; }
		public static State Selected() { return new State("SELECTED"); }
		public static State NotSelected() { return new State("NOT_SELECTED"); }
		public static State Indeterminate() { return new State("INDETERMINATE"); }
		public override string ToString() { return state; }
	}

	public class SubitemNotFoundException : Exception
	{
		public SubitemNotFoundException(Subitem subitem) : base("Subitem not found: " + subitem) { }
		public SubitemNotFoundException(string message) : base(message) { }
	}

	public class UnsupportedSubitemException : Exception
	{
		public UnsupportedSubitemException(string message) : base(message) { }
	}

	public class ScriptCommandFlags
	{
	}

	public class Property
	{
		public readonly string PropertyName;
		public readonly object Value;
		public Property(string name, object value) { PropertyName = name; Value = value; }
	}

	public class Anchor : Subitem
	{
		public readonly bool IsChild;
		public readonly Property[] Properties;
		public Anchor(bool isChild, Property[] properties) { IsChild = isChild; Properties = properties; }
	}
}
