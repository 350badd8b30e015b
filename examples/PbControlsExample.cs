/*
 * Drives PB proxies directly from code. First, an MDI form with one child sheet gives a
 * PbMDIClientProxy a live client window, and two clicks are recorded on it. Next, a
 * WinTestDomainImplementation maps names to proxy types and builds proxies for handles 1003 to
 * 1005. With these it records and replays a tab click, prints tab test data, and reads the edit
 * mask's data-driven command.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.Net;
using Rational.Test.Ft.Domain.Net.PB;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Script;
using Rational.Test.Ft.Sys;
using Rational.Test.Ft.Vp.Impl;

namespace Examples
{
	/// <summary>
	/// The host's part for 001's MDI client (a Windows Forms MDI container) and 002's tab control,
	/// edit mask and list view (windows 1003, 1004, 1005 of the native stand-in's description).
	/// </summary>
	public static class PbControlsExample
	{
		public static void Run()
		{
			using (Form main = new Form())
			{
				main.IsMdiContainer = true;
				main.ClientSize = new Size(400, 300);
				Form sheet = new Form();
				sheet.Text = "Orders";
				sheet.MdiParent = main;
				sheet.Bounds = new Rectangle(10, 10, 150, 100);
				// Setting IsMdiContainer makes Windows Forms add an MdiClient control, and MDI
				// children are parented to it. Parent here is therefore that client area, not the
				// main form.
				Control client = sheet.Parent;
				PbMDIClientProxy mdi = new PbMDIClientProxy(new NetTestDomainImplementation(), new InProcessChannel(), client);
				// The host finds the down arrow of the client's vertical scroll bar.
				int w = SystemInformation.VerticalScrollBarWidth, h = SystemInformation.VerticalScrollBarArrowHeight;
				mdi.ScrollBars.Add(new ScrollBarArea(new Rectangle(client.Width - w, client.Height - h, w, h), Location.GetScrollDown()));
				// The first point is the centre of the scroll-arrow square at the client's bottom
				// right. The second lies inside the sheet's bounds, 10 to 160 across and 10 to 110
				// down, so the two clicks cover both the scroll bar and the child sheet.
				foreach (Point point in new Point[] { new Point(client.Width - w / 2, client.Height - h / 2), new Point(20, 20) })
				{
					object child;
					ArrayList args = mdi.RecordClick(point, out child);
					Console.WriteLine("MDI client click at {0}: {1} on {2}", point, string.Join(", ", args.ToArray()), child ?? "the client");
				}
			}

			WinTestDomainImplementation domain = new WinTestDomainImplementation();
			domain.ProxyTypes["pb2tTabControl"] = typeof(TabControlProxy);
			domain.ProxyTypes["pb2tEditMask"] = typeof(EditMaskProxy);
			// This proxy type is fetched by its full name from the assembly of TabControlProxy
			// rather than through typeof.
			domain.ProxyTypes["pb2tListView"] = typeof(TabControlProxy).Assembly.GetType("Rational.Test.Ft.Domain.PBWin32.PBListViewProxy");
			// The cast throws InvalidCastException unless the domain returns a TabControlProxy for
			// handle 1003.
			TabControlProxy tabs = (TabControlProxy)Proxy(domain, 1003);
			Subitem tab = (Subitem)tabs.RecordClick(new Point(272, 213))[0];
			tabs.Click(tab);
			// Clicks is read after Click, so its last entry is the playback that was just made.
			Console.WriteLine("{0} click at (272, 213) recorded as {1}, played back as {2}", tabs.GetDescriptiveName(), tab,
				GenericProxy.BaseChannelScreen.Clicks[GenericProxy.BaseChannelScreen.Clicks.Count - 1]);
			foreach (string type in new string[] { "tab list", "selected" })
				Console.WriteLine("  {0}: \"{1}\"", type, string.Join("\", \"", ((TestDataElementList)((TestDataList)tabs.GetTestData(type)).Data).Elements));

			EditMaskProxy mask = (EditMaskProxy)Proxy(domain, 1004);
			MethodSpecification command = mask.GetDataDrivableCommand();
			Console.WriteLine("{0} data-driven: {1}({2})", mask.GetDescriptiveName(), command.Method, command.Args[0]);
			Console.WriteLine("list view: " + Proxy(domain, 1005).GetDescriptiveName());
		}

		private static GenericProxy Proxy(WinTestDomainImplementation domain, int hwnd)
		{
			return (GenericProxy)domain.GetProxy(new Win32Object(new IntPtr(hwnd)), new InProcessChannel());
		}
	}
}
