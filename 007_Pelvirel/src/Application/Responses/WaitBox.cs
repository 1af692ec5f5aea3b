namespace Pelvirel.Application.Responses
{
    public class WaitBox : Pelvirel.Framework.Shared.Application.IResponse
    {
        /// <summary>
        /// If true then a proper wait dialog box is shown that disables the other frames / forms / windows in the client thread.
        /// </summary>
        public bool Wait { get; set; }

        /// <summary>
        /// The text to show when the wait dialog is shown and <see cref="Wait" /> is set to true.
        /// </summary>
        public string? Text { get; set; }

        /// <summary>
        /// Show and Close only set the flag; call Update to send the change to the client.
        /// </summary>
        public WaitBox Show() { Wait = true; return this; }

        public WaitBox Close() { Wait = false; return this; }

        /// <summary>
        /// Sends this instance to the current presenter with its present Wait and Text.
        /// </summary>
        public void Update()
        {
            Pelvirel.Framework.Shared.Presentation.Presenters.Current.Handle(this);
        }
    }
}
