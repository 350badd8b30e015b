/*
 * Receives Record calls from the COM event source and forwards them to the single delegate stored
 * on this sink, doing nothing when none is set; the cookie identifies its advise.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.cascomLib {
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ISSCASEvents_SinkHelper : _ISSCASEvents {
		public _ISSCASEvents_RecordEventHandler m_RecordDelegate;
		public int m_dwCookie;
		public void Record(
				string EventID, 
				string EventSource, 
				ref object EventArgs)
		{
			if (m_RecordDelegate != null)
				m_RecordDelegate(EventID, EventSource, ref EventArgs);
		}

		internal _ISSCASEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_RecordDelegate = null;
		}
	}
}
