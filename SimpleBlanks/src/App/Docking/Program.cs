/*
 * Runs MainApplication with the command-line arguments on an STA thread, then disposes it.
 */
using System;

namespace App.Docking
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			using (MainApplication application = new MainApplication())
			{
				application.Run(args);
			}
		}
	}
}
