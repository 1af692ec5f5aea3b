/*
 * Wraps a Bitmap; its setter is internal, so only this assembly can replace it.
 */
using System.Drawing;

namespace Pelvirel.Grid.Values
{
    public class AdvancedImage
    {
        public AdvancedImage(Bitmap bitmap)
        {
            this.Bitmap = bitmap;
        }

        public Bitmap Bitmap
        {
            get;
            internal set;
        }
    }
}
