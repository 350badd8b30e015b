/*
 * Sends Submit calls from applet test objects down to a CasServerStandIn and checks the results:
 * stored field values, null plus a stderr warning when the server reports an error, null when a
 * reply comes too slowly, and delivery of the server's Record events through the COM event
 * provider. A call goes from the test object through a TestObjectReference to a SiebProxy, and
 * then to a SiebObjectProxy. xUnit builds a new instance, and so a new server, for each test, and
 * the constructor puts that server into the static CASSubmitRunnable.CASServer, which the submit
 * path uses.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
		private readonly CasServerStandIn server = new CasServerStandIn("Contact", "Account");

		public CasSubmitTests() { CASSubmitRunnable.CASServer = server; }

		/// <summary>An applet of the business component ods whose proxy hands Submit to its domain object.</summary>
		static SiebAppletTestObject Applet(string ods)
		{
			SiebObjectProxy domain = new SiebObjectProxy(ods, new InProcessChannel());
			// Answer hands a Submit that reaches the proxy to the domain object, taking the first
			// argument as the method name and the second as its argument array.
			SiebProxy proxy = new SiebProxy(typeof(SiebAppletTestObject), ods + " Form Applet", ods)
				.Answer("Submit", a => domain.Submit((string)a[0], (object[])a[1]));
			return new SiebAppletTestObject(new TestObjectReference(proxy));
		}

		[Fact]
		public void SubmitFromTestObjectReachesServerWithOdsMethodAndArgumentsAndReturnsResult()
		{
			// Both applets share one server but write to separate business components, so each
			// Name read back must be its own value.
			SiebAppletTestObject contact = Applet("Contact"), account = Applet("Account");
			Assert.Null(contact.Submit("SetFieldValue", "Name", "Doe"));
			Assert.Null(account.Submit("SetFieldValue", "Name", "Acme"));
			Assert.Equal("Doe", server.Records["Contact"]["Name"]);
			Assert.Equal("Doe", contact.Submit("GetFieldValue", "Name"));
			Assert.Equal("Acme", account.Submit("GetFieldValue", "Name"));
		}

		[Fact]
		public void FailedSubmitFromTestObjectReturnsNullAndWarnsWithTheServersError()
		{
			TextWriter stderr = Console.Error;
			StringWriter warnings = new StringWriter();
			// Captures stderr so the warning can be matched, and the finally restores it even when
			// the assertion fails, which keeps later tests' output intact.
			Console.SetError(warnings);
			try
			{
				Assert.Null(Applet("Contact").Submit("Delete"));
			}
			finally
			{
				Console.SetError(stderr);
			}
			Assert.Contains("DaltatorDomain warning: Daltator Submit Delete: status 2, unknown method Delete", warnings.ToString());
		}

		// The timeout option is left unset in the test process, so AsyncSubmit waits its default of 1 s.
		[Fact]
		public void SubmitSlowerThanTimeoutReturnsNull()
		{
			// The field is stored first, so the null can only come from the 1500 ms delay
			// outlasting the wait, not from a missing value.
			server.Records["Contact"]["Last Name"] = "Doe";
			server.Delays["GetFieldValue"] = 1500;
			Assert.Null(Applet("Contact").Submit("GetFieldValue", "Last Name"));
		}

		// The runtime creates the provider named by the event interface's ComEventInterface attribute: so does this test.
		[Fact]
		public void RecordReachesSubscribersUntilRemovedOrDisposedAndARemoveBeforeAnyAddIsIgnored()
		{
			ComEventInterfaceAttribute attr = (ComEventInterfaceAttribute)typeof(_ISSCASEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
			// The server is passed as the provider's constructor argument, so its FireRecord calls
			// are the events this provider relays.
			_ISSCASEvents_Event events = (_ISSCASEvents_Event)Activator.CreateInstance(attr.EventProvider, server);
			List<string> got = new List<string>();
			_ISSCASEvents_RecordEventHandler a = (string id, string source, ref object args) => got.Add("a " + id + " " + source + " " + args);
			_ISSCASEvents_RecordEventHandler b = (string id, string source, ref object args) => got.Add("b " + id + " " + source + " " + args);
			// Removing a handler that was never added must neither throw nor keep a later add of
			// it from taking effect.
			events.Record -= a;
			events.Record += a;
			events.Record += b;
			// Trace: record 1 reaches a and then b, in the order they were added; after a is
			// removed, record 2 reaches only b; after Dispose, record 3 reaches no one, so the
			// list ends with three entries.
			server.FireRecord("1", "Contact", "x");
			events.Record -= a;
			server.FireRecord("2", "Contact", "y");
			((IDisposable)events).Dispose();
			server.FireRecord("3", "Contact", "z");
			Assert.Equal(new[] { "a 1 Contact x", "b 1 Contact x", "b 2 Contact y" }, got);
		}
	}
}
