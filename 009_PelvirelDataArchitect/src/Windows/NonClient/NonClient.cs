/*
 * Defines controls for a custom-drawn window frame. CaptionButton paints minimize,
 * maximize/restore and close glyphs in dark mode, redrawing whenever its hover, press or dark-mode
 * state changes. LabelNonClient and PictureBoxNonClient answer hit tests as transparent outside
 * the designer, so mouse input over them goes to the window beneath. StatusStripNonClient reports
 * its right-hand strip as the bottom-right sizing corner.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using Pelvirel.Controls.DarkMode;
using WinApi;
using static WinApi.User;

namespace Pelvirel.Data.Architect.Windows.NonClient;

/// <summary>
/// Custom painted caption button for the dark mode form.
/// </summary>
internal class CaptionButton : Button, IDarkModeAware
{
    /// <summary>
    /// Selects which glyph OnPaint draws; Close also gets its own hover color.
    /// </summary>
    internal enum CaptionGlyph { Minimize, Maximize, Close }

    /// <summary>
    /// Updated by the mouse handlers even in light mode, but read only by the dark-mode painting
    /// path.
    /// </summary>
    private bool darkMode, hovered, pressed;

    [DefaultValue(CaptionGlyph.Minimize)]
    public CaptionGlyph Glyph { get; set; } = CaptionGlyph.Minimize;

    public CaptionButton()
    {
        FlatStyle = FlatStyle.Flat;
        FlatAppearance.BorderSize = 0;
        // A zero-alpha border color, together with BorderSize 0, keeps the flat button from
        // drawing a visible frame.
        FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
    }

    public void ApplyDarkMode(Boolean dark)
    {
        darkMode = dark;
        Invalidate();
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        hovered = true;
        base.OnMouseEnter(e);
        Invalidate();
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        // Leaving while the button is held also clears pressed, so the pressed color does not stay
        // after the pointer returns.
        hovered = pressed = false;
        base.OnMouseLeave(e);
        Invalidate();
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        // Only the left button counts as pressed; a right-click resets the flag to false.
        pressed = e.Button == MouseButtons.Left;
        base.OnMouseDown(e);
        Invalidate();
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        pressed = false;
        base.OnMouseUp(e);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // In light mode the stock button painting is used and none of the custom glyphs are drawn.
        if (!darkMode)
        {
            base.OnPaint(e);
            return;
        }

        Color bg = Parent?.BackColor ?? DarkModeColors.Background;
        if (hovered)
        {
            // Close hovers in a fixed red whether pressed or not; the other glyphs use Border
            // while pressed and SurfaceInput when only hovered.
            bg = Glyph == CaptionGlyph.Close
                 ? Color.FromArgb(196, 43, 28)
                 : pressed ? DarkModeColors.Border : DarkModeColors.SurfaceInput;
        }
        e.Graphics.Clear(bg);

        // The glyph is 10 units at 96 DPI and scales with the DPI, e.g. 15 at 144 DPI, where the
        // pen is also 1.5 wide.
        Single size = 10f * DeviceDpi / 96f;
        // Centers the glyph, e.g. Width 46 and size 10 give x = 18.
        Single x = (Width - size) / 2f;
        Single y = (Height - size) / 2f;
        using Pen pen = new(Enabled ? Color.White : DarkModeColors.DisabledText, DeviceDpi / 96f);
        switch (Glyph)
        {
            case CaptionGlyph.Minimize:
                e.Graphics.DrawLine(pen, x, y + size / 2f, x + size, y + size / 2f);
                break;
            case CaptionGlyph.Maximize:
                // The restore glyph is chosen from the owning form's state at paint time; with no
                // form, the plain square is drawn.
                if (FindForm()?.WindowState == FormWindowState.Maximized)
                {
                    // Restore glyph: two overlapping frames.
                    e.Graphics.DrawLines(pen,
                    [
                        new PointF(x + 2f, y + 2f), new PointF(x + 2f, y),
                        new PointF(x + size, y), new PointF(x + size, y + size - 2f),
                        new PointF(x + size - 2f, y + size - 2f)
                    ]);
                    // The front frame sits 2 units lower and is 2 units smaller. The polyline
                    // above draws only the visible edges of the back frame, shifted up and right.
                    e.Graphics.DrawRectangle(pen, x, y + 2f, size - 2f, size - 2f);
                }
                else
                {
                    e.Graphics.DrawRectangle(pen, x, y, size, size);
                }
                break;
            case CaptionGlyph.Close:
                e.Graphics.DrawLine(pen, x, y, x + size, y + size);
                e.Graphics.DrawLine(pen, x + size, y, x, y + size);
                break;
        }
    }
}

public class LabelNonClient : Label
{
    #region Properties

    private String prefixText = String.Empty;

    [Browsable(true)]
    [DefaultValue("")]
    public String PrefixText
    {
        get
        {
            return prefixText;
        }
        set
        {
            prefixText = value;
            Invalidate();
        }
    }

    #endregion

    #region Message handlers

    /// <inheritdoc/>
    [SuppressMessage("Style", "IDE0010:Fehlende Switch-Fälle hinzufügen", Justification = "Unhandled messages are passed to base handler.")]
    protected override void WndProc(ref Message m)
    {
        Boolean callBaseClass = true;
        // In the designer the message is passed on unchanged, so normal hit testing applies.
        if (!DesignMode)
        {
            switch ((WM)m.Msg)
            {
                case WM.NCHITTEST:
                    // HTTRANSPARENT sends the mouse to the window underneath. Skipping the base
                    // handler keeps it from overwriting this result.
                    m.Result = (IntPtr)HIT.TRANSPARENT;
                    callBaseClass = false;
                    break;
            }
        }
        if (callBaseClass)
        {
            base.WndProc(ref m);
        }
    }

    /// <inheritdoc/>
    protected override void OnPaint(PaintEventArgs e)
    {
        Font font = Font;
        using Font fontBold = new(font, FontStyle.Bold);
        // The `?? ""` guards against a null assigned through the PrefixText setter.
        Size size1 = TextRenderer.MeasureText(PrefixText ?? "", fontBold);
        Size size2 = TextRenderer.MeasureText(Text, font);
        // Both pieces are centered as one run, e.g. Width 200, prefix 40 and text 100 give X = 30,
        // so the text starts at 70.
        Point point = new((Width - size1.Width - size2.Width) / 2, (Height - size2.Height) / 2);
        Rectangle rect1 = new(point, size1);
        Rectangle rect2 = new(point.X + size1.Width, point.Y, size2.Width, size2.Height);
        TextRenderer.DrawText(e.Graphics, PrefixText ?? "", fontBold, rect1, ForeColor, TextFormatFlags.SingleLine);
        // Only the main text gets an ellipsis; the bold prefix is drawn at its full measured
        // width.
        TextRenderer.DrawText(e.Graphics, Text, font, rect2, ForeColor, TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
    }

    #endregion
}

public class PictureBoxNonClient : PictureBox
{
    /// <inheritdoc/>
    [SuppressMessage("Style", "IDE0010:Fehlende Switch-Fälle hinzufügen", Justification = "Unhandled messages are passed to base handler.")]
    protected override void WndProc(ref Message m)
    {
        Boolean callBaseClass = true;
        if (!DesignMode)
        {
            switch ((WM)m.Msg)
            {
                case WM.NCHITTEST:
                    m.Result = (IntPtr)HIT.TRANSPARENT;
                    callBaseClass = false;
                    break;
            }
        }
        if (callBaseClass)
        {
            base.WndProc(ref m);
        }
    }

    /// <inheritdoc/>
    protected override void OnPaint(PaintEventArgs pe)
    {
        if (Image != null)
        {
            using Bitmap image = new(Image, new(Width, Height));
            using ImageAttributes attributes = new();
            // A default ColorMatrix is the identity. Matrix33 scales alpha, so a disabled control
            // draws the image at 40% opacity.
            ColorMatrix matrix = new()
            {
                Matrix33 = Enabled ? 1.0f : 0.4f
            };
            attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            // Clearing to ButtonFace first gives the faded image a fixed background to blend with.
            pe.Graphics.Clear(Color.FromKnownColor(KnownColor.ButtonFace));
            // The image was stretched to the control size above, so it is drawn 1:1 across the
            // whole control.
            pe.Graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
        }
        else
        {
            base.OnPaint(pe);
        }
    }
}

internal class StatusStripNonClient : StatusStrip
{
    /// <inheritdoc/>
    [SuppressMessage("Style", "IDE0010:Fehlende Switch-Fälle hinzufügen", Justification = "Unhandled messages are passed to base handler.")]
    protected override void WndProc(ref Message m)
    {
        if ((WM)m.Msg == WM.NCHITTEST)
        {
            // The LParam of WM_NCHITTEST carries screen coordinates, so it is converted to client
            // coordinates before the test.
            Point point = GetPoint(m.LParam);
            point = PointToClient(point);
            // Points with X beyond Right - 20 report the sizing corner and all others report
            // client. For example, with Right 800, X 790 gives BOTTOMRIGHT and X 700 gives CLIENT.
            m.Result = (IntPtr)(point.X > (Right - 20) ? HIT.BOTTOMRIGHT : HIT.CLIENT);
        }
        else
        {
            base.WndProc(ref m);
        }
    }
}
