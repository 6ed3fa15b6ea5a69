using System.IO;
using System.Windows.Forms;

namespace SureTDSEnt24
{
	/// <summary>
	/// Global variables of the program.
	/// </summary>
	internal static class Mod_GBVariables
	{
		public static string gb_strErrorMsgTitle = Application.ProductName;
		public static string gb_strErrorLogPath = Path.Combine(Application.StartupPath, "ErrorLog.txt");
	}
}
