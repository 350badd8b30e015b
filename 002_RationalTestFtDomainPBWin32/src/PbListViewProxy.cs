using System;
using Rational.Test.Ft.Domain.TestControls;
using Rational.Test.Ft.Domain.Win;

namespace Rational.Test.Ft.Domain.PBWin32
{
	/// <summary>
	/// PBListViewProxy object proxy is returned instead of the standard ListViewProxy for the pb2tListView
	/// object.  It overrides the GetDescriptiveName to return the PowerBuilder object class name.
	/// </summary>
	internal class PBListViewProxy : Domain.Win.ListViewProxy
	{
        public PBListViewProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestControl)
			: base(domain, channel, theTestControl)
		{
		}

		/// <summary>
		/// The PowerBuilder class name of the window is used as the descriptive name.
		/// </summary>
		public override String GetDescriptiveName()
		{
            return PBUtils.PBNGetObjectClassName(this.theTestObject.HWND);
		}
	}
}
