/*
 * Declares the COM event contract of the CAS server. _ISSCASEvents is a dispatch-only sink with
 * one Record call, and the delegate mirrors its signature. _ISSCASEvents_Event exposes Record as a
 * .NET event through the named event provider. CSSCoCAS joins ISSCAS with that event, and its
 * CoClass attribute lets new CSSCoCAS() create a CSSCoCASClass.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.cascomLib {
	/// <summary>
	/// Outgoing event interface of the CAS server; the sink helper implements it.
	/// </summary>
	[Guid("61506ABF-D5E6-4175-8415-A8FB5A02E2B2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _ISSCASEvents {
		/// <summary>
		/// EventArgs is passed in and out as a VARIANT, so a sink may replace the value the server
		/// handed it.
		/// </summary>
		void Record([In, MarshalAs(UnmanagedType.BStr)] string EventID, [In, MarshalAs(UnmanagedType.BStr)] string EventSource, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object EventArgs);
	}

	public delegate void _ISSCASEvents_RecordEventHandler(string EventID, string EventSource, ref object EventArgs);

	[ComEventInterface(typeof(_ISSCASEvents), typeof(_ISSCASEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ISSCASEvents_Event {
		event _ISSCASEvents_RecordEventHandler Record;
	}

	[Guid("F38A9AB5-8447-4124-890B-3144F455228E")]
	[CoClass(typeof(CSSCoCASClass))]
	[ComImport]
	public interface CSSCoCAS : ISSCAS, _ISSCASEvents_Event {
	}

	public interface ISSPropertySet {
	}
}
