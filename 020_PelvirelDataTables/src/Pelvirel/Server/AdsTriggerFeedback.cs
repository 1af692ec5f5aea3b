/*
 * Exposes TriggerEvent for one subscription; OnTrigger wraps incoming TriggerData in
 * AdsTriggerEventArgs and raises it through the base class's Fire helper.
 */
namespace Pelvirel.Server
{
    public class AdsTriggerFeedback : Pelvirel.Domein.Feedback
    {
        public delegate void AdsTriggerEventHandler(object sender, AdsTriggerEventArgs e);

        public event AdsTriggerEventHandler TriggerEvent;
        
        public virtual void OnTrigger(TriggerData trigger)
        {
            Fire(TriggerEvent, this, new AdsTriggerEventArgs(trigger));
        }
    }
}
