/*
 * A Windows Forms panel that turns on double buffering when constructed.
 */
using System.Windows.Forms;

namespace Szakdolgozat
{
    class DBPanel : Panel
    {
        public DBPanel()
        {
            // Painting goes to an off-screen buffer first, which reduces flicker on redraw.
            this.DoubleBuffered = true;
        }
    }
}
