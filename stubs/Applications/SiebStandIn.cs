// Stands in for the Sieb ("Daltator") web client's objects as the host reaches them for 006's test
// objects: a tree of objects, each with its properties, the test object class it maps to, its
// children and the answers its methods give; each keeps the calls it receives.
using System;
using System.Collections.Generic;
using Rational.Test.Ft.Object;

namespace StandIn.Applications
{
	public class SiebCall
	{
		public readonly string Method;
		public readonly string Signature;
		public readonly object[] Args;

		public SiebCall(string method, string signature, object[] args)
		{
			Method = method;
			Signature = signature;
			Args = args;
		}

		public override string ToString() { return Method + Signature + " [" + string.Join(", ", Args) + "]"; }
	}

	public class SiebProxy : IObjectProxy
	{
		public readonly Dictionary<string, object> Properties = new Dictionary<string, object>();
		public readonly List<SiebProxy> Children = new List<SiebProxy>();
		public readonly List<SiebCall> Calls = new List<SiebCall>();
		private readonly Dictionary<string, Func<object[], object>> answers = new Dictionary<string, Func<object[], object>>();
		private readonly Type testObjectClass;

		/// <summary>An object mapped to testObjectClass; its ClassName is that class's CLASSNAME.</summary>
		public SiebProxy(Type testObjectClass, string repositoryName, string uiName, params SiebProxy[] children)
		{
			this.testObjectClass = testObjectClass;
			Properties[".domain"] = "Daltator";
			Properties["ClassName"] = testObjectClass.GetField("CLASSNAME").GetValue(null);
			Properties["RepositoryName"] = repositoryName;
			Properties["UIName"] = uiName;
			Children.AddRange(children);
		}

		public SiebProxy Answer(string method, object value) { return Answer(method, args => value); }

		public SiebProxy Answer(string method, Func<object[], object> answer)
		{
			answers[method] = answer;
			return this;
		}

		public object GetProperty(string propertyName)
		{
			object value;
			Properties.TryGetValue(propertyName, out value);
			return value;
		}

		public IEnumerable<IObjectProxy> GetChildren() { return Children; }

		public Type GetTestObjectClass() { return testObjectClass; }

		/// <summary>Keeps the call and gives the method's answer; a method given none answers null.</summary>
		public object Invoke(string method, string signature, object[] args)
		{
			Calls.Add(new SiebCall(method, signature, args));
			Func<object[], object> answer;
			return answers.TryGetValue(method, out answer) ? answer(args) : null;
		}
	}
}
