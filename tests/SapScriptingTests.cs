/*
 * Reflects over the interop assembly behind GuiShell and checks every imported class. The class
 * name minus Class must name a type the class implements, with exactly one interface of its own
 * and a CoClass attribute naming the class back. Each interface method from this assembly must
 * match the class method it maps to in name, parameters, marshalling, DispId and PreserveSig.
 * Every public instance method the class declares must implement some interface. Faults are
 * gathered so that one run lists all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Interop.SAPScripting;
using Xunit;

namespace Tests
{
	public class SapScriptingTests
	{
		// Late-bound callers reach a member by the DispId of the interface they hold: it must be the class's.
		[Fact]
		public void EveryClassAgreesWithItsCoclassAndTargetInterfaces()
		{
			Assembly asm = typeof(GuiShell).Assembly;
			List<string> faults = new List<string>();
			foreach (Type c in asm.GetTypes().Where(t => t.IsClass && t.IsImport))
			{
				Type coclass = asm.GetType(c.FullName.Substring(0, c.FullName.Length - "Class".Length));
				if (coclass == null || !coclass.IsAssignableFrom(c) || coclass.GetInterfaces().Length != 1
					|| coclass.GetCustomAttribute<CoClassAttribute>()?.CoClass != c)
					faults.Add(c.Name + ": no coclass interface over a target");
				List<MethodInfo> mapped = new List<MethodInfo>();
				foreach (Type i in c.GetInterfaces())
				{
					InterfaceMapping map = c.GetInterfaceMap(i);
					mapped.AddRange(map.TargetMethods);
					// Interfaces from other assemblies are not compared, but their target methods
					// still count as mapped for the check below.
					for (int k = 0; i.Assembly == asm && k < map.InterfaceMethods.Length; k++)
						if (Describe(map.InterfaceMethods[k]) != Describe(map.TargetMethods[k]))
							faults.Add(i.Name + ": " + Describe(map.InterfaceMethods[k]) + " but " + c.Name + ": " + Describe(map.TargetMethods[k]));
				}
				faults.AddRange(c.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.Where(m => !mapped.Contains(m)).Select(m => c.Name + "." + m.Name + " in no interface"));
			}
			Assert.Empty(faults);
		}

		static string Describe(MethodInfo m)
		{
			// A missing DispId attribute adds nothing after "DispId ", so it never equals a method
			// that has one set.
			return m.Name + "(" + string.Join(", ", m.GetParameters().Select(Describe)) + ") " + Describe(m.ReturnParameter)
				+ " DispId " + m.GetCustomAttribute<DispIdAttribute>()?.Value
				+ ((m.MethodImplementationFlags & MethodImplAttributes.PreserveSig) != 0 ? " PreserveSig" : "");
		}

		// GetCustomAttributes, not GetCustomAttribute: Mono's throws on a return parameter.
		static string Describe(ParameterInfo p)
		{
			MarshalAsAttribute marshal = p.GetCustomAttributes(false).OfType<MarshalAsAttribute>().FirstOrDefault();
			// MarshalAs adds its UnmanagedType, or nothing when the parameter has none.
			return (p.IsOptional ? "optional " : "") + marshal?.Value + " " + p.ParameterType.Name + " " + p.Name;
		}
	}
}
