/*
 * Exposes a Daltator communications toolbar as a test object whose buttons are addressed by name
 * strings. Each operation forwards its method name, a signature matching its single argument and a
 * one-element array through InvokeProxyWithGuiDelay. The two queries cast the result to string.
 */
using System;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Map;
using Rational.Test.Ft.Object.Interfaces;

namespace Rational.Test.Ft.Object.Interfaces
{
	/// <summary>
	/// Summary description for SiebCommunicationsToolbarTestObject.
	/// </summary>
	public class SiebCommunicationsToolbarTestObject: SiebTestObject
	{
		public const string CLASSNAME = "SiebCommunicationsToolbar";

		public SiebCommunicationsToolbarTestObject(SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}
		public SiebCommunicationsToolbarTestObject(SpyMappedTestObject mappedObject, TestObject anchor) : base(mappedObject, anchor)
		{
		}
		public SiebCommunicationsToolbarTestObject(SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : base(mappedObject, anchor, scriptCommandFlags)
		{
		}
		public SiebCommunicationsToolbarTestObject(TestObjectReference reference) : base(reference)
		{
		}
		public SiebCommunicationsToolbarTestObject(TestObject obj) : base(obj)
		{
		}
		#region Operations
		public virtual void SetText(string Text)
		{
			object[] args = new object[]{Text};
			InvokeProxyWithGuiDelay("SetText", "(L.String;)", args);
		}

		public virtual string GetButtonTooltip(string ButtonName)
		{
			object[] args = new object[]{ButtonName};
			object result = InvokeProxyWithGuiDelay("GetButtonTooltip", "(L.String;)", args);
			// A null result passes through the cast as null; any result that is not a string
			// throws InvalidCastException.
			return (string) result;
		}

		public virtual void Click(string ButtonName)
		{
			object[] args = new object[]{ButtonName};
			// This Click takes a button name, so it sends a one-string signature, unlike the
			// argument-less Click on SiebButtonTestObject.
			InvokeProxyWithGuiDelay("Click", "(L.String;)", args);
		}

		public virtual void SelectWorkItem(int Item)
		{
			object[] args = new object[]{Item};
			// The work item is sent as a boxed int, matching the int entry in the signature, and
			// no range check is made here.
			InvokeProxyWithGuiDelay("SelectWorkItem", "(I;)", args);
		}

		public virtual string GetButtonState(string ButtonName)
		{
			object[] args = new object[]{ButtonName};
			object result = InvokeProxyWithGuiDelay("GetButtonState", "(L.String;)", args);
			return (string) result;
		}

		public virtual void ShowButtonTooltip(string ButtonName)
		{
			object[] args = new object[]{ButtonName};
			InvokeProxyWithGuiDelay("ShowButtonTooltip", "(L.String;)", args);
		}

		#endregion Operations
	}
}
