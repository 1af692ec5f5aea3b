using System.Drawing;
using System.Runtime.CompilerServices;

// COLORS ARE DIFFICULT IN UI TECHNOLOGIES START TO END
// The RGB system is ok, but switch from .NET to CF in 2002.
// Apparently, RGB has the order Red , Green, Blue in CF ARGB 32 bit int
// however ... in a desktop version ... the order is different. R and B are swapped.
// with alpha omitted dues to Syncfusion control limits 
// I did not use the MSBittype feature because the serialisation doesn't work
namespace Pelvirel.Application.Views.Drawing
{
    /// <summary>
    /// Packs a colour into 24 bits with red in the low byte and blue in the high byte, dropping
    /// alpha.
    /// </summary>
    static class ColorExtensions
    {
        /// <summary>
        /// this switch red and blue to produce the RGB as visual Studio Winform designers, XAML and old smartlib expect to be correct
        /// this result may not be directly stored to an int for CF GRID usage which has R and B swapped
        /// on top: rgmBack int must be  then +16777215/2 for save EditorExpressDbase use
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static int ToRgb(this Color color)
        {
            int argb = color.ToArgb(); // XRGB (xNRD desktop) or XBRG (CF )
            int low = argb & 0x000000FF; // ...XXX...B
            int mid = argb & 0x0000FF00;
            int high = argb & 0x00FF0000; // R...BBBB....
            // The red and blue bytes are swapped. Opaque red (0xFFFF0000) becomes 0x0000FF and
            // blue (0xFF0000FF) becomes 0xFF0000.
            return ((low << 16) | mid | (high >> 16));
        }

        public static Color ToColor(int argb)
        {
            int low = argb & 0x000000FF; // ...XXX...B
            int mid = argb & 0x0000FF00;
            int high = argb & 0x00FF0000; // R...BBBB....

            // This is the reverse of ToRgb: the low byte is read as red and the high byte as blue,
            // and the result is always fully opaque.
            return Color.FromArgb(low, mid >> 8, high >> 16);
        }
    }
}
