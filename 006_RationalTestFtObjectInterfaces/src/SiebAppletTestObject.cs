/*
 * Exposes a Daltator applet as a test object. The constructors pass straight to SiebTestObject.
 * Each operation packs its arguments into an object array and forwards them through
 * InvokeProxyWithGuiDelay, together with the method name and an argument-type signature. It then
 * converts the returned object to the declared type.
 */
using System;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Map;
using Rational.Test.Ft.Object.Interfaces;

namespace Rational.Test.Ft.Object.Interfaces
{
	/// <summary>
	/// Summary description for SiebAppletTestObject.
	/// </summary>
	public class SiebAppletTestObject : SiebTestObject
	{
		public const string CLASSNAME = "SiebApplet";

		public SiebAppletTestObject(SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}
		public SiebAppletTestObject(SpyMappedTestObject mappedObject, TestObject anchor) : base(mappedObject, anchor)
		{
		}
		public SiebAppletTestObject(SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : base(mappedObject, anchor, scriptCommandFlags)
		{
		}
		public SiebAppletTestObject(TestObjectReference reference) : base(reference)
		{
		}
		public SiebAppletTestObject(TestObject obj) : base(obj)
		{
		}
		#region Operations
		public virtual string GetActiveControlName()
		{
			object result = InvokeProxyWithGuiDelay("GetActiveControlName");
			return (string) result;
		}

		public virtual string GetRepositoryNameByIndex(string ClassName, int Index)
		{
			object[] args = new object[]{ClassName, Index};
			// The signature has one entry per argument, in the same order as args (a string, then
			// an int), so the two must change together.
			object result = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(L.String;I;)", args);
			return (string) result;
		}

		public virtual string GetRepositoryName(string ClassName, string UIName)
		{
			object[] args = new object[]{ClassName, UIName};
			object result = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;L.String;)", args);
			return (string) result;
		}

		public virtual bool IsControlExists(string ControlName)
		{
			object[] args = new object[]{ControlName};
			object result = InvokeProxyWithGuiDelay("IsControlExists", "(L.String;)", args);
			// Convert.ToBoolean turns a null result into false instead of throwing, unlike the
			// direct casts in the other methods.
			return Convert.ToBoolean(result);
		}

		public virtual int GetClassCount(string ClassName)
		{
			object[] args = new object[]{ClassName};
			object result = InvokeProxyWithGuiDelay("GetClassCount", "(L.String;)", args);
			// Unboxing needs a boxed int: a null result or any other numeric type throws here.
			return (int) result;
		}

		#region Controls Property
		/// <summary>
		/// Get the controls children test object dictionary
		/// </summary>
		public SiebTestObjectDictionary Controls
		{
			// Each read runs a new child search, so the dictionary shows the applet as it is at
			// that moment and nothing is cached.
			get
			{
				// Calls the inherited static lookup, so the dictionary holds all Daltator children
				// of this applet, not only controls of one type.
				TestObject[] children = SiebTestObject.GetChildren(this);
				return SiebTestObjectDictionary.CreateDictionary(children);
			}
		}
		#endregion Controls Property

		#endregion Operations
	}
}
