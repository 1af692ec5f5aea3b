/*
 * Raises TriggerEvent with the trigger wrapped in AdsTriggerEventArgs; OnTrigger is virtual, so
 * subclasses can change how a trigger is passed on.
 */
using System;
using Pelvirel.Domein;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Data;

namespace Pelvirel.Server
{
	public class AdsTriggerFeedback : Feedback
	{
		#region Events
        public delegate void AdsTriggerEventHandler(object sender, AdsTriggerEventArgs e);
        public event AdsTriggerEventHandler TriggerEvent;
 
		public virtual void OnTrigger(TriggerData trigger)
		{
			Fire(TriggerEvent, this, new AdsTriggerEventArgs(trigger));
		}
		#endregion Events
	}

	public class AdsTriggerEventArgs : EventArgs
	{
		/// <summary>
		/// Set only in the constructor; Trigger has no setter.
		/// </summary>
		TriggerData triggerData;

		public AdsTriggerEventArgs(TriggerData trigger)
		{
			this.triggerData = trigger;
		}

		public TriggerData Trigger
		{
			get { return triggerData; }
		}
	}
}
