/*
 * Exposes a Daltator checkbox as a test object with two operations, SetOn and SetOff, each
 * forwarding only a method name through InvokeProxyWithGuiDelay.
 */
using System;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Map;
using Rational.Test.Ft.Object.Interfaces;

namespace Rational.Test.Ft.Object.Interfaces
{
	/// <summary>
	/// Summary description for SiebCheckboxTestObject.
	/// </summary>
	public class SiebCheckboxTestObject: SiebTestObject
	{
		public const string CLASSNAME = "SiebCheckbox";

		public SiebCheckboxTestObject(SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}
		public SiebCheckboxTestObject(SpyMappedTestObject mappedObject, TestObject anchor) : base(mappedObject, anchor)
		{
		}
		public SiebCheckboxTestObject(SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : base(mappedObject, anchor, scriptCommandFlags)
		{
		}
		public SiebCheckboxTestObject(TestObjectReference reference) : base(reference)
		{
		}
		public SiebCheckboxTestObject(TestObject obj) : base(obj)
		{
		}
		#region Operations
		public virtual void SetOn()
		{
			// Neither method reads the current state first or returns the proxy's result, so
			// calling SetOn twice sends the call twice.
			InvokeProxyWithGuiDelay("SetOn");
		}
    
		public virtual void SetOff()
		{
			InvokeProxyWithGuiDelay("SetOff");
		}
    
		#endregion Operations
	}
}
