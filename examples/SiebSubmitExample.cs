using System;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.Daltator;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Interfaces;
using StandIn.Applications;

namespace Examples
{
	/// <summary>
	/// Plays the host's part for Submit: hands in a stand-in CAS server, routes an applet's "Submit" to
	/// its domain object, and submits business-component methods from the applet's test object.
	/// </summary>
	public static class SiebSubmitExample
	{
		public static void Run()
		{
			CASSubmitRunnable.CASServer = new CasServerStandIn("Contact");
			SiebObjectProxy domain = new SiebObjectProxy("Contact", new InProcessChannel());
			SiebProxy proxy = new SiebProxy(typeof(SiebAppletTestObject), "Contact Form Applet", "Contact")
				.Answer("Submit", a => domain.Submit((string)a[0], (object[])a[1]));
			SiebAppletTestObject applet = new SiebAppletTestObject(new TestObjectReference(proxy));

			applet.Submit("SetFieldValue", "Last Name", "Doe");
			Console.WriteLine("Submit GetFieldValue(Last Name) on Contact: " + applet.Submit("GetFieldValue", "Last Name"));
			Console.WriteLine("Submit Delete on Contact: " + (applet.Submit("Delete") ?? "null"));
		}
	}
}
