/*
 * Shows a long vertical list of controls by parenting to the inner content panel only those that
 * fall in the visible band. Collection holds every control in order, its summed heights form a
 * virtual height, and Vbar.Value is a pixel offset into it. DrawControls detaches the previously
 * shown controls, lets GetActiveControls pick and place the visible ones, and records them in
 * ActiveControls. Resizes of shown controls restart a 100 ms timer whose redraw runs on the UI
 * thread. ScrollToControl pins a control at the top and reapplies the offset on later debounced
 * redraws until it stops changing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using Timer = System.Timers.Timer;
using Pelvirel;

namespace System.Windows.Forms
{
    public partial class FSVirtualPanel : UserControl
    {
        /// <summary>
        /// Every item in display order, shown or not; positions are derived from the sum of heights
        /// before each item.
        /// </summary>
        List<Control> Collection=new List<Control>();
        /// <summary>
        /// Controls currently parented to content; null when none are shown.
        /// </summary>
        Control[] ActiveControls;
        /// <summary>
        /// Offset of the last draw; an unforced DrawControls with the same offset does nothing.
        /// </summary>
        int? LastVerticalPosition = null;
        System.Timers.Timer _debounceTimer;

        // Constants for pinned scroll handling
        private const int MaxPinnedScrollAttempts = 10;

        // Pinned control tracking
        private Control _pinnedControl;
        /// <summary>
        /// Offset applied by the previous pinned attempt. When an attempt computes the same offset
        /// again, layout has settled and the pin is released.
        /// </summary>
        private int? _pinnedOffset;
        private int _pinnedAttempts;

        public FSVirtualPanel()
        {
            // set all control fonts twice so the scrollbars dont stretch our controls when added
            this.Font = new Font(new FontFamily("Microsoft Sans Serif"), 8);

            InitializeComponent();

            // proper doublebuffered drawing.
            // yes the drawing is done double buffered inside controls.
            // but not with the new scrollbars.
            content.MouseWheel += Content_MouseWheel;
            this.DoubleBuffered = true;

            // One-shot timer (AutoReset false), so a burst of restarts yields a single redraw 100
            // ms after the last one.
            _debounceTimer = new System.Timers.Timer(100);
            _debounceTimer.AutoReset = false;
            _debounceTimer.Enabled = false;
            _debounceTimer.Elapsed += (sender, e) =>
            {
                // Elapsed runs on a thread-pool thread, so the redraw is marshalled to the UI
                // thread with Invoke and skipped while disposing or before a handle exists.
                if (this.Disposing || !this.IsHandleCreated) return;
                this.Invoke(new Action(() => DoDrawingOnContentResize()));
            };
        }

        /// <summary>
        /// Returns the live list rather than a copy; changing it bypasses the scrollbar update that
        /// AddRange and Remove perform.
        /// </summary>
        public List<Control> GetControls()
        {
            return Collection;
        }

        public void Clear()
        {
            // Drops the pin and resets the offset before emptying. Setting LastVerticalPosition to
            // null makes the next DrawControls run even at offset 0.
            ClearPinnedControl();
            Vbar.Value = 0;
            Collection.Clear();
            content.Controls.Clear();
            ClearActiveControls();
            LastVerticalPosition = null;

            CalculateStappenEnScrollbar();
        }

        public void Remove(Control control)
        {
            // The range is recomputed before the offset is clamped, so removing items near the end
            // cannot leave the offset past the new maximum. A removed control that was shown is
            // detached by the forced redraw, since it is still in ActiveControls.
            Collection.Remove(control);
            CalculateStappenEnScrollbar();
            Vbar.Value = ClampScrollValue(Vbar.Value);
            DrawControls(Vbar.Value, true);
        }

        public void AddRange(IEnumerable<Control> controls)
        {
            Collection.AddRange(controls);
            CalculateStappenEnScrollbar();
            DrawControls(Vbar.Value, true);
        }

        public void ScrollToControl(Control control)
        {
            // Null or unknown controls are ignored and leave any existing pin in place.
            if (control == null || !Collection.Contains(control))
                return;

            _pinnedControl = control;
            _pinnedOffset = null;
            _pinnedAttempts = 0;
            ApplyPinnedScroll();
        }

        private void ApplyPinnedScroll()
        {
            if (_pinnedControl == null || !Collection.Contains(_pinnedControl))
            {
                ClearPinnedControl();
                return;
            }

            // Offset is the sum of heights before the pinned item; for heights 40, 60 and 30,
            // pinning the third gives 100.
            int position = 0;
            foreach (Control ctrl in Collection)
            {
                if (ctrl == _pinnedControl)
                    break;
                position += ctrl.Height;
            }

            CalculateStappenEnScrollbar();

            position = ClampScrollValue(position);

            // On the first attempt _pinnedOffset is null and never matches, so release needs a
            // repeated offset or more than 10 attempts. The ++ runs only when the offsets differ.
            bool done = _pinnedOffset == position || ++_pinnedAttempts > MaxPinnedScrollAttempts;
            _pinnedOffset = position;
            Vbar.Value = position;
            DrawControls(position, true);

            if (done)
                ClearPinnedControl();
        }

        private void ClearPinnedControl()
        {
            _pinnedControl = null;
            _pinnedOffset = null;
            _pinnedAttempts = 0;
        }

        /// <summary>
        /// A hidden bar forces the offset to Minimum. The upper bound is Maximum - LargeChange + 1,
        /// the largest value a user can scroll to; for example Maximum 500 and LargeChange 10 allow
        /// 491.
        /// </summary>
        private int ClampScrollValue(int value)
        {
            if (!Vbar.Visible)
                return Vbar.Minimum;

            int maxValue = Math.Max(Vbar.Minimum, Vbar.Maximum - Vbar.LargeChange + 1);
            return Math.Min(Math.Max(value, Vbar.Minimum), maxValue);
        }

        /// <summary>
        /// When the items overflow, Maximum becomes total height minus content height plus 10; for
        /// example 500 and 200 give 310. An empty list returns early and leaves Vbar as it was.
        /// </summary>
        private void CalculateStappenEnScrollbar()
        {
            if (Collection.Count == 0) return;
            int totalHeight = Collection.Sum((i) => i.Height);
            if (totalHeight > content.Height)
            {
                totalHeight -= content.Height - MaxPinnedScrollAttempts;
                Vbar.Visible = true;
            }
            else
            {
                Vbar.Visible = false;
            }
            Vbar.Maximum = totalHeight;
        }

        /// <summary>
        /// Layout and drawing stay suspended while the shown set is swapped, and content is
        /// refreshed once afterwards.
        /// </summary>
        private void DrawControls(int verticalPosition, bool force = false)
         {
            if (!force && LastVerticalPosition == verticalPosition)
                return;

            if (Collection.Count == 0)
            {
                ClearActiveControls();
                return;
            }

            this.SuspendLayout();
            content.SuspendLayout();
            content.SuspendDrawing();
            ClearActiveControls();
            var DrawnControls = GetActiveControls(verticalPosition).ToArray();
            CalculateStappenEnScrollbar();
            content.ResumeDrawing();
            content.ResumeLayout(false);
            this.ResumeLayout(false);
            content.Refresh();
            // Recorded only after placement so the next ClearActiveControls detaches exactly these
            // controls.
            ActiveControls = DrawnControls;
            LastVerticalPosition = verticalPosition;
        }

        private void ClearActiveControls()
        {
            if (ActiveControls != null)
            {
                foreach (var c in ActiveControls)
                {
                    // Unhooking Resize keeps detached controls from restarting the debounce timer.
                    c.Resize -= Control_Resize;
                    content.Controls.Remove(c);
                    c.Parent = null;
                }
            }
            ActiveControls = null;
        }

        private void Control_Resize(object sender, EventArgs e)
         {
            // Debounce resize: restart timer on each resize
            _debounceTimer.Stop();
            _debounceTimer.Start();
        }

        private void DoDrawingOnContentResize()
        {
            // If pinned, reapply pinned scroll instead of using regular resize logic
            if (_pinnedControl != null)
            {
                ApplyPinnedScroll();
                return;
            }

            // Keeps the current offset, clamped into the range recomputed for the new heights.
            int verticalPosition = Vbar.Value;
            CalculateStappenEnScrollbar();
            Vbar.Value = ClampScrollValue(verticalPosition);
            DrawControls(Vbar.Value, true);
        }


        private IEnumerable<Control> GetActiveControls(int verticalPosition)
        {
            List<Control> list = new List<Control>();
            // hpos is an item's top in the virtual list and vpos its top within content. An item
            // straddling the offset is moved up by its hidden part: at offset 50 with heights 40,
            // 60 and 30, the second item lands at -10 and the third at 50. Items stop being added
            // once vpos passes content.Height, so the last one may extend below the visible area.
            int hpos = 0;
            int vpos = 0;
            foreach (Control c in Collection)
            {
                if (hpos >= verticalPosition)
                {
                    UpdateControlForViewing(vpos, c);
                    vpos += c.Height;
                    list.Add(c);
                }
                else if (hpos + c.Height >= verticalPosition)
                {
                    vpos -= verticalPosition - hpos;
                    UpdateControlForViewing(vpos, c);
                    vpos += c.Height;
                    list.Add(c);
                }

                hpos += c.Height;

                if (vpos > content.Height)
                {
                    break;
                }
            }

            content.Controls.AddRange(list.ToArray());
            return list;
        }


        // This sets the events and properties nesseary to draw the controls on the panel.
        // It does make sure the controls are reset.
        private void UpdateControlForViewing(int verticalLocation, Control control)
        {
            // Full width plus this anchoring makes the item stretch with content. Width is set
            // before Resize is hooked, so this placement does not start the timer itself.
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

            control.Location = new Point(0, verticalLocation);
            control.Width = content.Width;
            control.Resize += Control_Resize;
        }



        // the vertical scrollbar changes     
        private void Vbar_Scroll(object sender, ScrollEventArgs e)
        {
            // A user scroll ends any pin.
            ClearPinnedControl();
            DrawControls(Vbar.Value);
        }

        private void Content_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!Vbar.Visible) return;
            ClearPinnedControl();
            // A positive wheel delta moves the offset up by Delta times SmallChange; for example
            // 120 with SmallChange 1 gives 120 pixels. The result uses the same upper bound as
            // ClampScrollValue.
            int newValue = Vbar.Value - (e.Delta * Vbar.SmallChange);
            newValue = Math.Min(Math.Max(newValue, Vbar.Minimum), 1 + Vbar.Maximum - Vbar.LargeChange);
            Vbar.Value = newValue;
            DrawControls(Vbar.Value);
        }

        // Some drawing events
        private void FSVirtualStackPanel_Resize(object sender, EventArgs e)
        {

            // Keeps the relative position across a panel resize: Value 100 of Maximum 400 is 25
            // percent, which becomes 150 if the new Maximum is 600.
            double p = Vbar.Value / (Convert.ToDouble(Vbar.Maximum) / 100);
            CalculateStappenEnScrollbar();
            Vbar.Value = ClampScrollValue((int)(Vbar.Maximum / 100.0 * p));
            DrawControls(Vbar.Value, true);
        }
    }
}
