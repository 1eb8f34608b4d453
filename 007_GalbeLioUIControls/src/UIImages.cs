using System.Drawing;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    /// <summary>
    /// Images shared by the controls. No artwork ships, so each is a blank placeholder.
    /// </summary>
    internal static class UIImages
    {
        /// <summary>
        /// Shared by every sortable list view. Index 0 is the ascending sort arrow and index 1 the
        /// descending one.
        /// </summary>
        public static readonly ImageList UIImageList = CreateImageList();

        public static readonly Image CloseBox = new Bitmap(16, 16);
        public static readonly Image MinimizeBox = new Bitmap(16, 16);
        public static readonly Image MaximizeBox = new Bitmap(16, 16);
        public static readonly Image RestoreBox = new Bitmap(16, 16);

        private static ImageList CreateImageList()
        {
            ImageList list = new ImageList();
            list.Images.Add(new Bitmap(16, 16));
            list.Images.Add(new Bitmap(16, 16));
            return list;
        }
    }
}
