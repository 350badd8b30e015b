/*
 * Checks how PbMDIClientProxy records a click over a WinForms control. A point inside one of its
 * ScrollBars areas records only that area's subitem, with no child. Any other point falls to the
 * base behaviour, which records the point and the child control under it.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.Net;
using Rational.Test.Ft.Domain.Net.PB;
using Rational.Test.Ft.Script;
using Xunit;

namespace Tests
{
	/// <summary>001: a click on a PB MDI client as the host records it.</summary>
	public class PbMDIClientProxyTests
	{
		private static PbMDIClientProxy Proxy(object control, Subitem scrollSubitem)
		{
			PbMDIClientProxy proxy = new PbMDIClientProxy(new NetTestDomainImplementation(), new InProcessChannel(), control);
			// Covers x 380 to 399 and y 0 to 299, so (390, 100) lies inside it.
			proxy.ScrollBars.Add(new ScrollBarArea(new Rectangle(380, 0, 20, 300), scrollSubitem));
			return proxy;
		}

		/// <summary>An MDI client with a sheet that reaches under its scroll bar.</summary>
		private static Control Client()
		{
			Control client = new Control();
			Button sheet = new Button();
			// The sheet spans x 10 to 399 and overlaps the scroll bar area, so the first test
			// shows that the scroll bar area wins over the child under the point.
			sheet.Bounds = new Rectangle(10, 10, 390, 200);
			client.Controls.Add(sheet);
			return client;
		}

		[Fact]
		public void AScrollBarClickIsTheClientsOwnWithTheScrollBarSubitem()
		{
			using (Control client = Client())
			{
				Location down = Location.GetScrollDown();
				object child;
				ArrayList args = Proxy(client, down).RecordClick(new Point(390, 100), out child);

				Assert.Same(down, Assert.Single(args));
				Assert.Null(child);
			}
		}

		[Fact]
		public void AScrollBarPointWithNoSubitemRecordsNoArgument()
		{
			object child;
			// A null subitem leaves the argument list empty, and a null control still yields no
			// child.
			Assert.Empty(Proxy(null, null).RecordClick(new Point(390, 100), out child));
			Assert.Null(child);
		}

		[Fact]
		public void AClickElsewhereGoesToTheBaseBehaviour()
		{
			using (Control client = Client())
			{
				object child;
				ArrayList args = Proxy(client, Location.GetScrollDown()).RecordClick(new Point(20, 20), out child);

				Assert.Equal(new Point(20, 20), Assert.Single(args));
				Assert.Same(client.Controls[0], child);
			}
		}
	}
}
