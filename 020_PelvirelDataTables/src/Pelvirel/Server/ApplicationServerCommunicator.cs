/*
 * Client-side gateway to the application server. The lazily built singleton takes the server ID
 * and server type from GlobalSettings. It uses localhost for a local server, and otherwise the
 * first IPv4 address the configured name resolves to. Remote calls go through GetObject. Register
 * and unregister retry up to five times, one second apart, and throw after the last failure.
 * IsServerOnline turns any exception into false. RegisterTriggerSubscription stamps each
 * subscription with the AdsTriggerListener's client address and port before the call.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Pelvirel.Ads;

namespace Pelvirel.Server
{
    public class ApplicationServerCommunicator : IApplicationServerRemote
	{
		/// <summary>
		/// Static, so every instance shares one server address.
		/// </summary>
		static protected string _Server;
		public string Server { 
			get {
				if (_Server == null)
				{
                    _Server = LocalServer ? "localhost" : "localhost";
                }
				return _Server;
			} 
			set {
				_Server = value;
			}
		}
		static ApplicationServerCommunicator instance;
		int serverID = 0;
        public bool LocalServer = false;

        ApplicationServerCommunicator()
		{
            throw new NotSupportedException();
        }

        public static ApplicationServerCommunicator Instance
        {
            get {
                if (instance == null)
                {
                    instance = new ApplicationServerCommunicator();
                    instance.serverID = GlobalSettings.ServerID;
                    instance.LocalServer = GlobalSettings.Connection.ServerType == AdsServerType.LocalServer;
                    if (instance.LocalServer)
                    {
                        instance.Server = "localhost";
                    }
                    else
                    {
                        string servernaam = GlobalSettings.Connection.GetServerNaam();
                        // Picks the first IPv4 address of the configured server name; if there is
                        // none, the name itself is kept.
                        foreach (var a in Dns.GetHostEntry(servernaam).AddressList)
                        {
                            if (a.AddressFamily == AddressFamily.InterNetwork)
                            {
                                servernaam = a.ToString();
                                break;
                            }
                        }
                        FTrace.WriteLine(SystemExtensions2.F("Verbinden met {0}", servernaam));
                        instance.Server = servernaam;
                    }
                }
                return instance;
            }
        }

        IApplicationServerRemote GetObject()
        {
            throw new NotSupportedException();
        }

        public bool IsServerOnline()
        {
            bool serveronline = false;
            try
            {
                serveronline = GetObject().IsServerOnline();
            }
            catch
            {
                serveronline = false;
            }
            return serveronline;
        }

        public void UnregisterTriggerSubscription(int subscriptionId)
        {
            // Five attempts with a one-second pause after each failure: the fifth failure leaves k
            // at 0, ends the loop and throws below, while a success breaks out with k still
            // positive.
            int k = 5;
            while (k > 0)
            {
                try
                {
                    GetObject().UnregisterTriggerSubscription(subscriptionId);
                }
                catch
                {
                    k--;
                    Thread.Sleep(1000);
                    continue; 
                }
                break;
            }
            if (! (k > 0)) 
                throw new Exception("Failed to contact Pelvirel Application Server.");
        }

        public int RegisterTriggerSubscription(TriggerSubscription subscription)
        {
            int k = 5;
            int id = 0;
            while (k > 0)
            {
                try
                {
                    // Set on each attempt so the subscription carries the listener's address and
                    // port; the port is 0 until the listener has started.
                    subscription.Client = AdsTriggerListener.Instance.GetClient();
                    id = GetObject().RegisterTriggerSubscription(subscription);
                }
                catch
                {
                    k--;
                    Thread.Sleep(1000);
                    continue; 
                }
                break;
            }
            if (! (k > 0))
                throw new Exception("Failed to contact Pelvirel Application Server.");
            return id;
        }
    }
}
