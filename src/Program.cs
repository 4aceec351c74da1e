/*
 * Starts the application: turns on visual styles, makes controls default to GDI text rendering,
 * then runs frmMain's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Basemapz
{
	internal static class Program
	{
		public const string APP_NAME = "Basemapz";
		public const string APP_VERSION = "0.9.1";
		public const string APP_RELDATE = "04-Dec-2016";

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmMain());
		}
	}
}
