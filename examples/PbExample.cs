namespace Examples
{
	public static class PbExample
	{
		public static void Run() { }
	}
}
