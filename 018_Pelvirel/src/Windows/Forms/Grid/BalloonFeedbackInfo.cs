/*
 * Bundles a caption, a text and a message-box icon into one value, where a null Text marks the
 * value as empty, which is what Empty produces.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public struct BalloonFeedbackInfo
    {
        public string Caption;
        public string Text;
        public MessageBoxIcon Icon;

        public BalloonFeedbackInfo(string caption, string text, MessageBoxIcon icon)
        {
            this.Caption = caption;
            this.Text = text;
            this.Icon = icon;
        }

        /// <summary>
        /// Only Text is checked, so a value with a caption but null text still counts as empty.
        /// </summary>
        public bool IsEmpty => this.Text == null;

        public static BalloonFeedbackInfo Empty => new(null, null, MessageBoxIcon.None);
    }
}
