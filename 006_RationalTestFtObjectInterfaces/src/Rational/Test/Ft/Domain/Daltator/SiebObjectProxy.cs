namespace Rational.Test.Ft.Domain.Daltator
{
	/// <summary>
	/// The domain side of a Sieb object, as far as a test object's Submit reaches it.
	/// </summary>
	public class SiebObjectProxy
	{
		private string m_ods;
		private IChannel m_channel;

		public SiebObjectProxy(string ods, IChannel channel)
		{
			m_ods = ods;
			m_channel = channel;
		}

		/// <summary>
		/// Runs the method on the object's business component through the CAS server; null if it
		/// fails or does not finish within the CAS submit timeout.
		/// </summary>
		public object Submit(string method, object[] subItems)
		{
			return new AsyncSubmit(m_ods, method, subItems, m_channel).Send();
		}
	}
}
