using System.Drawing;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    // used for the toplevel main windows.
    // Useful for the main windows because it avoids jumpy scrolling.
    public class UIPanelNoJumpScroll : UIPanel
    {
        // Scrolling jumps on the main windows are really quite annoying
        // this override is the solution
        protected override Point ScrollToControl(Control activeControl)
        {
            // Returning the current display location stops the panel from scrolling a newly
            // focused child into view.
            return DisplayRectangle.Location;
        }
    }
}
