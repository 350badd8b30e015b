// Stands in for the Sieb application's CAS automation server, as 006's CASSubmitRunnable calls it
// through 003's ISSCASAutomation and as 003's event provider advises on it for _ISSCASEvents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using Interop.cascomLib;

namespace StandIn.Applications
{
	public class CasServerStandIn : ISSCASAutomation, IConnectionPointContainer, IConnectionPoint
	{
		/// <summary>Business-component records by ods: field name to value.</summary>
		public readonly Dictionary<string, Hashtable> Records = new Dictionary<string, Hashtable>();
		/// <summary>Milliseconds a Submit of the method takes before it runs.</summary>
		public readonly Dictionary<string, int> Delays = new Dictionary<string, int>();
		private readonly Dictionary<int, _ISSCASEvents> sinks = new Dictionary<int, _ISSCASEvents>();
		private int lastCookie;

		public CasServerStandIn(params string[] ods)
		{
			foreach (string o in ods)
				Records[o] = new Hashtable();
		}

		public int Submit(string casODS, string methodName, object Args, out object retVal, out string errMsg)
		{
			int delay;
			if (Delays.TryGetValue(methodName, out delay))
				Thread.Sleep(delay);
			object[] args = (object[])Args;
			retVal = null;
			errMsg = null;
			Hashtable record;
			if (!Records.TryGetValue(casODS, out record))
			{
				errMsg = "no business component " + casODS;
				return 1;
			}
			switch (methodName)
			{
				case "SetFieldValue": record[args[0]] = args[1]; return 0;
				case "GetFieldValue": retVal = record[args[0]]; return 0;
			}
			errMsg = "unknown method " + methodName;
			return 2;
		}

		/// <summary>Fires Record to every advised sink.</summary>
		public void FireRecord(string eventId, string eventSource, object eventArgs)
		{
			foreach (_ISSCASEvents sink in new List<_ISSCASEvents>(sinks.Values))
				sink.Record(eventId, eventSource, ref eventArgs);
		}

		/// <summary>
		/// This stub returns null with no error for an unknown IID, whereas the
		/// IConnectionPointContainer contract reports CONNECT_E_NOCONNECTION.
		/// </summary>
		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { ppCP = riid == typeof(_ISSCASEvents).GUID ? this : null; }

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks[pdwCookie] = (_ISSCASEvents)pUnkSink;
		}

		/// <summary>
		/// This stub silently ignores an unknown cookie, whereas the IConnectionPoint contract has
		/// Unadvise report CONNECT_E_NOCONNECTION.
		/// </summary>
		public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

		public int SetSubmitTimeout(int timeOut, out string errMsg) { throw new NotImplementedException(); }
		public int StartLogging(string filename, bool bAppend, out string errMsg) { throw new NotImplementedException(); }
		public int StopLogging(out string errMsg) { throw new NotImplementedException(); }
		public int GetLastError(out string errMsg) { throw new NotImplementedException(); }
		public int StartRecording(out string errMsg) { throw new NotImplementedException(); }
		public int StopRecording(out string errMsg) { throw new NotImplementedException(); }
		public int GetObjectFromId(string htmlId, out string casODS, out string errMsg) { throw new NotImplementedException(); }
		public int GetRootObject(out string casODS, out string errMsg) { throw new NotImplementedException(); }
		public int GetObjectContents(int nMode, string casODS, out string casContentXML, out string errMsg) { throw new NotImplementedException(); }
		public int GetObjectDefinitions(string ver, out string casDefnXML, out string errMsg) { throw new NotImplementedException(); }
		/// <summary>
		/// These members throw NotImplementedException, although IConnectionPoint and
		/// IConnectionPointContainer define all of them.
		/// </summary>
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
		public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
		public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
	}
}
