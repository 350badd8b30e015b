using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.Net;
using Rational.Test.Ft.Script;
using System;
using System.Collections;
using System.Drawing;

namespace Rational.Test.Ft.Domain.Net.PB
{
	/// <summary>
	/// Proxy for the PB MDI client object.
	/// </summary>
	[ThreadingModel(ThreadingModel.MainThread)]
	public class PbMDIClientProxy : ControlWithSubobjectsProxy
	{
	    public PbMDIClientProxy(NetTestDomainImplementation domain, IChannel channel, object theTestObject) : base(domain, channel, theTestObject)
		{
		}

		// Uses the scroll bar subitem as action argument if the point passed in is within the
		// scroll bar widget.
		protected override ArrayList GetActionArgs(Point point)
		{
			ArrayList args = new ArrayList();
			Subitem item = null;

			if (this.IsPointWithinScrollBar(point))
			{
				item = this.GetScrollbarSubitem(point);
				if (item != null)
				{
					args.Add(item);
				}
				// Inside a scroll bar the base arguments are never used; when no subitem is found
				// the list stays empty rather than falling back.
				return args;
			}
			return base.GetActionArgs(point);
		}

		// Ignore child points within the PB scroll bars.
		public override Object GetChildAtPoint(Point pt)
		{
			// Returning null makes a scroll bar point resolve to this control itself, so the click
			// is recorded as a scroll action.
			if (this.IsPointWithinScrollBar(pt)) return null;
			return base.GetChildAtPoint (pt);
		}

	}
}
