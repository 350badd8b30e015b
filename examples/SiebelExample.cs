namespace Examples
{
	public static class SiebelExample
	{
		public static void Run() { }
	}
}
