using System;

namespace SupportTool.Main
{
	public static class Program
	{
		public static void Main()
		{
			WindowHelper.RestrictToSingleInstance();
			// The main window is not part of this program yet; Enter closes it.
			Console.ReadLine();
		}
	}
}
