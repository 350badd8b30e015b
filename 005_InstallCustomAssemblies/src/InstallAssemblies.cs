using System;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;
using System.Reflection;

namespace InstallCustomAssemblies
{
	public class InstallAssemblies
	{
		private const string RFT_CUST_FOLDER_REGISTRY_KEY = @"SOFTWARE\Rational Software\Rational Test\8";
		private const string RFT_CUST_FOLDER_VALUE_NAME = @"Rational FT Customization Directory";

		[STAThread]
		public static void Main( string[] args )
		{
			//Get the rational functional tester customization directory
			string rftCustFolderPath = GetRFTCustomFolderPath();
			// With no registry entry the program exits silently without copying anything.
			if (rftCustFolderPath == null)
				return;

			if (args.Length == 0)
				return;
	
			string errorMessage = null;
			//Loop through the arguments and call CopyFile and RegisterAssembly on each;
			foreach(string assemblyPath in args)
			{
				//Copy the assemblies into the path
				string error = CopyFile(rftCustFolderPath, assemblyPath); 
				// Registration runs only when the copy succeeded, so a failed copy contributes its
				// own message and nothing is registered for that name.
				if (error == null)
				{
					//Register the assemblies
					error = RegisterAssembly(Path.Combine(rftCustFolderPath,Path.GetFileName(assemblyPath)));
				}
				// Each argument appends one line. A successful argument has a null result, which
				// appends an empty line once an earlier line exists.
				errorMessage = (errorMessage != null) ? errorMessage + System.Environment.NewLine + error : error; 
			}

			//Echo the error
			if (errorMessage != null && errorMessage != string.Empty)
				System.Console.WriteLine(errorMessage);
		}
        private static string CopyFile(string DestPath, string SourcePath)
		{
			string copyErr = null;
			try
			{
                System.Console.WriteLine("Copying file {0} to Folder {1}", SourcePath, DestPath);
				// The third argument allows overwriting, so rerunning replaces copies that are
				// already in the folder.
				File.Copy(SourcePath,
						Path.Combine(DestPath, Path.GetFileName(SourcePath)), true );
			}
			catch(Exception ex)
			{
				copyErr = ex.Message;
			}
			return copyErr;
		}
		/// <summary>
		/// Read the rational function tester custom folder from the registry
		/// </summary>
		/// <returns>The rational functional tester customization folder path, or null if the entry is not found</returns>
		private static string GetRFTCustomFolderPath()
		{
			string customizationFolder = null;
			RegistryKey reg = Registry.LocalMachine;
			RegistryKey key = reg.OpenSubKey(RFT_CUST_FOLDER_REGISTRY_KEY);
			if (key != null)
			{
				object o = key.GetValue(RFT_CUST_FOLDER_VALUE_NAME);
				if (o != null)
				{
					customizationFolder = o.ToString();
				}
				key.Close();
			}
			reg.Close();
			return customizationFolder;
		}
		
		private static string RegisterAssembly( string AsmPath )
		{
			RegistrationServices RegSrv = null;
			Assembly assembly = null;
			string ret = null;

			try
			{
				RegSrv = new RegistrationServices();
				assembly = Assembly.LoadFrom( AsmPath );

				// SetCodeBase records the loaded file's location in the COM registration, so
				// clients load the copy in the customization folder rather than the source file.
				bool regResult = RegSrv.RegisterAssembly( assembly, AssemblyRegistrationFlags.SetCodeBase );

				if( !regResult )
				{
					ret = string.Format( "RegAsm failed for assembly '{0}'", AsmPath );
				}
			}
			catch( Exception ex )
			{
				ret = ex.Message;
			}
			finally
			{
				assembly = null;
			}
			return ret;
		}
	}
}
