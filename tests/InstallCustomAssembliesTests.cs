/*
 * Runs the installer in a child mono process inside a fresh temporary tree. The constructor
 * creates root/work/bin and the custom folder. WriteRegistryEntry stores that folder's path as a
 * registry value kept on disk. Run starts the child in root/work with MONO_REGISTRY_PATH pointing
 * at root/registry and returns what the child printed. xUnit creates an instance per test, so each
 * test has its own root, which Dispose deletes.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
	/// <summary>005 as users run it: the installer in a child mono process on a file registry.</summary>
	public class InstallCustomAssembliesTests : IDisposable
	{
		/// <summary>
		/// A new GUID per instance, in N format (hex digits only), keeps tests from sharing
		/// folders.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), "install-" + Guid.NewGuid().ToString("N"));
		private string Folder { get { return Path.Combine(root, "custom"); } }

		public InstallCustomAssembliesTests()
		{
			Directory.CreateDirectory(Path.Combine(root, "work", "bin"));
			Directory.CreateDirectory(Folder);
		}

		public void Dispose() { Directory.Delete(root, true); }

		private void WriteRegistryEntry()
		{
			// Each path segment under root/registry is one key level, and values.xml holds the
			// key's named string value, here the custom folder.
			string key = Path.Combine(root, "registry", "LocalMachine", "software", "rational software", "rational test", "8");
			Directory.CreateDirectory(key);
			File.WriteAllText(Path.Combine(key, "values.xml"),
				"<values><value name=\"Rational FT Customization Directory\" type=\"string\">" + Folder + "</value></values>");
		}

		private string Run(params string[] args)
		{
			ProcessStartInfo start = new ProcessStartInfo("mono",
				"\"" + typeof(InstallCustomAssemblies.InstallAssemblies).Assembly.Location + "\" " + string.Join(" ", args));
			start.WorkingDirectory = Path.Combine(root, "work");
			// Mono keeps the registry as files under this path, so the child sees only the entry
			// the test wrote.
			start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(root, "registry");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			using (Process process = Process.Start(start))
			{
				// Reading the output to its end before WaitForExit keeps a child that fills the
				// output pipe from blocking both processes.
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}

		[Fact]
		public void CopiesEachAssemblyByItsFileNameAndGoesOnAfterAMissingOne()
		{
			WriteRegistryEntry();
			string a = typeof(Xunit.Assert).Assembly.Location, b = typeof(InstallCustomAssemblies.InstallAssemblies).Assembly.Location;
			File.Copy(a, Path.Combine(root, "work", "bin", "A.dll"));
			File.Copy(b, Path.Combine(root, "work", "B.dll"));

			// Relative arguments resolve against root/work, and the missing file sits between two
			// real ones to show the run goes on past it.
			string output = Run("bin/A.dll", "missing.dll", Path.Combine(root, "work", "B.dll"));

			Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(Path.Combine(Folder, "A.dll")));
			Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(Path.Combine(Folder, "B.dll")));
			// FileInfo.Length throws for a file that is gone, so the source B.dll still exists and
			// was copied rather than moved.
			Assert.Equal(new FileInfo(b).Length, new FileInfo(Path.Combine(root, "work", "B.dll")).Length);
			Assert.Contains("Copying file bin/A.dll to Folder " + Folder, output);
			Assert.Contains("Could not find file \"" + Path.Combine(root, "work", "missing.dll") + "\"", output);
			// Only A.dll and B.dll are present, each named by its file name alone, so bin/ is
			// dropped and the missing file adds nothing.
			Assert.Equal(2, Directory.GetFiles(Folder).Length);
		}

		[Fact]
		public void DoesNothingWithoutTheRegistryEntry()
		{
			File.WriteAllText(Path.Combine(root, "work", "A.dll"), "a");

			Assert.Equal("", Run("A.dll"));
			Assert.Empty(Directory.GetFiles(Folder));
		}
	}
}
