// Stand-in for the host test tool's .NET domain (Rational.Test.Ft.Domain.Net): the proxy base for
// controls with subobjects, such as scroll bars.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Rational.Test.Ft.Script;

namespace Rational.Test.Ft.Domain.Net
{
	public class NetTestDomainImplementation
	{
	}

	public enum ThreadingModel { MainThread }

	[AttributeUsage(AttributeTargets.Class)]
	public class ThreadingModelAttribute : Attribute
	{
		public readonly ThreadingModel Model;
		public ThreadingModelAttribute(ThreadingModel model) { Model = model; }
	}

	/// <summary>A scroll bar of the control, in the control's coordinates, and the subitem a point in it names.</summary>
	public class ScrollBarArea
	{
		public readonly Rectangle Bounds;
		public readonly Subitem Subitem;
		public ScrollBarArea(Rectangle bounds, Subitem subitem) { Bounds = bounds; Subitem = subitem; }
	}

	public class ControlWithSubobjectsProxy : ProxyTestObject
	{
		protected NetTestDomainImplementation domain;
		protected IChannel channel;
		protected object theTestObject;

		/// <summary>The control's scroll bars, as the host finds them.</summary>
		public readonly ArrayList ScrollBars = new ArrayList();

		public ControlWithSubobjectsProxy(NetTestDomainImplementation domain, IChannel channel, object theTestObject)
		{
			this.domain = domain;
			this.channel = channel;
			this.theTestObject = theTestObject;
		}

		/// <summary>A click elsewhere is recorded at its point.</summary>
		protected virtual ArrayList GetActionArgs(Point point)
		{
			ArrayList args = new ArrayList();
			args.Add(point);
			return args;
		}

		/// <summary>The child control under the point, if any.</summary>
		public virtual object GetChildAtPoint(Point point)
		{
			Control control = theTestObject as Control;
			return control != null ? control.GetChildAtPoint(point) : null;
		}

		public bool IsPointWithinScrollBar(Point point) { return GetScrollBarArea(point) != null; }

		public Subitem GetScrollbarSubitem(Point point)
		{
			ScrollBarArea area = GetScrollBarArea(point);
			return area != null ? area.Subitem : null;
		}

		private ScrollBarArea GetScrollBarArea(Point point)
		{
			foreach (ScrollBarArea area in ScrollBars)
				if (area.Bounds.Contains(point))
					return area;
			return null;
		}

		/// <summary>What the host records for a click at the point: the arguments and the child it goes to.</summary>
		public ArrayList RecordClick(Point point, out object child)
		{
			child = GetChildAtPoint(point);
			return GetActionArgs(point);
		}
	}
}
