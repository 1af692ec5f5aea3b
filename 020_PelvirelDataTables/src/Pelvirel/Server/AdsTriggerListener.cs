/*
 * Process-wide listener that receives trigger notifications from the application server over one
 * TCP connection. Start connects once and runs Listen on a background thread. Listen reads one
 * line per message, answers "OK" and parses the line into TriggerData. It hands each trigger to
 * the Feedback of the subscription that Agent finds for its SubscriptionID. The connection's local
 * port and the machine address form the Client that GetClient returns, and registration attaches
 * that Client to subscriptions. Agent must be set before Start, as
 * DbTriggerSubscriptionsAgent.StartTriggerListener does.
 */
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Pelvirel.Net.Sockets;

namespace Pelvirel.Server
{
    public class AdsTriggerListener
    {
        static AdsTriggerListener instance;
        FTcpClient tcpClient = null;
        int localListenPort = 0;
        Thread processThread;
        /// <summary>
        /// When not null, this event is set after each handled message, so a caller can wait for
        /// trigger processing.
        /// </summary>
        public AutoResetEvent Autoreset = null;
        AutoResetEvent stopAutoreset = null;
		
        internal DbTriggerSubscriptionsAgent Agent { get; set; } = null;

        public bool LOCAL => ApplicationServerCommunicator.Instance.LocalServer;

        public Queue TriggerData = new Queue();

        bool stop = false;
        bool started = false;

        Client client;

        AdsTriggerListener()
        {
        }

        public static AdsTriggerListener Instance {
            get {
                if (instance == null)
                {
                    instance = new AdsTriggerListener();
                }
                return instance;
            }
        }

        public void Start(int serverID)
        {
            // started is never cleared, so later calls, including calls after Stop, do nothing.
            if (started)
                return;

            if (tcpClient == null)
            {
                tcpClient = new FTcpClient();
                // The port depends on the server ID: ID 2 gives 50002 + 200 = 50202.
                tcpClient.Connect(ApplicationServerCommunicator.Instance.Server, 50002 + (100*serverID));
                localListenPort = ((IPEndPoint)tcpClient.Client.LocalEndPoint).Port;
            }
            processThread = new Thread(Listen);
            processThread.IsBackground = true;
            processThread.Start();
            started = true;
        }

        public void Stop(AutoResetEvent stopResetEvent)
        {
            stopAutoreset = stopResetEvent;
            // Listen checks this flag only between messages, so it takes effect after the next
            // line arrives or the connection closes; stopAutoreset is signaled once cleanup is
            // done.
            stop = true;
        }

        public void Listen()
        {
            StreamReader reader = null;
            StreamWriter writer = null;

            NetworkStream stream = tcpClient.GetStream();
            reader = new StreamReader(stream);
            writer = new StreamWriter(stream);

            while (!stop)
            {
                string s = reader.ReadLine();
                if (s == null)
                    break;
                // The acknowledgement goes out before parsing or dispatch.
                writer.WriteLine("OK");
                writer.Flush();

                TriggerData[] triggers = Pelvirel.Server.TriggerData.ParseAll(s);
				
                // Holding the lock on the public TriggerData queue makes other code that locks it
                // wait until a whole message's triggers are handled.
                lock (TriggerData)
                {
		    if (triggers.Length > 100) FTrace.WriteLine($"Heel veel triggers ({triggers.Length}) die binnenkomen. Verwerken van die triggers kan even duren.");
                    foreach (TriggerData triggerData in triggers)
                    {
                                
                        // Triggers whose IDs the agent does not know are dropped.
                        TriggerSubscription subscription = Agent.GetSubscription(triggerData.SubscriptionID);
                        if (subscription != null)
                        {
                            subscription.Feedback.OnTrigger(triggerData);
                        }
                    }
		    if (triggers.Length > 100) FTrace.WriteLine("Triggers verwerkt.");
                }
                if (Autoreset != null)
                    Autoreset.Set();
            }

            if (writer != null)
                writer.Close();

            if (reader != null)
                reader.Close();

            if (tcpClient != null)
                tcpClient.Close();

            if (stopAutoreset != null)
                stopAutoreset.Set();
        }

        public int ListenPort
        {
            get {
                return localListenPort;
            }
        }

        public Client GetClient()
        {
            if (client == null)
            {
                client = new Client();
                // Non-local clients advertise the first address DNS returns for this host.
                client.ClientIP = LOCAL ? "127.0.0.1" : Dns.GetHostByName(Dns.GetHostName()).AddressList[0].ToString();
                client.ClientPort = ListenPort;
            }
            return client;
        }
    }
}
