using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    /// <summary>
    /// Flat button that shows only an image, used for the title bar's window boxes.
    /// </summary>
    public class UIImageButton : Button
    {
    }
}
