// Stand-in for the host test tool's Rational.Test.Ft.Sys namespaces: recorded method specifications,
// recorder state, signatures, and the Win32 layer (answered by the native stand-in through user32).
using System;
using System.Runtime.InteropServices;
using Rational.Test.Ft.Script;

namespace Rational.Test.Ft.Sys
{
	public class MethodSpecification
	{
		public readonly object Proxy;
		public readonly string Method;
		public readonly object[] Args;

		private MethodSpecification(object proxy, string method, object[] args)
		{
			Proxy = proxy;
			Method = method;
			Args = args;
		}

		public static MethodSpecification ProxyMethod(object proxy, string method, object[] args)
		{
			return new MethodSpecification(proxy, method, args);
		}

		public static MethodSpecification ProxyMethod(object proxy, string method, object[] args, ScriptCommandFlags flags)
		{
			return new MethodSpecification(proxy, method, args);
		}

		/// <summary>A reference to a datapool variable, named after the value it replaces.</summary>
		public static object DatapoolRef(string name)
		{
			return new DatapoolReference(name);
		}

		public class DatapoolReference
		{
			public readonly string Name;
			public DatapoolReference(string name) { Name = name; }
			public override string ToString() { return "dpString(\"" + Name + "\")"; }
		}
	}

	public static class TestContext
	{
		public static bool RecorderRunning = false;
		/// <summary>
		/// The result is only the settable RecorderRunning flag, false until a caller sets it,
		/// whereas the host tool reports whether its recorder is actually running.
		/// </summary>
		public static bool IsRecorderRunning() { return RecorderRunning; }
	}

	public static class ReflectionUtilities
	{
		public static string GetSignature(Type[] argTypes, Type returnType)
		{
			string signature = "(";
			foreach (Type argType in argTypes)
				signature += Token(argType);
			return signature + ")" + Token(returnType);
		}

		private static string Token(Type type)
		{
			if (type == typeof(void)) return "V";
			if (type == typeof(int)) return "I;";
			if (type == typeof(bool)) return "Z;";
			if (type.IsArray) return "[" + Token(type.GetElementType());
			return "L." + type.Name + ";";
		}
	}
}

namespace Rational.Test.Ft.Sys.Graphical
{
	public struct Point
	{
		public int x, y;
	}

	public struct Rect
	{
		public int left, top, right, bottom;
	}

	public static class Win32Layer
	{
		[DllImport("user32.dll", EntryPoint = "IsWindowVisible")]
		private static extern bool NativeIsWindowVisible(IntPtr hWnd);
		[DllImport("user32.dll", EntryPoint = "GetWindowRect")]
		private static extern bool NativeGetWindowRect(IntPtr hWnd, ref Rect rect);
		[DllImport("user32.dll", EntryPoint = "GetClientRect")]
		private static extern bool NativeGetClientRect(IntPtr hWnd, ref Rect rect);
		[DllImport("user32.dll", EntryPoint = "ClientToScreen")]
		private static extern bool NativeClientToScreen(IntPtr hWnd, ref Point point);

		public static bool IsWindowVisible(IntPtr hWnd) { return NativeIsWindowVisible(hWnd); }
		public static bool GetWindowRect(IntPtr hWnd, ref Rect rect) { return NativeGetWindowRect(hWnd, ref rect); }
		public static bool GetClientRect(IntPtr hWnd, ref Rect rect) { return NativeGetClientRect(hWnd, ref rect); }
		public static bool ClientToScreen(IntPtr hWnd, ref Point point) { return NativeClientToScreen(hWnd, ref point); }
	}
}
