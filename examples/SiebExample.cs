/*
 * Builds a tree of SiebProxy objects for one application and runs a short script over it through
 * the Sieb test-object API. The answers registered in BuildApplication share state through
 * captured locals. The rows list backs GetCellText and grows on Save. Save reads the Name and
 * Active proxies, which SetText, SetOn and the toolbar write to. So the second listing shows one
 * more row than the first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rational.Test.Ft.Object.Interfaces;
using StandIn.Applications;

namespace Examples
{
	/// <summary>
	/// Plays the host's part for 006: registers a stand-in Sieb application and runs a short script over it.
	/// </summary>
	public static class SiebExample
	{
		public static void Run()
		{
			// Done first, so the application is already in RootTestObject.Children before any
			// lookup below.
			RootTestObject.Children.Add(BuildApplication());

			SiebApplicationTestObject app = SiebApplicationTestObject.GetDaltatorApplication("Daltator Sales");
			Console.WriteLine("application: " + app.GetProperty("UIName") + ", screens: " + Names(app.Screens.Keys));
			SiebViewTestObject view = app.Screens["Accounts Screen"].Views["Account List View"];
			Console.WriteLine("applets: " + Names(view.Applets.Keys));
			SiebListTestObject list = (SiebListTestObject)view.Applets["Account List Applet"].Controls["Account List"];
			SiebAppletTestObject form = view.Applets["Account Form Applet"];
			Console.WriteLine("form controls: " + Names(form.Controls.Keys));
			PrintRows(list);

			SiebTextTestObject name = (SiebTextTestObject)form.Controls["Name"];
			name.SetText("Gamma Ltd");
			Console.WriteLine("Name text: " + name.GetProperty("Text"));
			((SiebCheckboxTestObject)form.Controls["Active"]).SetOn();
			((SiebButtonTestObject)form.Controls["Save"]).Click();
			Console.WriteLine("after Save:");
			PrintRows(list);

			app.Toolbars["Main Toolbar"].Click("NewRecord");
			Console.WriteLine("after toolbar NewRecord, Name text: \"" + name.GetProperty("Text") + "\"");
			Console.WriteLine("menu File has Save Record: " + app.MenuItems["File"].IsExists("Save Record"));
			Console.WriteLine("page tab of Accounts Screen: " + app.TabPage.GetUIName("Accounts Screen", "Screen"));
			SiebSubmitExample.Run();
		}

		static string Names(ICollection keys)
		{
			return string.Join(", ", keys.Cast<string>().OrderBy(k => k));
		}

		static void PrintRows(SiebListTestObject list)
		{
			// The loop stops at the first row whose Name cell is null. The GetCellText answer
			// returns null once the index reaches rows.Count.
			for (int row = 0; list.GetCellText("Name", row) != null; row++)
				Console.WriteLine("  row " + row + ": " + list.GetCellText("Name", row) + " | " + list.GetCellText("Active", row));
		}

		/// <summary>An application with a screen, a view of a list applet and a form applet, a toolbar, a menu and page tabs.</summary>
		static SiebProxy BuildApplication()
		{
			string[] columns = { "Name", "Active" };
			List<string[]> rows = new List<string[]> { new[] { "Alpha Inc", "Y" }, new[] { "Beta GmbH", "N" } };
			// GetCellText takes (column, row). The row indexes into rows, and Array.IndexOf turns
			// the column name into a position, so only "Name" and "Active" resolve.
			SiebProxy accountList = new SiebProxy(typeof(SiebListTestObject), "Account List", "Accounts")
				.Answer("GetCellText", a => (int)a[1] < rows.Count ? rows[(int)a[1]][Array.IndexOf(columns, (string)a[0])] : null);

			SiebProxy name = new SiebProxy(typeof(SiebTextTestObject), "Name", "Account Name");
			// Answer is called in a separate statement because the lambda refers to name, which C#
			// does not allow inside name's own initializer.
			name.Answer("SetText", a => name.Properties["Text"] = a[0]);
			SiebProxy active = new SiebProxy(typeof(SiebCheckboxTestObject), "Active", "Active");
			active.Answer("SetOn", a => active.Properties["Checked"] = true).Answer("SetOff", a => active.Properties["Checked"] = false);
			// Save appends [Name text, "Y" if Checked is true, else "N"]. After SetText("Gamma
			// Ltd") and SetOn, this adds row 2, Gamma Ltd | Y.
			SiebProxy save = new SiebProxy(typeof(SiebButtonTestObject), "Save", "Save")
				.Answer("Click", a => { rows.Add(new[] { (string)name.GetProperty("Text"), Equals(active.GetProperty("Checked"), true) ? "Y" : "N" }); return null; });

			SiebProxy screen = new SiebProxy(typeof(SiebScreenTestObject), "Accounts Screen", "Accounts",
				new SiebProxy(typeof(SiebViewTestObject), "Account List View", "My Accounts",
					new SiebProxy(typeof(SiebAppletTestObject), "Account List Applet", "Accounts", accountList),
					new SiebProxy(typeof(SiebAppletTestObject), "Account Form Applet", "Account", name, active, save)));
			// The toolbar answer clears Name's Text only for "NewRecord" and returns null for any
			// other item. That is why the later print shows an empty quoted string.
			SiebProxy toolbar = new SiebProxy(typeof(SiebToolbarTestObject), "Main Toolbar", "Main")
				.Answer("Click", a => (string)a[0] == "NewRecord" ? name.Properties["Text"] = "" : null);
			List<string> fileItems = new List<string> { "New Record", "Save Record" };
			SiebProxy menu = new SiebProxy(typeof(SiebMenuTestObject), "File", "File").Answer("IsExists", a => fileItems.Contains((string)a[0]));
			SiebProxy application = new SiebProxy(typeof(SiebApplicationTestObject), "Daltator Sales", "Sales", screen, toolbar, menu);
			// GetUIName finds the child whose RepositoryName equals the first argument. List.Find
			// returns null when nothing matches, so the argument must name an existing child.
			application.Children.Add(new SiebProxy(typeof(SiebPageTabsTestObject), "Screen Tabs", "Tabs")
				.Answer("GetUIName", a => application.Children.Find(c => Equals(c.GetProperty("RepositoryName"), a[0])).GetProperty("UIName")));
			return application;
		}
	}
}
