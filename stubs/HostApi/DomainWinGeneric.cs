// Stand-in for the host test tool's Win32 domain (Rational.Test.Ft.Domain.Win): the generic,
// list view and edit proxy bases, and the channel's screen.
using System.Collections;
using System.Drawing;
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

		protected virtual ArrayList GetActionArgs(Point point) { return new ArrayList(); }
	}

	public class ListViewProxy : GenericProxy
	{
		public ListViewProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestObject)
			: base(domain, channel, theTestObject) { }
	}

	public class EditProxy : GenericProxy
	{
		public EditProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestObject)
			: base(domain, channel, theTestObject) { }

		public virtual MethodSpecification GetDataDrivableCommand() { return null; }
		protected virtual void AddDataDrivableCommands(ProxyTestObject proxy, ArrayList commands, int depth) { }
		public bool IsEditable() { return true; }
		public string GetText() { return ""; }
	}
}
