// Stand-in for Crownwood.Magic.Menus.MenuCommand, the menu command of an outside menu library
// that no registry serves. It is a plain ToolStripMenuItem, so the Click that the main window's
// menu properties wire is the real menu item's click.
namespace Crownwood.Magic.Menus
{
	public class MenuCommand : System.Windows.Forms.ToolStripMenuItem
	{
		public MenuCommand(string text) : base(text)
		{
		}
	}
}
