/*
 * Base class for agents that keep trigger subscriptions by ID; subclasses decide how a
 * subscription is registered and removed. Disposing unregisters every subscription and drops the
 * dictionary.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel.Server
{
	public abstract class DbTriggerSubscriptionsAgent : IDisposable
	{
		public bool Enabled { get; set; } = true;

		protected Dictionary<int, TriggerSubscription> subscriptions = new Dictionary<int, TriggerSubscription>();

		public TriggerSubscription GetSubscription(int id)
		{
			TriggerSubscription sub;

			if (!subscriptions.TryGetValue(id, out sub))
			{
				return null;
			}

			return sub;
		}

		~DbTriggerSubscriptionsAgent()
		{
			Dispose();
		}

		/// <summary>
		/// Passes false to UnregisterSubscription so the dictionary is not changed while it is
		/// enumerated; afterwards subscriptions is null and later calls do nothing.
		/// </summary>
		public void Dispose()
		{
			if (subscriptions != null)
			{
				lock (subscriptions)
				{
					if (subscriptions != null)
					{
						foreach (var sub in subscriptions.Values)
						{
							UnregisterSubscription(sub, false);
						}

						subscriptions = null;
					}
				}
			}
		}

		public abstract bool RegisterSubscription(TriggerSubscription subscription);

		public abstract void UnregisterSubscription(TriggerSubscription subscription, bool removeFromCollection);
	}
}
