using Pelvirel.Application.Views.GridControl.Styles;
using Pelvirel.Drawing;
using System;
using System.Drawing;
using Win32;

namespace Pelvirel.Windows.Forms.Grid;

/// <summary>
///     CellPainter voor een GridCel, die als celwaarde <see cref="MultiColorTextValue" />-object gebruikt.
///     Dit bestaat uit een reeks teksten, die elk een eigen kleur hebben,
///     mogelijk met lege teksten.
///     Met andere woorden: de celinhoud is een lijst van kleur-tekst-paren.
/// </summary>
public class MultiColorTextCellPainter : TextBoxCellPainter
{
    public MultiColorTextCellPainter()
    {
    }

    public MultiColorTextCellPainter(Color backgroundColor, Color lineColor) : base(backgroundColor, lineColor)
    {
    }

    public override void Paint(IntPtr hDC, Point leftTop, Size size, StyleInfo style, object state, object cellValue)
    {
        this.PaintBackground(hDC, leftTop, size, style, null);

        MultiColorTextValue value;
        if (cellValue is MultiColorTextValue multiColorText &&
            multiColorText.Parts != null && multiColorText.Parts.Length > 0)
        {
            value = multiColorText;
        }
        else
        {
            // Alleen als het object niet wordt herkend wordt de tekst de standaard wijze uitgetekend.
            this.PaintText(hDC, leftTop, size, style, state, cellValue is MultiColorTextValue ? null : cellValue);
            return;
        }

        Error.AssertNoNul(GDI.SetBkMode(hDC, (int) BackgroundMode.TRANSPARENT));
        Error.AssertNoNul(GDI.SelectObject(hDC, style.Font.GetFont().Handle));

        // Het te tekenen rechthoek bevat de celruimte minus horizontale en verticale marge.
        RECT rect = new RECT(GridCellTextLayout.GetTextBoxTextBounds(new Rectangle(leftTop, size)));

        // Verzamel de breedten en de totaalbreedte van de afzonderlijke delen van de tekst.
        int[] partWidths = new int[value.Parts.Length];
        int width = 0;
        int heigth = 0;
        // Empty parts are not measured, so they add 0 to the width and height and take no space.
        for (int i = 0; i < value.Parts.Length; ++i)
        {
            string s = value.Parts[i].Text ?? "";
            SIZE textsize = new SIZE();
            if (s.Length > 0)
            {
                // Meet alleen de afzonderlijke delen als ze niet leeg zijn.
                Error.AssertNoNul(GDI.GetTextExtentPoint32(hDC, s, s.Length, ref textsize));
            }
            partWidths[i] = textsize.cx;
            width += textsize.cx;
            heigth = Math.Max(heigth, textsize.cy);
        }

        int hrect = rect.Right - rect.Left;
        // When the parts together are wider than the bounds, the value falls back to its plain
        // Text in the default text colour rather than being clipped part by part.
        if (width > hrect)
        {
            this.PaintText(hDC, leftTop, size, style, state, value.Text);
            return;
        }

        // Bepaal de positie van het begin van de tekst.
        int posHorizontaal;
        switch (style.TextAlignment)
        {
            case HorizontalAlignment.Center:

                posHorizontaal = rect.Left + (hrect - width)/2;
                break;
            case HorizontalAlignment.Right:

                posHorizontaal = rect.Right - width;
                break;
            default:

                posHorizontaal = rect.Left;
                break;
        }
        int y = rect.Top + (rect.Bottom - rect.Top - heigth)/2;

        // Teken de opeenvolgende tekstdelen in de juiste kleur.
        int defaultcolor = (style.ForeColorRGB == -1) ? 0x00000000 : style.ForeColorRGB;
        for (int i = 0; i < value.Parts.Length; ++i)
        {
            string s = value.Parts[i].Text ?? "";
            if (s.Length > 0)
            {
                int partColor = (value.Parts[i].Color == null ? defaultcolor : ColorTranslator.ToWin32(value.Parts[i].Color.Value));
                Error.AssertNotEqual(GDI.SetTextColor(hDC, partColor), uint.MaxValue);
                // Every part is clipped to the same text rectangle, and the x position moves on by
                // the width measured earlier.
                Error.AssertNoNul(GDI.ExtTextOut(hDC, posHorizontaal, y, (int)(ExtTextOutOptions.CLIPPED), ref rect, s, s.Length, 0));
            }
            posHorizontaal += partWidths[i];
        }
    }
}
