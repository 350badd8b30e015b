/*
 * Adapts the generic edit proxy to a PowerBuilder edit-mask control. Its descriptive name is the
 * PowerBuilder class name read from the window handle, and data-driven scripts record a single
 * SetText call fed from a datapool.
 */
using System;
using System.Collections;
using Microsoft.Win32;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Sys;
using MethodSpecification = Rational.Test.Ft.Sys.MethodSpecification;

namespace Rational.Test.Ft.Domain.PBWin32
{
	public class EditMaskProxy : EditProxy
	{

       public EditMaskProxy (WinTestDomainImplementation domain, IChannel channel, IWinControl theTestControl )
            : base(domain, channel, theTestControl)
		{

		}

		public override String GetDescriptiveName()
		{
            return PBUtils.PBNGetObjectClassName(this.theTestObject.HWND);
		}

        /// <summary>
        /// Returns null for a read-only control; otherwise the current text seeds the datapool
        /// reference, with null replaced by an empty string.
        /// </summary>
        public override MethodSpecification GetDataDrivableCommand()
        {
            if (!IsEditable())
                return null;
            String text = GetText();
            if (text == null)
                text = "";
            return Sys.MethodSpecification.ProxyMethod(this, "SetText", new object[]
            {
                Sys.MethodSpecification.DatapoolRef(text)
            });
        }

        /// <summary>
        /// Always passes 0 for includeChildren, whatever the caller asked.
        /// </summary>
        protected override void AddDataDrivableCommands(
          ProxyTestObject proxy,
          ArrayList commands,
          int includeChildren)
        {
            base.AddDataDrivableCommands(proxy, commands, 0);
        }
    }
}
