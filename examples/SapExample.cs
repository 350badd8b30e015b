using System;
using System.Collections.Generic;
using Interop.SAPScripting;
using StandIn.Applications;

namespace Examples
{
	/// <summary>
	/// A caller of 004: finds a button by id through the shell, held by its coclass interface, and presses it.
	/// </summary>
	public static class SapExample
	{
		public static void Run()
		{
			SapButtonStandIn button = new SapButtonStandIn();
			GuiShell shell = new SapShellStandIn(new Dictionary<string, GuiComponent> { { "wnd[0]/btn[0]", button } });
			((GuiButton)shell.FindById("wnd[0]/btn[0]", Type.Missing)).Press();
			Console.WriteLine("wnd[0]/btn[0] pressed " + button.Presses + " time(s)");
		}
	}
}
