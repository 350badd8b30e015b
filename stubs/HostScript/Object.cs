// Stand-in for the host test tool's script side (Rational.Test.Ft.Object.*): the test objects
// that scripts hold and that reach the objects' proxies.
using System;
using System.Collections.Generic;
using Rational.Test.Ft.Script;

namespace Rational.Test.Ft.Object.Map
{
	public class SpyMappedTestObject
	{
	}
}

namespace Rational.Test.Ft.Object
{
	/// <summary>An object of the application under test, as the host reaches it.</summary>
	public interface IObjectProxy
	{
		object GetProperty(string propertyName);
		IEnumerable<IObjectProxy> GetChildren();
		/// <summary>The test object class that scripts hold for this object.</summary>
		Type GetTestObjectClass();
		object Invoke(string method, string signature, object[] args);
	}

	public class TestObjectReference
	{
		public readonly IObjectProxy Proxy;
		public TestObjectReference(IObjectProxy proxy) { Proxy = proxy; }
	}
}

namespace Rational.Test.Ft.Object.Interfaces
{
	public class TestObject
	{
		internal TestObjectReference reference;

		internal virtual IEnumerable<IObjectProxy> ChildProxies() { return reference.Proxy.GetChildren(); }

		/// <summary>The children (or, for a descendant anchor, the descendants) whose properties all match.</summary>
		public TestObject[] Find(Subitem anchor)
		{
			List<TestObject> found = new List<TestObject>();
			Collect(ChildProxies(), (Anchor)anchor, found);
			return found.ToArray();
		}

		private static void Collect(IEnumerable<IObjectProxy> proxies, Anchor anchor, List<TestObject> found)
		{
			foreach (IObjectProxy proxy in proxies)
			{
				if (Array.TrueForAll(anchor.Properties, p => Equals(proxy.GetProperty(p.PropertyName), p.Value)))
					found.Add((TestObject)Activator.CreateInstance(proxy.GetTestObjectClass(), new TestObjectReference(proxy)));
				if (!anchor.IsChild)
					Collect(proxy.GetChildren(), anchor, found);
			}
		}

		public object GetProperty(string propertyName) { return reference.Proxy.GetProperty(propertyName); }
	}

	public class GuiTestObject : TestObject
	{
		public GuiTestObject(Map.SpyMappedTestObject mappedObject) { }
		public GuiTestObject(Map.SpyMappedTestObject mappedObject, TestObject anchor) { }
		public GuiTestObject(Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) { }
		public GuiTestObject(TestObjectReference reference) { this.reference = reference; }
		public GuiTestObject(TestObject obj) { reference = obj.reference; }

		protected object InvokeProxyWithGuiDelay(string method) { return InvokeProxyWithGuiDelay(method, null, new object[0]); }
		protected object InvokeProxyWithGuiDelay(string method, string signature, object[] args) { return reference.Proxy.Invoke(method, signature, args); }
	}

	public class RootTestObject : TestObject
	{
		/// <summary>The applications' top objects, registered by the host.</summary>
		public static readonly List<IObjectProxy> Children = new List<IObjectProxy>();

		internal override IEnumerable<IObjectProxy> ChildProxies() { return Children.ToArray(); }

		public static RootTestObject GetRootTestObject() { return new RootTestObject(); }
	}
}
