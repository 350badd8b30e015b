using System;

namespace Examples
{
	/// <summary>
	/// Plays the host's part for one part of the project: pb (001, 002), sieb (006 through 003), sap (004).
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			switch (args.Length > 0 ? args[0] : "")
			{
				case "pb": PbExample.Run(); return 0;
				case "sieb": SiebExample.Run(); return 0;
				case "sap": SapExample.Run(); return 0;
				default:
					Console.Error.WriteLine("usage: Examples.exe pb|sieb|sap");
					return 2;
			}
		}
	}
}
