using Pelvirel.UILibrary.Extentions;

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// A cell which can contain a color, and text
    /// </summary>
    public class RoundColorWithTextCellModel : TextBoxCellModel
    {
        /// <summary>
        /// Creates a new instance of the RoundColorWithTextCellModel class.
        /// </summary>        
        /// <param name="parent">The parent grid</param>
        public RoundColorWithTextCellModel(GridControl parent) : base(parent) { }

        /// <summary>
        /// Repeats the base key-down behaviour, so editing starts on Home or End and keys are
        /// forwarded to the box while editing.
        /// </summary>
        public override void OnKeyDown(KeyEventArgs e)
        {
            if (State == CellModelState.Default)
            {
                if (e.KeyCode == Keys.End || e.KeyCode == Keys.Home)
                {
                    e.Handled = true;
                    grid.StartEditCell();
                }
            }
            else
            {
                if (box != null)
                    Util.SendKeyDownMessage(box, e);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the cell model is text based. If true, appends will be handled
        /// by the control and performed by setting the value ToString() + append
        /// </summary>
        public override bool IsTextBased { get { return false; } }
    }

    /// <summary>
    /// Sorting compares only Text, using string.Compare with the current culture; Color and
    /// RoundVisible are ignored.
    /// </summary>
    public struct RoundColorWithTextValue : IComparable
    {
        public string Text { get; set; }
        public Color Color { get; set; }
        public bool RoundVisible { get; set; }

        public int CompareTo(object obj)
        {
            // Throws if obj is not a RoundColorWithTextValue, and throws NullReferenceException if
            // it is null, because the unboxing cast fails.
            return string.Compare(Text, ((RoundColorWithTextValue)obj).Text);
        }
    }
}
