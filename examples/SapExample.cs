namespace Examples
{
	public static class SapExample
	{
		public static void Run() { }
	}
}
