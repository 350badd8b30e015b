// Stand-in for the host test tool's Rational.Test.Ft.Util namespace: debug log, message keys, options.
using System;
using System.Collections;

namespace Rational.Test.Ft.Util
{
	public class FtDebug
	{
		public static bool DEBUG = false;
		private string name;

		public FtDebug(string name) { this.name = name; }

		public void Debug(string message) { if (DEBUG) Console.Error.WriteLine(name + ": " + message); }
		public void Error(string message) { Console.Error.WriteLine(name + " error: " + message); }
		public void Warning(string message) { Console.Error.WriteLine(name + " warning: " + message); }
	}

	/// <summary>The message texts are the host's resources: the key stands for its text.</summary>
	public static class Message
	{
		public static string Fmt(string key) { return key; }
	}

	public class HashtableEx : Hashtable
	{
	}

	/// <summary>Install options; the host (or a test) sets them in Options.</summary>
	public static class FtInstallOptions
	{
		public static Hashtable Options = new Hashtable();

		public static bool GetBooleanOption(string name, bool defaultValue)
		{
			return Options.ContainsKey(name) ? Convert.ToBoolean(Options[name]) : defaultValue;
		}

		public static int GetIntOption(string name, int defaultValue)
		{
			return Options.ContainsKey(name) ? Convert.ToInt32(Options[name]) : defaultValue;
		}
	}
}

// Namespaces that the project's files import and use nothing from: a namespace exists in an
// assembly only through a type.
namespace Rational.Test.Ft.Services { internal class NamespaceMarker { } }
namespace Rational.Test.Ft.Domain.Html { internal class NamespaceMarker { } }
namespace Rational.Test.Ft.Domain.TestControls { internal class NamespaceMarker { } }
