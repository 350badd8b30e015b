/*
 * Exposes a Daltator calculator as a test object. Each operation forwards its method name through
 * InvokeProxyWithGuiDelay and discards any result. String-taking operations also send a one-string
 * signature and a matching one-element argument array.
 */
using System;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Map;
using Rational.Test.Ft.Object.Interfaces;

namespace Rational.Test.Ft.Object.Interfaces
{
	/// <summary>
	/// Summary description for SiebCalculatorTestObject.
	/// </summary>
	public class SiebCalculatorTestObject : SiebTestObject
	{
		public const string CLASSNAME = "SiebCalculator";

		public SiebCalculatorTestObject(SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}
		public SiebCalculatorTestObject(SpyMappedTestObject mappedObject, TestObject anchor) : base(mappedObject, anchor)
		{
		}
		public SiebCalculatorTestObject(SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : base(mappedObject, anchor, scriptCommandFlags)
		{
		}
		public SiebCalculatorTestObject(TestObjectReference reference) : base(reference)
		{
		}
		public SiebCalculatorTestObject(TestObject obj) : base(obj)
		{
		}
		#region Operations
		public virtual void SetText(string Text)
		{
			object[] args = new object[]{Text};
			InvokeProxyWithGuiDelay("SetText", "(L.String;)", args);
		}
    
		public virtual void OpenPopup()
		{
			// OpenPopup takes no arguments, so the signature is left out of the call.
			InvokeProxyWithGuiDelay("OpenPopup");
		}
    
		public virtual void ClickKey(string Key)
		{
			object[] args = new object[]{Key};
			// ClickKey and ClickKeys differ only in the method name they send. The text goes
			// through unchanged, and nothing here splits or checks the string.
			InvokeProxyWithGuiDelay("ClickKey", "(L.String;)", args);
		}
    
		public virtual void ClickKeys(string Keys)
		{
			object[] args = new object[]{Keys};
			InvokeProxyWithGuiDelay("ClickKeys", "(L.String;)", args);
		}
    
		#endregion Operations
	}
}
