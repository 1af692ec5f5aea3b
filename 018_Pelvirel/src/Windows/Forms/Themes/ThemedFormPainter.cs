/*
 * Base for form painters that keeps the form and the client-area origin, which defaults to (4,
 * 30). It clips the window to a rectangular region sized from the width and height it is given.
 */
using Pelvirel.Drawing;

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Themes
{
    public abstract class ThemedFormPainter : IThemedFormPainter
    {
        protected System.Windows.Forms.Form form;

        public ThemedFormPainter(System.Windows.Forms.Form form)
        {
            this.form = form;
        }

        public abstract void OnNcPaint(nint hDC, nint hRgn);

        public abstract void OnNcActivate(nint hDC, nint hRgn, bool active);

        public abstract void OnNcHitTest(Point p, out Win32.User.HitTest hit);

        public virtual void SetWindowRegion(int width, int height, bool restored)
        {
            int left = 0;

            // Example: width 400 and height 300 give region (0, 0, 408, 334) when restored,
            // otherwise (4, 0, 404, 330).
            if (restored)
            {
                width += 8;
                height += 4;
            }
            else
            {
                left = 4;
            }

            nint hRgn = Win32.GDI.CreateRectRgn(left, 0, left + width, height + 30);
            // Once set, the region belongs to the system, so hRgn is not freed here, and no redraw
            // is requested.
            Win32.User.SetWindowRgn(form.Handle, hRgn, 0);
        }

        protected Point clientLeftTop = new Point(4, 30);

        public virtual Point ClientLocation
        {
            get { return clientLeftTop; }
            set { clientLeftTop = value; }
        }
    }
}
