/*
 * Paints a custom non-client frame for a form: three nested bevelled borders in shades of one
 * blue, a 27-pixel gradient title band, the embedded logo at the top left, and a line around the
 * client area. Activation switches the band's start colour between blue and gray and repaints at
 * once. Hit testing treats the whole non-client area as caption except the two-pixel top and left
 * edges.
 */
using Pelvirel.Drawing;

using System.Drawing;

namespace Pelvirel.Windows.Forms.Themes
{
    public class PelvirelMainFormPainter : ThemedFormPainter
    {
        private Pelvirel.Drawing.Bitmap icon;
        private bool IsActive = true;

        public PelvirelMainFormPainter(System.Windows.Forms.Form form) : base(form)
        {
            this.Initialize();
        }

        protected virtual void Initialize()
        {
            // The logo is loaded once from an embedded resource stream, during construction.
            icon = new Pelvirel.Drawing.Bitmap(new System.Drawing.Bitmap(
                System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Pelvirel.Images.pelvirellogo.png")));
        }

        public override void OnNcPaint(nint hDC, nint hRgn)
        {
            Color backColor = IsActive ? ColorEx.FlBlue : Color.Gray;
            Color textColor = ColorEx.FlGreen;

            // Each frame is inset one pixel from the previous one and uses brightness factors that
            // step down from 2 to 1.
            GraphicsEx.FrameRect3D(hDC, Win32.Util.RGB(RGBHSL.ModifyBrightness(ColorEx.FlBlue, 2)), Win32.Util.RGB(RGBHSL.ModifyBrightness(ColorEx.FlBlue, 1.75)), 0, 0, form.Size.Width, form.Size.Height);
            GraphicsEx.FrameRect3D(hDC, Win32.Util.RGB(RGBHSL.ModifyBrightness(ColorEx.FlBlue, 1.5)), Win32.Util.RGB(RGBHSL.ModifyBrightness(ColorEx.FlBlue, 1.25)), 1, 1, form.Size.Width - 2, form.Size.Height - 2);
            GraphicsEx.FrameRect3D(hDC, Win32.Util.RGB(RGBHSL.ModifyBrightness(ColorEx.FlBlue, 1.2)), Win32.Util.RGB(RGBHSL.ModifyBrightness(ColorEx.FlBlue, 1)), 2, 2, form.Size.Width - 4, form.Size.Height - 4);
            GraphicsEx.GradientFillRect(hDC, Win32.Util.RGB(backColor), Win32.Util.RGB(textColor), 3, 3, form.Size.Width - 6, 27, GraphicsEx.FillRectStyle.Horizontal);
            GraphicsEx.DrawBitmapAlphaBlended(hDC, icon, 5, 5, 255);

            GraphicsEx.FrameRectangle(hDC, 0, clientLeftTop.X - 1, clientLeftTop.Y - 1, form.ClientSize.Width + 2, form.ClientSize.Height + 2);
        }

        public override void OnNcActivate(nint hDC, nint hRgn, bool active)
        {
            IsActive = active;
            OnNcPaint(hDC, hRgn);
        }

        public override void OnNcHitTest(System.Drawing.Point p, out Win32.User.HitTest hit)
        {
            hit = Win32.User.HitTest.HTCAPTION;

            if (p.Y < 2)
                hit = Win32.User.HitTest.HTTOP;
            // Checked last, so the left edge wins at the corner: point (1, 1) gives HTLEFT.
            if (p.X < 2)
                hit = Win32.User.HitTest.HTLEFT;
        }
    }
}
