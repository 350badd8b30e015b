// Stands in for a SAP GUI scripting shell and a button on it, as 004's callers reach them through
// its interfaces (GuiShell, GuiButton). Under Mono the [ComImport] classes cannot be created.
using System;
using System.Collections.Generic;
using Interop.SAPScripting;

namespace StandIn.Applications
{
	public class SapShellStandIn : GuiShell
	{
		private readonly IDictionary<string, GuiComponent> components;

		public SapShellStandIn(IDictionary<string, GuiComponent> components) { this.components = components; }

		/// <summary>
		/// The Raise argument is ignored: an unknown Id always throws KeyNotFoundException here,
		/// whereas SAP GUI scripting returns null when Raise is false.
		/// </summary>
		public GuiComponent FindById(string Id, object Raise) { return components[Id]; }

		public void SetFocus() { throw new NotSupportedException(); }
		public bool Visualize(bool On, object InnerObject) { throw new NotSupportedException(); }
		public GuiCollection DumpState(string InnerObject) { throw new NotSupportedException(); }
		public void ShowContextMenu() { throw new NotSupportedException(); }
		public GuiComponent FindByName(string Name, string Type) { throw new NotSupportedException(); }
		public GuiComponent FindByNameEx(string Name, int Type) { throw new NotSupportedException(); }
		public GuiComponentCollection FindAllByName(string Name, string Type) { throw new NotSupportedException(); }
		public GuiComponentCollection FindAllByNameEx(string Name, int Type) { throw new NotSupportedException(); }
		public void SelectContextMenuItem(string FunctionCode) { throw new NotSupportedException(); }
		public void SelectContextMenuItemByText(string Text) { throw new NotSupportedException(); }
		public void SelectContextMenuItemByPosition(string PositionDesc) { throw new NotSupportedException(); }
	}

	public class SapButtonStandIn : GuiButton, GuiComponent
	{
		public int Presses { get; private set; }

		/// <summary>
		/// Press only counts the call, whereas SAP GUI scripting presses the button on screen.
		/// </summary>
		public void Press() { Presses++; }

		public void SetFocus() { throw new NotSupportedException(); }
		public bool Visualize(bool On, object InnerObject) { throw new NotSupportedException(); }
		public GuiCollection DumpState(string InnerObject) { throw new NotSupportedException(); }
		public void ShowContextMenu() { throw new NotSupportedException(); }
	}
}
