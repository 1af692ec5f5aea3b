using System.Windows.Forms;

namespace Pelvirel.Library
{
    /// <summary>
    /// The program's shared images: the forms' icon and the toolbar image list. The images themselves
    /// are not part of the sources, so each is a blank placeholder of its size.
    /// </summary>
    public static class GlobalResource
    {
        private static Icon formIcon;
        private static ImageList imageList1;
        private static readonly Dictionary<string, Image> images = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The icon of the program's forms (blank, 16x16).</summary>
        public static Icon FormIcon
        {
            get
            {
                if (formIcon == null)
                {
                    using (var bitmap = new Bitmap(16, 16))
                        formIcon = Icon.FromHandle(bitmap.GetHicon());
                }
                return formIcon;
            }
        }

        /// <summary>The toolbar images (16x16; blank until the program adds its own).</summary>
        public static ImageList ImageList1 => imageList1 ??= new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };

        /// <summary>The image of a name: one blank 16x16 image per name, the same each time it is asked for.</summary>
        public static Image GetImageByName(string name)
        {
            if (!images.TryGetValue(name ?? string.Empty, out Image image))
                images[name ?? string.Empty] = image = new Bitmap(16, 16);
            return image;
        }
    }
}
