using Rational.Test.Ft.Util;

namespace Rational.Test.Ft.Domain.PBWin32
{
	/// <summary>
	/// This class encapsulates FtDebug and owner information.
	/// </summary>
	public sealed class MyFtDebug
	{
        /// <summary>
        /// One FtDebug shared by every MyFtDebug instance; per-module names are added to each
        /// message.
        /// </summary>
        private static FtDebug dbg = new FtDebug("MyFtDebugPBProxy");
        private string moduleName;
        private static string lastModuleName;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="name">Name of the module/class that's using FtDebug.
		/// ex: private static MyFtDebug debug = new MyFtDebug("MyModuleName");</param>
        public MyFtDebug(string name)
		{
			this.moduleName = name;
            // The static name is overwritten by every new instance, so MyDebug reports the most
            // recently constructed module's name.
            MyFtDebug.lastModuleName = name;
		}

		/// <summary>
		/// Prepends the module name before calling FtDebug.Debug.
		/// </summary>
		/// <param name="msg">The string to output.</param>
		public void Debug(string msg)
		{
				// Each message goes both to the FtDebug log and to the Windows debug output.
				dbg.Debug(moduleName + " : " + msg);
                // Also output to the debugger itself.
                NativeMethods.OutputDebugString(moduleName + " : " + msg);
		}

        public static void MyDebug(string msg)
        {
                // The log gets a fixed prefix, while the debugger output uses the last registered
                // module name.
                dbg.Debug("PBRework : core " + msg);
            // Also output to the debugger itself.
            NativeMethods.OutputDebugString(MyFtDebug.lastModuleName + " : " + msg);
        }
	}

}
