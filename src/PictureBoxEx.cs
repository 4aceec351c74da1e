using System.Windows.Forms;

namespace Basemapz
{
	// The preview box of the main window: a PictureBox under its own name.
	public class PictureBoxEx : PictureBox
	{
	}
}
