// Stand-in for the host test tool's Win32 domain (Rational.Test.Ft.Domain.Win): the generic,
// list view and edit proxy bases (an edit reads its window's text and style through user32),
// and the channel's screen.
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using Rational.Test.Ft.Script;
using Rational.Test.Ft.Sys;

namespace Rational.Test.Ft.Domain.Win
{
	/// <summary>The application's screen as the channel reaches it; it keeps the clicks it is asked for.</summary>
	public class ChannelScreen
	{
		public readonly ArrayList Clicks = new ArrayList();

		public void Click(MouseModifiers modifiers, Point point) { NClick(1, modifiers, point); }
		public void DoubleClick(MouseModifiers modifiers, Point point) { NClick(2, modifiers, point); }
		public void NClick(int clickCount, MouseModifiers modifiers, Point point)
		{
			Clicks.Add(clickCount + " " + modifiers + " " + point);
		}
	}

	public class GenericProxy : MappableProxy
	{
		public static ChannelScreen BaseChannelScreen = new ChannelScreen();

		public GenericProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestObject)
			: base(domain, channel, theTestObject) { }

		/// <summary>A click elsewhere is recorded at its point.</summary>
		protected virtual ArrayList GetActionArgs(Point point)
		{
			ArrayList args = new ArrayList();
			args.Add(point);
			return args;
		}

		/// <summary>What the host records for a click at the screen point: the action arguments.</summary>
		public ArrayList RecordClick(Point point) { return GetActionArgs(point); }
	}

	public class ListViewProxy : GenericProxy
	{
		public ListViewProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestObject)
			: base(domain, channel, theTestObject) { }
	}

	public class EditProxy : GenericProxy
	{
		private const int GWL_STYLE = -16, ES_READONLY = 0x800;

		[DllImport("user32.dll", EntryPoint = "GetWindowText")]
		private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int max);
		[DllImport("user32.dll", EntryPoint = "GetWindowLong")]
		private static extern int GetWindowLong(IntPtr hWnd, int index);

		public EditProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestObject)
			: base(domain, channel, theTestObject) { }

		public virtual MethodSpecification GetDataDrivableCommand() { return null; }
		protected virtual void AddDataDrivableCommands(ProxyTestObject proxy, ArrayList commands, int depth) { }
		public bool IsEditable() { return (GetWindowLong(theTestObject.HWND, GWL_STYLE) & ES_READONLY) == 0; }

		public string GetText()
		{
			StringBuilder text = new StringBuilder(1024);
			GetWindowText(theTestObject.HWND, text, text.Capacity);
			return text.ToString();
		}
	}
}
