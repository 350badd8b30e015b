using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Interop.cascomLib;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.Daltator;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Interfaces;
using StandIn.Applications;
using Xunit;

namespace Tests
{
	public class CasSubmitTests
	{
		private readonly CasServerStandIn server = new CasServerStandIn("Contact");

		public CasSubmitTests() { CASSubmitRunnable.CASServer = server; }

		/// <summary>An applet of the business component "Contact" whose proxy hands Submit to its domain object.</summary>
		static SiebAppletTestObject Applet()
		{
			var domain = new SiebObjectProxy("Contact", new InProcessChannel());
			var proxy = new SiebProxy(typeof(SiebAppletTestObject), "Contact Form Applet", "Contact")
				.Answer("Submit", a => domain.Submit((string)a[0], (object[])a[1]));
			return new SiebAppletTestObject(new TestObjectReference(proxy));
		}

		[Fact]
		public void SubmitFromTestObjectReachesServerWithOdsMethodAndArgumentsAndReturnsResult()
		{
			var applet = Applet();
			Assert.Null(applet.Submit("SetFieldValue", "Last Name", "Doe"));
			Assert.Equal("Doe", server.Records["Contact"]["Last Name"]);
			Assert.Equal("Doe", applet.Submit("GetFieldValue", "Last Name"));
		}

		[Fact]
		public void FailedSubmitKeepsErrorTextAndStatus()
		{
			var run = new CASSubmitRunnable("Contact", "Delete", null);
			Assert.Null(new InProcessChannel().Send(run));
			Assert.Equal(2, run.ReturnValue);
			Assert.Equal("unknown method Delete", run.CASError);
		}

		// The timeout option is left unset in the test process, so AsyncSubmit waits its default of 1 s.
		[Fact]
		public void SubmitSlowerThanTimeoutReturnsNull()
		{
			server.Records["Contact"]["Last Name"] = "Doe";
			server.Delays["GetFieldValue"] = 1500;
			Assert.Null(Applet().Submit("GetFieldValue", "Last Name"));
		}

		// The runtime creates the provider named by the event interface's ComEventInterface attribute: so does this test.
		[Fact]
		public void RecordReachesSubscribersUntilRemoved()
		{
			var attr = (ComEventInterfaceAttribute)typeof(_ISSCASEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
			var events = (_ISSCASEvents_Event)Activator.CreateInstance(attr.EventProvider, server);
			var got = new List<string>();
			_ISSCASEvents_RecordEventHandler a = (string id, string source, ref object args) => got.Add("a " + id + " " + source + " " + args);
			_ISSCASEvents_RecordEventHandler b = (string id, string source, ref object args) => got.Add("b " + id + " " + source + " " + args);
			events.Record += a;
			events.Record += b;
			server.FireRecord("1", "Contact", "x");
			events.Record -= a;
			server.FireRecord("2", "Contact", "y");
			Assert.Equal(new[] { "a 1 Contact x", "b 1 Contact x", "b 2 Contact y" }, got);
		}
	}
}
