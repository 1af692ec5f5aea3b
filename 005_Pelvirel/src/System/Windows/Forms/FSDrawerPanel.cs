/*
 * Makes a docked panel collapse to a thin drawer strip and resize by dragging that strip, which
 * sits on the edge facing away from the dock side. Init maps Dock to an orientation and pads that
 * edge so child controls keep clear of the strip, and OnDockChanged reruns it. Focus decides the
 * size: OnEnter expands the panel to normalSize, OnLeave and Minimize shrink it to DrawerSize, and
 * hovering the mouse takes focus. While expanded, a left press on the strip enters the Resizing
 * state. Mouse moves then grow or shrink the panel by the screen-space delta and store the result
 * in normalSize, and mouse up returns the panel to Drawn.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public class FSDrawerPanel : FSPanel
    {
        /// <summary>
        /// Thickness in pixels of the strip, the size the panel collapses to, and the extra padding
        /// added on the strip edge.
        /// </summary>
        private const int DrawerSize = 11;
        /// <summary>
        /// Names the side the strip is on, which is opposite the Dock side (Dock Right gives Left);
        /// None is used when Dock is not an edge.
        /// </summary>
        internal enum Orientation { Left, Right, Top, Bottom, None };
        /// <summary>
        /// Undrawn means collapsed to the strip, Drawn means expanded to normalSize, and Resizing
        /// means a drag that started on the strip is in progress.
        /// </summary>
        internal enum State { Undrawn, Drawn, Resizing }

        /// <summary>
        /// Expanded size along the drag axis: width for Left/Right, height otherwise. It is
        /// restored whenever the state becomes Drawn, and it is updated by the Size setter and by
        /// each accepted drag step.
        /// </summary>
        private int normalSize = 50;
        private State state = State.Drawn;
        private Orientation orientation;

        /// <summary>
        /// Static, so one value is shared by every FSDrawerPanel; during a drag it holds the last
        /// accepted mouse position in screen coordinates.
        /// </summary>
        private static Point lastMousePos = new Point();
        
        public FSDrawerPanel():base()
        {
            // Dock still has its default here, so Init yields padding 3 and orientation None until
            // OnDockChanged runs it again.
            Init();
            Width = DrawerSize;
        }

        public void Minimize()
        {
            state = State.Undrawn;
            UpdateControlSize();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle();
            Pen p =new Pen(SystemColors.ControlDark);
            // Each edge orientation is painted by its own method, which ends painting; only None
            // reaches the code past the four dispatches.
            if(orientation == Orientation.Left)
            {
                PaintLeftOrientated(e);
                return;
            }
            if (orientation == Orientation.Right)
            {
                PaintRightOrientated(e);
                return;
            }
            if (orientation == Orientation.Bottom)
            {
                PaintBottomOrientated(e);
                return;
            }
            if (orientation == Orientation.Top)
            {
                PaintTopOrientated(e);
                return;
            }
            if (orientation == Orientation.Left || orientation == Orientation.Top)
            {
                r.X = 0; r.Y = 0;
                if (orientation == Orientation.Left)
                {
                    r.X = 2;
                    r.Width = 9; r.Height = Height;
                    e.Graphics.DrawLine(p, 0, 0, 0, Height);
                    p.Color = SystemColors.ControlLightLight;
                    e.Graphics.DrawLine(p, 1, 0, 1, Height);
                }
                else
                {
                    r.Y = 2;
                    r.Width = Width; r.Height = 9;
                   e.Graphics.DrawLine(p, 0, 0, Width, 0);
                }
            }
            if (orientation == Orientation.Right)
            {
                r.X = Width - DrawerSize - 2; r.Y = 0;
                r.Width = 9; r.Height = Height;
                e.Graphics.DrawLine(p, Width, 0, Width, Height);
            }
            // With no edge orientation, only a dark line along the bottom edge is drawn.
            if (orientation == Orientation.None)
            {
                r.X = 0; r.Y = Height - DrawerSize;
                r.Width = Width; r.Height = DrawerSize;
                e.Graphics.DrawLine(p, 0, Height, Width, Height);

            }
        }
        /// <summary>
        /// Paints the strip in the leftmost DrawerSize columns in layers: dark outline, highlight,
        /// inner shadow, lightened fill and hatched grip. Each layer shrinks the rectangle. With
        /// DrawerSize 11 the fill covers x 2 to 9 and the grip covers x 3 to 8, inset 4 pixels from
        /// top and bottom.
        /// </summary>
        protected void PaintLeftOrientated(PaintEventArgs e)
        {
            Rectangle r = new Rectangle();
            Pen p = new Pen(SystemColors.ControlDark);
            r.X = 0;
            r.Width = DrawerSize - 1;
            r.Height = Height - 1;
            

            e.Graphics.DrawLine(p, r.Left, r.Top, r.Left, r.Height);
            e.Graphics.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
            e.Graphics.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);

            p.Color = SystemColors.ControlLightLight;
            // Steps one pixel inside the outline so the highlight sits just within it.
            r.Offset(1, 1);
            r.Width -= 1;
            r.Height -= 2;
            
            e.Graphics.DrawLine(p, r.Left, r.Top, r.Left, r.Height);
            // Darker line on the inner edge that faces the content, giving the strip a raised
            // look.
            p.Color = AddColor(SystemColors.Control, -15, -15, -15);
            
            e.Graphics.DrawLine(p, r.Right, r.Top, r.Right, r.Height);
            r.Offset(1, 0);
            r.Width -= 1;
            e.Graphics.FillRectangle(new SolidBrush(AddColor(SystemColors.Control, 20, 20, 20)), r);
            
            // Grip is inset 4 pixels top and bottom and 1 pixel at each side from the fill.
            r.Offset(1, 4);
            r.Height -= 8;
            r.Width -= 2;
            PaintRibble(e, r);
        }

        /// <summary>
        /// Mirrors the left strip in the rightmost columns starting at Width - DrawerSize. The dark
        /// and highlight lines sit on the outer right edge, the shadow on the inner left edge, and
        /// the fill is lightened by 10 rather than 20. With DrawerSize 11 the fill covers x
        /// Width-10 to Width-3.
        /// </summary>
        protected void PaintRightOrientated(PaintEventArgs e)
        {
            Rectangle r = new Rectangle();
            Pen p = new Pen(SystemColors.ControlDark);
            r.X = Width - DrawerSize;
            r.Width = DrawerSize - 1;
            r.Height = Height;
            e.Graphics.DrawLine(p, r.Right, 0, r.Right, r.Height);
            p.Color = SystemColors.ControlLightLight;
            r.Width -= 1;
            e.Graphics.DrawLine(p, r.Right, 0, r.Right, r.Height);
            p.Color = AddColor(SystemColors.Control, -15, -15, -15);
            e.Graphics.DrawLine(p, r.Left, 0, r.Left, r.Height);
            r.Offset(1, 0);
            r.Width -= 1;
            e.Graphics.FillRectangle(new SolidBrush(AddColor(SystemColors.Control, 10, 10, 10)), r);
            
            r.Offset(1, 4);
            r.Height -= 8;
            r.Width -= 2;
            PaintRibble(e, r);
        }

        /// <summary>
        /// Paints the strip across the top DrawerSize rows: dark line at y 0, highlight at y 1,
        /// shadow at y 11 and fill from y 2 to 10. The grip is inset 4 pixels from the left and
        /// right ends.
        /// </summary>
        protected void PaintTopOrientated(PaintEventArgs e)
        {
            Rectangle r = new Rectangle();
            Pen p = new Pen(SystemColors.ControlDark);
            r.X = 0;
            r.Y = 0;
            r.Width = Width;
            r.Height = DrawerSize;

            e.Graphics.DrawLine(p, 0, r.Top, r.Right, r.Top);

            p.Color = SystemColors.ControlLightLight;
            r.Height -= 1;
            r.Offset(0, 1);
            e.Graphics.DrawLine(p, 0, r.Top, r.Right, r.Top);
            p.Color = AddColor(SystemColors.Control, -15, -15, -15);
            e.Graphics.DrawLine(p, 0, r.Bottom, r.Right, r.Bottom);
            r.Offset(0, 1);
            r.Height -= 1;
            e.Graphics.FillRectangle(new SolidBrush(AddColor(SystemColors.Control, 20, 20, 20)), r);

            r.Offset(4, 1);
            r.Width -= 8;
            r.Height -= 2;
            PaintRibble(e, r);
        }

        /// <summary>
        /// Mirrors the top strip along the bottom. The rectangle starts at Height - DrawerSize - 1,
        /// so the dark line lands on the last row (Height - 1) and the highlight on the row above
        /// it.
        /// </summary>
        protected void PaintBottomOrientated(PaintEventArgs e)
        {
            Rectangle r = new Rectangle();
            Pen p = new Pen(SystemColors.ControlDark);
            r.X = 0;
            r.Y = Height - DrawerSize - 1;
            r.Width = Width;
            r.Height = DrawerSize;

            e.Graphics.DrawLine(p, 0, r.Bottom, r.Right, r.Bottom);
            
            p.Color = SystemColors.ControlLightLight;
            
            r.Height -= 1;
            e.Graphics.DrawLine(p, 0, r.Bottom, r.Right, r.Bottom);
            p.Color = AddColor(SystemColors.Control, -15, -15, -15);
            
            e.Graphics.DrawLine(p, 0, r.Top, r.Right, r.Top);
            r.Offset(0, 1);
            r.Height -= 1;
            e.Graphics.FillRectangle(new SolidBrush(AddColor(SystemColors.Control, 20, 20, 20)), r);
            r.Offset(4, 1);
            r.Width -= 8;
            r.Height -= 2;
            PaintRibble(e, r);
        }

        /// <summary>
        /// Hatches the grip area normally and fills it solid dark while Resizing, so the active
        /// drag is visible. The brush is disposed right after the fill.
        /// </summary>
        protected void PaintRibble(PaintEventArgs e, Rectangle rect)
        {
            Brush b;
            if (state != State.Resizing)
                b = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent20, SystemColors.ControlDarkDark, AddColor(SystemColors.Control, 20, 20, 20));
            else
                b = new SolidBrush(SystemColors.ControlDark);

            Brush grip = b;
            e.Graphics.FillRectangle(grip, rect);
            grip.Dispose();
        }


        /// <summary>
        /// Shifts each RGB channel and clamps it to 0..255, for example 240 + 20 gives 255 and 10 -
        /// 15 gives 0. The result is always fully opaque, whatever the input alpha.
        /// </summary>
        private Color AddColor(Color c, int red, int green, int blue)
        {
            byte r = (byte)Math.Max(0, Math.Min(255, c.R + red));
            byte g = (byte)Math.Max(0, Math.Min(255, c.G + green));
            byte b = (byte)Math.Max(0, Math.Min(255, c.B + blue));

            return Color.FromArgb((int)r, (int)g, (int)b);

        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            // Painting, hit testing and sizing all depend on orientation, so it is derived again
            // whenever Dock changes.
            Init();
        }
        
        private void Init()
        {
            // Resets every side to 3 first, so extra padding from a previous dock side does not
            // stay or pile up.
            DockPadding.All = 3;

            // Pads the strip side by DrawerSize on top of the base 3; for example Dock Left gives
            // right padding 14.
            switch(Dock)
            {
                case DockStyle.Right:
                    orientation = Orientation.Left;
                    DockPadding.Left += DrawerSize;
                    break;
                case DockStyle.Left:
                    orientation = Orientation.Right; 
                    DockPadding.Right += DrawerSize;
                    break;
                case DockStyle.Bottom:
                    orientation = Orientation.Top;
                    DockPadding.Top += DrawerSize;
                    break;
                case DockStyle.Top:
                    orientation = Orientation.Bottom;
                    DockPadding.Bottom += DrawerSize;
                    break;
                default: 
                    orientation = Orientation.None;
                    break;
            }

        }

        /// <summary>
        /// Hides the base Size so that any assignment, including designer-serialized code, also
        /// records normalSize on the drag axis, never below DrawerSize. For example, orientation
        /// Top with Size 200x80 gives normalSize 80.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
                normalSize = Math.Max(DrawerSize, (orientation == Orientation.Left || orientation == Orientation.Right) ? base.Size.Width : base.Size.Height);
            }
        }


        /// <summary>
        /// Sets the drag-axis dimension to normalSize only when Drawn and to DrawerSize otherwise.
        /// With orientation None, the height is changed.
        /// </summary>
        private void UpdateControlSize()
        {
            if (orientation == Orientation.Left || orientation == Orientation.Right)
            {
                Width = state == State.Drawn ? normalSize : DrawerSize;
            }
            else
            {
                Height = state == State.Drawn ? normalSize : DrawerSize;
            }
        }


        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Gaining focus expands the panel, and losing focus in OnLeave collapses it back to
            // the strip.
            state = State.Drawn;
            UpdateControlSize();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            state = State.Undrawn;
            UpdateControlSize();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Taking focus on hover raises OnEnter, so merely pointing at the panel expands it.
            Focus();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Repaints without child controls so the strip is redrawn at its new edge after the
            // size changes.
            Invalidate(false);
        }


        /// <summary>
        /// Area of the strip, used to repaint only the strip when the Resizing state toggles; it is
        /// empty for None.
        /// </summary>
        protected Rectangle DrawerRect()
        {

            switch (orientation)
            {
                case Orientation.Left:
                    return new Rectangle(0, 0, DrawerSize, Height);
                case Orientation.Right:
                    return new Rectangle(Width - DrawerSize, 0, Width, Height);
                case Orientation.Top:
                    return new Rectangle(0, 0, Width, DrawerSize);
                case Orientation.Bottom:
                    return new Rectangle(0, Height - DrawerSize, Width, DrawerSize);
                default:
                    return new Rectangle(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Hit test in client coordinates along one axis. For Right with Width 100, x 90 and above
        /// counts as over the strip and x 89 does not.
        /// </summary>
        protected bool IsOverDrawer(Point p)
        {
            switch (orientation)
            {
                case Orientation.Left:
                    return p.X < DrawerSize;
                case Orientation.Right:
                    return p.X > Width - DrawerSize;
                case Orientation.Top:
                    return p.Y < DrawerSize;
                case Orientation.Bottom:
                    return p.Y > Height - DrawerSize;
                default:
                    return false;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // A collapsed panel neither resizes nor changes its cursor.
            if (state == State.Undrawn)
                return;
            // Deltas are taken in screen coordinates, because resizing a panel docked right or
            // bottom moves its client origin under the cursor.
            Point newMousePos = PointToScreen(new Point(e.X, e.Y));
            
            if (state == State.Resizing)
            {
                if (orientation == Orientation.Left || orientation == Orientation.Right)
                {
                    // For Left (panel docked right), moving the mouse left widens the panel; for
                    // example last X 500 and new X 480 give diff 20, so Width 200 becomes 220.
                    // Right negates the diff so that moving right widens.
                    int diff = lastMousePos.X - newMousePos.X;
                    if (orientation == Orientation.Right)
                        diff *= -1;
                    int newWidth = Width + diff;
                    // A step that would shrink the panel to DrawerSize or less is dropped and
                    // lastMousePos is kept, so the delta keeps growing from the last accepted
                    // point.
                    if (newWidth > DrawerSize)
                    {
                        Width = newWidth;
                        normalSize = Width;
                        lastMousePos = newMousePos;
                    }
                }
                else
                {
                    // Same rule vertically: for Top (panel docked bottom), moving up grows the
                    // panel, and Bottom negates the diff.
                    int diff = lastMousePos.Y - newMousePos.Y;
                    if (orientation == Orientation.Bottom)
                        diff *= -1;
                    int newHeight = Height + diff;
                    if (newHeight > DrawerSize)
                    {
                        Height = newHeight;
                        normalSize = Height;
                        lastMousePos = newMousePos;
                    }

                }
                Invalidate(false);
                return;
            }

            // Outside a drag, a splitter cursor shows over the strip, oriented to match the drag
            // axis.
            if (IsOverDrawer(new Point(e.X, e.Y)))
                Cursor = (orientation == Orientation.Left || orientation == Orientation.Right) ? Cursors.VSplit : Cursors.HSplit;
            else
                Cursor = Cursors.Default;
        }


        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // During a drag the cursor is kept even when the pointer leaves the panel.
            if (!(state == State.Resizing))
            {
                Cursor = Cursors.Default;
            }
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e); 
            if (state == State.Undrawn)
                return;
            // The press is hit-tested in client coordinates and then converted to screen
            // coordinates, as OnMouseMove expects.
            lastMousePos = new Point(e.X, e.Y);
            // Only a left press on the strip starts a drag, and only the strip is repainted so the
            // grip turns solid.
            if (e.Button == MouseButtons.Left && IsOverDrawer(lastMousePos))
                if (state != State.Resizing)
                {
                    state = State.Resizing;
                    Invalidate(DrawerRect(), false);
                }
            lastMousePos = PointToScreen(lastMousePos);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing the left button ends a drag; normalSize already holds the dragged size,
            // and the grip is repainted hatched.
            if (e.Button == MouseButtons.Left)
            {
                if (state == State.Resizing)
                {
                    state = State.Drawn;
                    Invalidate(DrawerRect(), false);
                }
            }
        }
    }

}
