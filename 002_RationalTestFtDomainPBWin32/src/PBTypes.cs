using System;

namespace Rational.Test.Ft.Domain.PBWin32
{
	/// <summary>
	/// DataWindow.Units codes; PBUtils.UnitsToPixels reads the same codes as ints.
	/// </summary>
	public enum Units
	{
		PBUnits = 0,
		Pixels = 1,
		Thousandths = 2,
		DialogUnits = 3
	}

	public enum PBUnitAxis
	{
		X,
		Y
	}

	public enum DataWindowStyle
	{
		None
	}

	/// <summary>
	/// Bands that DataWindowControl.GetBandAtPointer maps the native band names onto.
	/// </summary>
	public enum BandType
	{
		None,
		Detail,
		Header,
		Background,
		Footer,
		Summary,
		Foreground,
		Trailer,
		TreeLevel
	}

	/// <summary>
	/// Vertical page scrolls, valued as the native scroll action codes they are sent as.
	/// </summary>
	public enum ScrollAction
	{
		SCROLLACTION_PAGEDOWN = 1405,
		SCROLLACTION_PAGEUP = 1404
	}

	/// <summary>
	/// Getter and setter of a DataWindowItem property; DataWindowItem finds them by full name.
	/// </summary>
	public delegate object DWItemGetPropertyDelegate(DataWindowItem obj);
	public delegate void DWItemSetPropertyDelegate(DataWindowItem obj, object value);

	public class CScrollBar
	{
	}

	/// <summary>
	/// Non-client scroll bar of a DataWindow window.
	/// </summary>
	public class NCScrollBar
	{
		public NCScrollBar(IntPtr hWnd, bool bVertical)
		{
		}
	}
}
