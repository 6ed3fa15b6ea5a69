using System;
using System.Windows.Forms;

namespace SureTDSEnt24
{
	internal static class Mod_Main
	{
		/// <summary>
		/// Starts the program with the main MDI window.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Frm_MDI());
		}
	}
}
