/*
 * Caches a WinForms font and its GDI handle on a grid font's Font.Tag. GetFont builds the wrapper
 * from the grid font's family, size and style on first use and reuses it afterwards, while SetFont
 * replaces it with a wrapper around a caller-supplied font.
 */
using FGridFont = Pelvirel.Application.Views.GridControl.Styles.Font;
using WinFont = System.Drawing.Font;

namespace Pelvirel.Windows.Forms.Grid;
using System;
using System.Drawing;

internal static class FontExtensions
{
    internal static WinformsFont GetFont(this GridFont font)
    {
        // The cast requires font to be an FGridFont at run time.
        return (font.Font.Tag as WinformsFont) ?? (WinformsFont)(font.Font.Tag = new WinformsFont((FGridFont)font));
    }

    internal static WinformsFont SetFont(this GridFont font, WinFont windowsFont)
    {
        return (WinformsFont)(font.Font.Tag = new WinformsFont(windowsFont));
    }

    internal class WinformsFont : IDisposable
    {
        private nint FontHandle = IntPtr.Zero;
        protected bool disposeFont = true;
        private WinFont _font;

        public WinformsFont(FGridFont font)
        {
            // FontFamilyName is used over Family whenever it is not null.
            _font = new WinFont(font.FontFamilyName ?? font.Family, font.Size, (System.Drawing.FontStyle)font.Style);
            FontHandle = _font.ToHfont();
        }

        public WinformsFont(WinFont _font)
        {
            // A borrowed font is not owned, so Dispose neither deletes its handle nor disposes it.
            disposeFont = false;
            this._font = _font;
            FontHandle = _font.ToHfont();
        }

        public nint Handle => FontHandle;
        public WinFont Font => _font;

        ~WinformsFont()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Clearing the handle makes repeat calls, such as the finaliser after an explicit
            // Dispose, do nothing.
            if (disposeFont && FontHandle != IntPtr.Zero)
            {
                Win32.GDI.DeleteObject(FontHandle);
                FontHandle = IntPtr.Zero;
                _font.Dispose();
            }
        }

    }
}
