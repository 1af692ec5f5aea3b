/*
 * Wraps a DateTimePicker as a popup that fills the popup inside a one-pixel border. It reports the
 * picked date to the receiver when the calendar drop-down closes, and passes key messages from the
 * owning editor straight to the picker.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Popup
{
    public class DatePickerPopup : ValueProviderPopup
    {
        private DateTimePicker ctrl;

        public DatePickerPopup(IPopupValueReceiver receiver) : base(receiver)
        {
        }

        protected override void InitializeControls()
        {
            this.ctrl = new DateTimePicker();
            this.ctrl.Dock = DockStyle.Fill;
            // CloseUp drives reporting rather than ValueChanged, so the receiver hears from the
            // popup once for each calendar that is closed.
            this.ctrl.CloseUp += new EventHandler(this.ctrl_Click);

            this.DockPadding.All = 1;

            this.Controls.Add(this.ctrl);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime SelectedValue
        {
            // Reads and writes the picker itself, so setting it before the popup is shown changes
            // the date the picker displays.
            get { return this.ctrl.Value; }
            set { this.ctrl.Value = value; }
        }

        #region Events

        /// <summary>
        /// Only closing the drop-down calendar reports the value; keyboard changes are not sent to the receiver here.
        /// </summary>
        private void ctrl_Click(object sender, EventArgs e)
        {
            this.valueReceiver.OnPopupValue(this, this.ctrl.Value);
        }

        #endregion Events

        #region pass input from FloEditor

        public override void ProcessKeyDown(KeyEventArgs e)
        {
            Util.SendKeyDownMessage(this.ctrl, e);
        }

        public override void ProcessKeyUp(KeyEventArgs e)
        {
            Util.SendKeyUpMessage(this.ctrl, e);
        }

        public override void ProcessKeyPress(KeyPressEventArgs e)
        {
            Util.SendKeyPressMessage(this.ctrl, e);
        }

        #endregion pass input from FloEditor
    }
}
