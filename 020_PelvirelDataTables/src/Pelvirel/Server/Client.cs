using System;

namespace Pelvirel.Server
{
    /// <summary>
    /// Two clients with the same address and port get the same ID.
    /// </summary>
    [Serializable]
    public class Client
    {
        /// <summary>
        /// the IP numbers of the client machine
        /// </summary>
        private string clientIP;

        /// <summary>
        /// the port of the connection to the server on the client machine
        /// </summary>
        private int clientPort;

        /// <summary>
        /// the id of the client
        /// the id is lazy instantiated the first time it is asked for!
        /// </summary>
        private string id = null;
		
        /// <summary>
        /// the default constructor
        /// </summary>
        public Client()
        {
        }	

        /// <summary>
        /// the ip-nummer of the client
        /// </summary>
        public string ClientIP
        {
            get
            {
                return clientIP;
            }
            set
            {
                clientIP = value;
            }
        }

        /// <summary>
        /// the port of the client
        /// </summary>
        public int ClientPort
        {
            get
            {
                return clientPort;
            }
            set
            {
                clientPort = value;
            }
        }

        /// <summary>
        /// returns the id of the client
        /// </summary>
        /// <returns>the ip address + port</returns>
        public string GetID()
        {
            if (id == null)
            {
                id = clientIP + ":" + clientPort.ToString();
            }

            return id;
        }
    }	
}
