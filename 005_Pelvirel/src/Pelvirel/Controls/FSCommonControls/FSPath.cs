/*
 * Draws an SVG path-data string as a filled shape, scaled to fit the control's area minus
 * PathPadding. Setting Path, ForeColor, ForeColorPelvirelKleuren or PathPadding invalidates the
 * control, so Paint runs DoPaint again. The ForeColor getter returns a global navigator colour
 * when Kleur1 or Kleur2 is selected, and the base ForeColor otherwise. DoPaint parses the path
 * into an SvgPath and wraps it in an SvgDocument whose ViewBox is the path's own bounds. It then
 * shifts drawing by the left and top padding.
 */
using ValraTro;
using Svg;
using Svg.Pathing;
using System.ComponentModel;

namespace Pelvirel.Controls.FSCommonControls
{
    public class FSPath : UserControl
    {
        private IContainer? components = null;

        public FSPath()
        {
            InitializeComponent();
            // Double buffering avoids flicker, and ResizeRedraw repaints the whole control on
            // resize, which matters because the drawing scales with the size.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            Paint += DoPaint;
        }

        string path = "";
        [Category("Pelvirel"), DefaultValue("")]
        public string Path
        {
            get
            {
                return path;
            }

            set
            {
                path = value;
                Invalidate();
            }
        }

        [Category("Pelvirel")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Color ForeColor
        {
            get
            {
                // While Kleur1 or Kleur2 is selected, a ForeColor set through the setter is stored
                // but not returned; only Geen lets it show.
                return GetColor(base.ForeColor, ForeColorPelvirelKleuren);
            }

            set
            {
                base.ForeColor = value;
                Invalidate();
            }
        }

        private Color GetColor(Color color, PelvirelKleuren pelvirelKleuren)
        {
            var retval = color;
            // Geen matches no case, so the passed colour is returned unchanged.
            switch (pelvirelKleuren)
            {
                case PelvirelKleuren.Kleur1:
                    retval = GlobalSettings.NavigatorKnopKleur1;
                    break;
                case PelvirelKleuren.Kleur2:
                    retval = GlobalSettings.NavigatorKnopKleur2;
                    break;
            }
            return retval;
        }

        public enum PelvirelKleuren
        {
            Geen,
            Kleur1,
            Kleur2,
        }
        PelvirelKleuren _foreColorPelvirelKleuren;
        [Category("Pelvirel")]
        [DefaultValue("")]
        public PelvirelKleuren ForeColorPelvirelKleuren
        {
            get => _foreColorPelvirelKleuren;
            set
            {
                _foreColorPelvirelKleuren = value;
                Invalidate();
            }
        }

        Padding pathPadding = new Padding(2);
        [Category("Pelvirel")]
        [DefaultValue(3)]
        public Padding PathPadding
        {
            get => pathPadding;
            set
            {
                pathPadding = value;
                Invalidate();
            }
        }

        private void DoPaint(object? sender, PaintEventArgs e)
        {
            var path = Path;
            // With no path, nothing is drawn beyond the normal background.
            if (string.IsNullOrEmpty(path)) return;
            var isSystemGdiPlusCapable = SvgDocument.SystemIsGdiPlusCapable();
            // Skips drawing entirely when the Svg library reports that GDI+ is unavailable.
            if (!isSystemGdiPlusCapable) return;
            SvgDocument.EnsureSystemIsGdiPlusCapable();
            SvgPathSegmentList pathdata = SvgPathBuilder.Parse(path);
            var svgPath = new SvgPath();
            svgPath.PathData = pathdata;
            svgPath.Fill = new SvgColourServer(ForeColor);
            var borderMargins = PathPadding;
            // For example, Width 100 with PathPadding 5 on each side gives a paddedWidth of 90.
            var paddedWidth = Width - borderMargins.Left - borderMargins.Right;
            var paddedHeight = Height - borderMargins.Top - borderMargins.Bottom;
            // Setting the ViewBox to the path's bounds maps the path's own coordinates onto the
            // padded size, whatever its origin.
            var svgDocument = new SvgDocument()
            {
                Width = paddedWidth,
                Height = paddedHeight,
                ViewBox = new SvgViewBox(svgPath.Bounds.X, svgPath.Bounds.Y, svgPath.Bounds.Width, svgPath.Bounds.Height),
            };
            svgDocument.Children.Add(svgPath);
            // Clip and transform are reset, then a pure translation by Left and Top is applied, so
            // a padding of 5 places the document's origin at (5,5).
            e.Graphics.ResetClip();
            e.Graphics.ResetTransform();
            e.Graphics.Transform = new( 1,0, 0,1,  borderMargins.Left, borderMargins.Top);
            svgDocument.Draw(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "FSPath";
            ResumeLayout(false);
        }
    }
}
