/*
 * Event arguments that carry one parsed TriggerData to handlers of
 * AdsTriggerFeedback.TriggerEvent, exposed read-only through Trigger.
 */
using System;

namespace Pelvirel.Server
{
    public class AdsTriggerEventArgs : EventArgs
    {
       private TriggerData triggerData;

       public AdsTriggerEventArgs(TriggerData trigger)
       {
          triggerData = trigger;
       }

       public TriggerData Trigger
       {
          get {
             return triggerData;
          }
       }
    }
}
