using System;
using System.Windows.Forms;

namespace PriteNia2008
{
	static class Program
	{
		/// <summary>
		/// The main entry point: runs the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new PriteNia());
		}
	}
}
