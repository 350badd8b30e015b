using Interop.cascomLib;

namespace Rational.Test.Ft.Domain.Daltator
{
	/// <summary>
	/// Runs one Submit on the CAS automation server when the channel runs it.
	/// </summary>
	public class CASSubmitRunnable : ChannelRunnable
	{
		/// <summary>
		/// The application's CAS automation server, handed in by the host.
		/// </summary>
		public static ISSCASAutomation CASServer = null;

		private string m_ods;
		private string m_method;
		private object[] m_subItems;

		public string CASError = null;
		public int ReturnValue = 0;

		public CASSubmitRunnable(string ods, string method, object[] subItems)
		{
			m_ods = ods;
			m_method = method;
			m_subItems = subItems;
		}

		/// <summary>
		/// Keeps the server's error text and status and returns the method's result.
		/// </summary>
		public override object Run()
		{
			object retVal;
			ReturnValue = CASServer.Submit(m_ods, m_method, m_subItems, out retVal, out CASError);
			return retVal;
		}
	}
}
