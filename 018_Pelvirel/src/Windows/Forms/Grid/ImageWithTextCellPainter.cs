using System;
using System.Drawing;

namespace Pelvirel.Windows.Forms.Grid;

/// <summary>
/// Painter voor een cel met een afbeelding aan de linkerkant en tekst naast de afbeelding.
/// Het bijhorende <see cref="IGridCellReaderWriter.CellValue">celwaarde</see> moet van het type <see cref="ImageWithTextValue"/> zijn.
/// De afbeelding wordt uitgetekend met een hoogte die gelijk is aan de hoogte van de tekst in de cel.
/// Als de afbeelding niet wordt gedefiniëerd (de waarde null heeft) wordt alleen de tekst uitgetekend.
/// </summary>
public class ImageWithTextCellPainter : TextBoxCellPainter
{
    /// <summary>
    /// Horizontale afstand tussen afbeelding en tekst.
    /// </summary>
    private const int Tussenruimte = 4;

    public ImageWithTextCellPainter()
    {
    }

    public ImageWithTextCellPainter(Color backgroundColor, Color lineColor) : base(backgroundColor, lineColor)
    {
    }

    public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
    {
        this.PaintBackground(hDC, leftTop, size, style, null);
        ImageWithTextValue value;
        if (cellValue is ImageWithTextValue)
        {
            value = (ImageWithTextValue)cellValue;
        }
        else
        {
            this.PaintText(hDC, leftTop, size, style, state, cellValue);
            return;
        }
        int imageWidth = this.PaintImage(hDC, leftTop, size, value.Image);
        this.PaintText(hDC, new Point(leftTop.X + imageWidth, leftTop.Y), new Size(size.Width - imageWidth, size.Height),
            style, state, value.Text);
    }

    /// <summary>
    ///     Tekent de afbeelding als die aan alle vereisten voldoet
    /// </summary>
    /// <param name="hDC">handler van de Device Context om op te tekenen.</param>
    /// <param name="leftTop">Locatie van de linkerbovenhoek van de cel.</param>
    /// <param name="size">Afmetingen van de cel.</param>
    /// <param name="image">De af te beelden afbeelding.</param>
    /// <returns>De breedte van de uitgetekende afbeelding (0 als geen afbeelding uitgetekend is).</returns>
    private int PaintImage(IntPtr hDC, Point leftTop, Size size, Image image)
    {
        // Het uit te tekenen rechthoek is de “TextBounds” ontdaan van de linker- en rechtermarge.
        if (image == null) return 0;

        // The image height is capped at the text-bounds height, and the width is scaled to keep
        // the aspect ratio.
        Rectangle r = GridCellTextLayout.GetTextBoxTextBounds(new Rectangle(leftTop, size));
        int imageHeight = Math.Min(image.Height, r.Height);
        int imageWidth = (image.Width*imageHeight)/image.Height;
        // Schaal de afbeelding zo dat deze niet hoger dan de rechthoek is en
        // zijn oorspronkelijke beeldverhouding behoudt.

        // Teken de afbeelding als ruimte van ten minste de breedte van de afbeelding overblijft voor de tekst.
        if (imageHeight <= 0 || r.Width < imageWidth * 2 + Tussenruimte) return 0;

        int richtHoekVerticaal = r.Top + (r.Height - imageHeight)/2;

        // The Image object is locked because GDI+ images cannot be used by more than one thread at
        // a time.
        lock (image)
        {
            using (Graphics g = Graphics.FromHdc(hDC))
            {
                g.DrawImage(image, r.Left, richtHoekVerticaal, imageWidth, imageHeight);
            }
        }

        return imageWidth + Tussenruimte;
    }
}
