using Rational.Test.Ft.Util;
using Rational.Test.Ft.Services;
using Rational.Test.Ft.Domain.Html;

namespace Rational.Test.Ft.Domain.Daltator
{
	/// <summary>
	/// To provide support for Asynchronous submit messages.
	/// </summary>
	internal class AsyncSubmit
	{
		private IChannel m_channel;
	    /// <summary>
	    /// Stays null if the call throws or has not finished when the wait ends, so Send then
	    /// returns null.
	    /// </summary>
	    private object m_retVal;
        private CASSubmitRunnable m_casRunnable = null;

		internal AsyncSubmit(string ods, string method, object[] subItems, IChannel channel)
		{
			this.m_channel = channel;

            m_casRunnable = new CASSubmitRunnable(ods, method, subItems);
		}

		/// <summary>
		/// CAS SubmitSync BO could hang on bad CAS Server or Network status
		/// Therefore we need to send the call in a separate Thread and 
		/// wait for CASSubmit to unblock or CAS time out
		/// </summary>
        /// <returns>Remote Submit success flag</returns>
		public object Send()
		{
            // The submit runs on its own thread so that a hanging server call cannot block the
            // caller past the timeout.
            System.Threading.Thread AsyncThread = new System.Threading.Thread(
                new System.Threading.ThreadStart(RealSend));
            AsyncThread.Name = "DaltatorCASSubmitThread";
            // A background thread left hanging after the timeout does not keep the process alive
            // at exit.
            AsyncThread.IsBackground = true ;
  
			AsyncThread.Start();
			// Join waits at most the configured number of seconds and its result is ignored, so
			// the thread may still be running when Send returns.
			AsyncThread.Join(System.TimeSpan.FromSeconds(GetCASSubmitTimeOutValue()));

            return m_retVal;
		}

        public string CASError
        {
            get
            {
                return m_casRunnable.CASError;
            }
        }

        public int ReturnValue
        {
            get
            {
                return m_casRunnable.ReturnValue;
            }
        }
		
		/// <summary>
		/// Runs on the worker thread; any exception is logged as a warning and swallowed, leaving
		/// the result null.
		/// </summary>
		public void RealSend()
		{
			try
			{
				m_retVal = m_channel.Send(m_casRunnable);
			}
			catch(System.Exception e)
			{
				debug.Warning("Daltator Async Submit:" + e.Message);
			}
		}

		protected static FtDebug debug = new FtDebug("DaltatorDomain");

		/// <summary>
		/// -1 marks "not yet read", so the option is looked up only on first use and cached for the
		/// life of the process.
		/// </summary>
		private static int m_casTimeOut = -1;

        public static int GetCASSubmitTimeOutValue()
        {
            //retrieve from option only once for the life time of this class
            if (m_casTimeOut == -1)
            {
                // The default is 1 second when the option is absent.
                m_casTimeOut = FtInstallOptions.GetIntOption(
                    "rational.test.ft.daltator.cas_submit_timeout",
                    1);
            }

            return m_casTimeOut;
        }
	}
}
