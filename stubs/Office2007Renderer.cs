// Stand-in for the AHS.Office2007Renderer tool-strip renderer library, which no package registry
// serves: it draws menus and status bars as the framework's professional renderer does.
using System.Windows.Forms;

namespace AHS.Office2007Renderer
{
	public class Office2007Renderer : ToolStripProfessionalRenderer
	{
	}
}
