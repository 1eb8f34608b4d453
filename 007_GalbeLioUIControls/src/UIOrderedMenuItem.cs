/*
 * Menu item and separator types that carry an Order number and an Active flag; both start active,
 * and Order starts at zero.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIOrderedMenuItem : UIMenuItem
    {
        #region Constructor
        public UIOrderedMenuItem()
            : base()
        {
            // Both constructors set Active to true, so a new item starts active whichever one is
            // used.
            Active = true;
        }

        public UIOrderedMenuItem(string stringTag) : base(stringTag)
        {
            Active = true;
        }
        #endregion

        #region Public properties
        public int Order { set; get; }

        public bool Active { set; get; }
        #endregion
    }

    /// <summary>
    /// Carries the same Order and Active pair as the menu item, so items and separators can be
    /// handled alike.
    /// </summary>
    public class UIOrderedMenuSeparator : ToolStripSeparator
    {
        #region Constructor
        public UIOrderedMenuSeparator()
        {
            Active = true;
        }
        #endregion

        #region Public properties
        public int Order { set; get; }

        public bool Active { set; get; }
        #endregion
    }
}
