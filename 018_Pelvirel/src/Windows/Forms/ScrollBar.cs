using System.Windows.Forms;

namespace Pelvirel.Windows.Forms
{
    /// <summary>
    /// The grid's scroll bar: a Windows Forms scroll bar of either orientation whose Scroll event says
    /// by how much the value moved (ViewportScrollEventArgs.RelativeValue) and lets a handler cancel
    /// the move. Values run from Min to Max; RealMax is the highest value the thumb can reach, Max less
    /// one page.
    /// </summary>
    public class ScrollBar : Control
    {
        private readonly System.Windows.Forms.ScrollBar bar;
        private bool settingValue;

        public ScrollBar(ScrollBarOrientation orientation)
        {
            Orientation = orientation;
            bar = orientation == ScrollBarOrientation.Vertical ? new VScrollBar() : (System.Windows.Forms.ScrollBar)new HScrollBar();
            bar.Dock = DockStyle.Fill;
            bar.TabStop = false;
            bar.Minimum = 0;
            bar.Maximum = 0;
            bar.LargeChange = 1;
            bar.Scroll += Bar_Scroll;
            Controls.Add(bar);
            TabStop = false;
            if (orientation == ScrollBarOrientation.Vertical)
                Width = SystemInformation.VerticalScrollBarWidth;
            else
                Height = SystemInformation.HorizontalScrollBarHeight;
        }

        public event ControllableScrollEventHandler Scroll;

        public ScrollBarOrientation Orientation { get; }

        public int Min
        {
            get => bar.Minimum;
            set => bar.Minimum = value;
        }

        public int Max
        {
            get => bar.Maximum;
            set => bar.Maximum = Math.Max(value, bar.Minimum);
        }

        /// <summary>The highest value the thumb reaches: Max less one page, never below Min.</summary>
        public int RealMax => Math.Max(bar.Minimum, bar.Maximum - bar.LargeChange + 1);

        public int SmallChange
        {
            get => bar.SmallChange;
            set => bar.SmallChange = Math.Max(1, value);
        }

        public int LargeChange
        {
            get => bar.LargeChange;
            set => bar.LargeChange = Math.Max(1, value);
        }

        /// <summary>The position; setting it clamps to Min..RealMax and raises no Scroll.</summary>
        public int Value
        {
            get => bar.Value;
            set
            {
                settingValue = true;
                try
                {
                    bar.Value = Math.Max(Min, Math.Min(value, RealMax));
                }
                finally
                {
                    settingValue = false;
                }
            }
        }

        /// <summary>Moves the thumb to newValue as the user would: Scroll is raised and may cancel the move.</summary>
        public bool ScrollTo(int newValue, ScrollEventType type = ScrollEventType.ThumbPosition)
        {
            newValue = Math.Max(Min, Math.Min(newValue, RealMax));
            int oldValue = Value;
            if (newValue == oldValue)
                return false;

            var e = new ViewportScrollEventArgs(Orientation, type, newValue, newValue - oldValue);
            Scroll?.Invoke(this, e);
            if (e.Cancel)
                return false;

            Value = newValue;
            return true;
        }

        private void Bar_Scroll(object sender, ScrollEventArgs e)
        {
            if (settingValue || e.Type == ScrollEventType.EndScroll)
                return;

            int oldValue = bar.Value;
            int newValue = Math.Max(Min, Math.Min(e.NewValue, RealMax));
            var args = new ViewportScrollEventArgs(Orientation, e.Type, newValue, newValue - oldValue);
            Scroll?.Invoke(this, args);
            // A cancelled move leaves the thumb where it was.
            e.NewValue = args.Cancel ? oldValue : newValue;
        }
    }
}
