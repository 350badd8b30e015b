/*
 * Bridges the managed Record event to a COM connection point. The point is looked up lazily when
 * the first handler is added. Each handler gets its own sink object advised on that point, and the
 * returned cookie is stored on the sink so the matching remove can unadvise it. Removing the last
 * handler releases the point, while Dispose or the finalizer unadvise any sinks still listed.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Interop.cascomLib {
	internal sealed partial class _ISSCASEvents_EventProvider : _ISSCASEvents_Event, IDisposable {
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// The GUID identifies the outgoing event interface whose connection point is requested
			// from the container passed to the constructor.
			Guid _g = new Guid(new byte[16] { 191, 106, 80, 97, 230, 213, 117, 65, 132, 21, 168, 251, 90, 2, 226, 178 });
			m_ConnectionPointContainer.FindConnectionPoint(ref _g, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _ISSCASEvents_RecordEventHandler Record
		{
			add
			{
				// Locking on this keeps the lazy Init, the Advise and the list update together, so
				// concurrent adds cannot initialise twice or lose a sink.
				lock(this) {
					if (m_ConnectionPoint == null)
						Init();
					_ISSCASEvents_SinkHelper clsSinkHelper = new _ISSCASEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(clsSinkHelper, out cookie);
					clsSinkHelper.m_dwCookie = cookie;
					clsSinkHelper.m_RecordDelegate = value;
					m_aEventSinkHelpers.Add(clsSinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					// count is read before removal; a value of 1 means the last sink has just been
					// removed. With no sink list (nothing subscribed) it is 0 and nothing is removed.
					int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
					for (int i=0; i<count; i++)
					{
						_ISSCASEvents_SinkHelper clsSinkHelper = (_ISSCASEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only the first sink whose delegate equals value is removed, so a handler
						// added twice needs two removes.
						if ((clsSinkHelper.m_RecordDelegate != null) && clsSinkHelper.m_RecordDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(clsSinkHelper.m_dwCookie);
							if (count <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public _ISSCASEvents_EventProvider(Object obj)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
		}

		public void Dispose() {
			Release();
			GC.SuppressFinalize(this);
		}

		~_ISSCASEvents_EventProvider() {
			Release();
		}

		/// <summary>
		/// Unadvises every sink that is still listed.
		/// </summary>
		private void Release() {
			lock(this) {
				if (m_ConnectionPoint == null)
					return;
				foreach (_ISSCASEvents_SinkHelper clsSinkHelper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(clsSinkHelper.m_dwCookie);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}

	}
}
