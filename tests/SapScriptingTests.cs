using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Interop.SAPScripting;
using StandIn.Applications;
using Xunit;

namespace Tests
{
	public class SapScriptingTests
	{
		[Fact]
		public void CallerPressesButtonFoundByIdThroughShell()
		{
			var button = new SapButtonStandIn();
			GuiShell shell = new SapShellStandIn(new Dictionary<string, GuiComponent> { { "wnd[0]/btn[0]", button } });
			((GuiButton)shell.FindById("wnd[0]/btn[0]", Type.Missing)).Press();
			Assert.Equal(1, button.Presses);
		}

		// Late-bound callers reach a member by the DispId of the interface they hold: it must be the class's.
		[Fact]
		public void EveryClassAgreesWithItsCoclassAndTargetInterfaces()
		{
			var asm = typeof(GuiShell).Assembly;
			var faults = new List<string>();
			foreach (var c in asm.GetTypes().Where(t => t.IsClass && t.IsImport))
			{
				var coclass = asm.GetType(c.FullName.Substring(0, c.FullName.Length - "Class".Length));
				if (coclass == null || !coclass.IsAssignableFrom(c) || coclass.GetInterfaces().Length != 1
					|| coclass.GetCustomAttribute<CoClassAttribute>()?.CoClass != c)
					faults.Add(c.Name + ": no coclass interface over a target");
				var mapped = new List<MethodInfo>();
				foreach (var i in c.GetInterfaces())
				{
					var map = c.GetInterfaceMap(i);
					mapped.AddRange(map.TargetMethods);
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
			return m.Name + "(" + string.Join(", ", m.GetParameters().Select(Describe)) + ") " + Describe(m.ReturnParameter)
				+ " DispId " + m.GetCustomAttribute<DispIdAttribute>()?.Value
				+ ((m.MethodImplementationFlags & MethodImplAttributes.PreserveSig) != 0 ? " PreserveSig" : "");
		}

		// GetCustomAttributes, not GetCustomAttribute: Mono's throws on a return parameter.
		static string Describe(ParameterInfo p)
		{
			var marshal = p.GetCustomAttributes(false).OfType<MarshalAsAttribute>().FirstOrDefault();
			return (p.IsOptional ? "optional " : "") + marshal?.Value + " " + p.ParameterType.Name + " " + p.Name;
		}
	}
}
