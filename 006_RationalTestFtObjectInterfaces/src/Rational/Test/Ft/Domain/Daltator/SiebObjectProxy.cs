using Rational.Test.Ft.Util;

namespace Rational.Test.Ft.Domain.Daltator
{
	/// <summary>
	/// The domain side of a Sieb object, as far as a test object's Submit reaches it.
	/// </summary>
	public class SiebObjectProxy
	{
		private string m_ods;
		private IChannel m_channel;

		protected static FtDebug debug = new FtDebug("DaltatorDomain");

		public SiebObjectProxy(string ods, IChannel channel)
		{
			m_ods = ods;
			m_channel = channel;
		}

		/// <summary>
		/// Runs the method on the object's business component through the CAS server; null if it
		/// fails or does not finish within the CAS submit timeout. An error the server answers with
		/// is logged as a warning.
		/// </summary>
		public object Submit(string method, object[] subItems)
		{
			AsyncSubmit submit = new AsyncSubmit(m_ods, method, subItems, m_channel);
			object retVal = submit.Send();
			if (submit.CASError != null && submit.CASError.Length > 0)
			{
				debug.Warning("Daltator Submit " + method + ": status " + submit.ReturnValue + ", " + submit.CASError);
			}
			return retVal;
		}
	}
}
