using System;
using System.Windows.Forms;

namespace SolutionCleaner
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application. Without an argument the form asks for a
		/// folder; a folder argument is how the shell context menu starts it.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			if (args.Length == 0)
			{
				Application.Run(new frmMain());
			}
			else
			{
				Application.Run(new frmMain(args[0]));
			}
		}
	}
}
