/*
 * Exposes a Daltator button as a test object whose only operation, Click, forwards the call by
 * name through the inherited InvokeProxyWithGuiDelay, while the constructors just pass their
 * arguments to SiebTestObject.
 */
using System;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Map;
using Rational.Test.Ft.Object.Interfaces;

namespace Rational.Test.Ft.Object.Interfaces
{
	/// <summary>
	/// Summary description for SiebButtonTestObject.
	/// </summary>
	public class SiebButtonTestObject : SiebTestObject
	{
		public const string CLASSNAME = "SiebButton";

		public SiebButtonTestObject(SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}
		public SiebButtonTestObject(SpyMappedTestObject mappedObject, TestObject anchor) : base(mappedObject, anchor)
		{
		}
		public SiebButtonTestObject(SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : base(mappedObject, anchor, scriptCommandFlags)
		{
		}
		public SiebButtonTestObject(TestObjectReference reference) : base(reference)
		{
		}
		public SiebButtonTestObject(TestObject obj) : base(obj)
		{
		}
		#region Operations
		public virtual void Click()
		{
			// No signature or arguments are sent, and the returned object is discarded.
			InvokeProxyWithGuiDelay("Click");
		}
		#endregion Operations
	}
}
