/*
 * Response describing a progress window with a primary and a secondary bar. Show, Close and each
 * step pass the object to the current presenter. The ProgressText and ProgressMax setters do not,
 * so a caller must call Update afterwards for those changes to reach the presenter.
 */
using Pelvirel.Windows.Forms;

namespace Pelvirel.Application.Responses
{
    public class WaitProgress : Pelvirel.Framework.Shared.Application.IResponse
    {
        public IFWin32Window Owner { get; set; }

        public bool Visible { get; set; } = true;

        public class Progress
        {
            public string Text { get; set; }
            public int Max { get; set; }
            public int Pos { get; set; }
        }
        public Progress Primary { get; set; }
        public Progress Secondary { get; set; }

        /// <summary>
        /// If true then the window is shown without focus.
        /// </summary>
        public bool? ShowWithoutFocus { get; set; }

        public WaitProgress()
        {
        }

        public WaitProgress(Progress primary)
        {
            Primary = primary;
        }

        public string ProgressText
        {
            set { GetPrimary()!.Text = value; }
        }
        private Progress GetPrimary() 
        {
            // Creates the primary bar on first use, so the setters and stepping never find it
            // missing.
            return Primary ??= new Progress();
        } 
        public int ProgressMax
        {
            set { GetPrimary()!.Max = value; }
        }

        public WaitProgress Show() { Visible = true; Update(); return this; }

        public WaitProgress Close() { Visible = false; Update(); return this; }

        public void Update()
        {
            Pelvirel.Framework.Shared.Presentation.Presenters.Current.Handle(this);
        }

        public void ProgressPerformStep()
        {
            var progress = GetPrimary();
            if(progress != null)
            {
                // Example: with Max 10 and Pos 3, one step moves Pos to 4 and sends the update.
                // Pos is not capped at Max.
                progress.Pos++;
                Update();
            }
        }
    }
}
