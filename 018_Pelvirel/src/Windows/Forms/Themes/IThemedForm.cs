/*
 * Contracts for a custom-drawn form frame: the painter handles non-client paint, activation and
 * hit testing, and the form exposes outer and client sizes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Win32;

namespace Pelvirel.Windows.Forms.Themes
{
    public interface IThemedFormPainter
    {
        void OnNcPaint(nint hDC, nint hRgn);
        void OnNcActivate(nint hDC, nint hRgn, bool active);
        void OnNcHitTest(System.Drawing.Point p, out User.HitTest hit);
        System.Drawing.Point ClientLocation { get; }
    }
    public interface IThemedForm
    {
        
        System.Drawing.Size Size { get; }
        System.Drawing.Size ClientSize { get; }
    }
}
