using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Express;

/// <summary>
/// Een melding in beeld als het filter niets terugvindt: een icoon, een titel in 13 pt/Bold,
/// een toelichting eronder en eventueel een klikbare link.
/// <para>
/// De titel en de toelichting staan in AccessibleName en AccessibleDescription.
/// </para>
/// </summary>
public class Ctrl_ExpressLeegGrid : Control
{
    /// <summary>
    /// Bij een klik op de link onder de toelichting.
    /// </summary>
    public event EventHandler? LinkGeklikt;

    private string link = "";
    private Rectangle linkVak = Rectangle.Empty;

    public Ctrl_ExpressLeegGrid()
    {
        SetStyle(ControlStyles.Selectable, false);
        SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        TabStop = false;
        AccessibleRole = AccessibleRole.StaticText;
    }

    /// <inheritdoc cref="ZetMelding(string?, string?, string?)"/>
    public void ZetMelding(string? titel, string? toelichting)
    {
        ZetMelding(titel, toelichting, null);
    }

    /// <param name="link">Een klikbare regel onder de toelichting; leeg of null toont geen link.</param>
    public void ZetMelding(string? titel, string? toelichting, string? link)
    {
        link ??= "";
        // Identical input returns early, so a repeated call with the same text causes no repaint.
        if (AccessibleName == titel && AccessibleDescription == toelichting && this.link == link) return;

        AccessibleName = titel;
        AccessibleDescription = toelichting;
        this.link = link;
        Invalidate();
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        Cursor = linkVak.Contains(e.Location) ? Cursors.Hand : Cursors.Default;
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
        base.OnMouseClick(e);
        if (e.Button == MouseButtons.Left && linkVak.Contains(e.Location))
            LinkGeklikt?.Invoke(this, EventArgs.Empty);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);

        //de klikvlak van de vorige tekening hoort niet meer bij wat er in beeld is
        linkVak = Rectangle.Empty;

        var marge = LogicalToDeviceUnits(12);
        // Without at least 2×12 logical pixels of width there is no room for text, and nothing is
        // drawn.
        if (Width <= 2 * marge) return;

        var titel = AccessibleName ?? string.Empty;
        var toelichting = AccessibleDescription ?? string.Empty;

        var vlag = TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak
            | TextFormatFlags.NoPrefix;
        var breedte = Width - 2 * marge;
        // int.MaxValue as the height lets WordBreak measure the full wrapped height for the
        // available width.
        var grenzen = new Size(breedte, int.MaxValue);

        using var titelFont = new Font(Font.FontFamily, 13F, FontStyle.Bold);
        var titelHoogte = TextRenderer.MeasureText(e.Graphics, titel, titelFont, grenzen, vlag).Height;
        var toelichtingHoogte = TextRenderer.MeasureText(e.Graphics, toelichting, Font, grenzen, vlag).Height;

        using var linkFont = new Font(Font, FontStyle.Underline);
        var linkGrenzen = link.Length > 0 ? TextRenderer.MeasureText(e.Graphics, link, linkFont, grenzen, vlag) : Size.Empty;
        var linkMarge = link.Length > 0 ? LogicalToDeviceUnits(10) : 0;

        var iconGrootte = LogicalToDeviceUnits(26);
        var iconOnder = LogicalToDeviceUnits(12);
        var kopruimte = LogicalToDeviceUnits(6);

        var blokhoogte = iconGrootte + iconOnder + titelHoogte + kopruimte + toelichtingHoogte + linkMarge + linkGrenzen.Height;

        //het hele blok verticaal gecentreerd, maar nooit boven de bovenrand
        var korfBoven = Math.Max(0, (Height - blokhoogte) / 2);

        TekenIcoon(e.Graphics, korfBoven, iconGrootte);

        var titelVak = new Rectangle(marge, korfBoven + iconGrootte + iconOnder, breedte, titelHoogte);
        var toelichtingVak = new Rectangle(marge, titelVak.Bottom + kopruimte, breedte, toelichtingHoogte);

        TextRenderer.DrawText(e.Graphics, titel, titelFont, titelVak, Color.FromArgb(0x2A, 0x34, 0x41), vlag);
        TextRenderer.DrawText(e.Graphics, toelichting, Font, toelichtingVak, Color.FromArgb(100, 100, 100), vlag);

        if (link.Length > 0)
        {
            // The hit area is as wide as the link text, capped at the text width, so clicks beside
            // the text do nothing.
            var linkBreedte = Math.Min(linkGrenzen.Width, breedte);
            linkVak = new Rectangle((Width - linkBreedte) / 2, toelichtingVak.Bottom + linkMarge, linkBreedte, linkGrenzen.Height);
            TextRenderer.DrawText(e.Graphics, link, linkFont, linkVak, Color.FromArgb(44, 44, 42), vlag);
        }
    }

    /// <summary>
    /// Tekent het icoon horizontaal gecentreerd boven de melding, geschaald naar <paramref name="grootte"/>.
    /// </summary>
    private void TekenIcoon(Graphics graphics, int boven, int grootte)
    {
        var toestand = graphics.Save();
        // The icon is drawn on a 20-unit grid; at a size of 26 this gives a scale of 1.3.
        var schaal = grootte / 20F;
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        graphics.TranslateTransform((Width - grootte) / 2F, boven);
        graphics.ScaleTransform(schaal, schaal);

        using var korf = new Pen(Color.FromArgb(0x99, 0x99, 0x99), 1.5f);
        // Three rows at y = 3, 9 and 15, each a short check mark followed by a line.
        for (int rand = 3; rand <= 15; rand += 6)
        {
            graphics.DrawLine(korf, 10, rand, 19, rand);
            graphics.DrawLine(korf, 1, rand, 3, rand + 2);
            graphics.DrawLine(korf, 3, rand + 2, 7, rand - 2);
        }

        // Restoring the saved state undoes the transform and antialiasing so they do not affect
        // the text drawn after the icon.
        graphics.Restore(toestand);
    }
}
