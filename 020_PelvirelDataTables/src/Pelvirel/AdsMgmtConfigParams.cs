using System.Runtime.InteropServices;

namespace Pelvirel
{
    /// <summary>
    /// Field order and types must match the native configuration structure exactly, because it is
    /// filled by marshalling.
    /// </summary>
    public struct AdsMgmtConfigParams
    {
        uint ulNumConnections;                /* Number of concurrent connections supported by ADS */
        uint ulNumWorkAreas;                  /* Number of concurrent work areas supported by ADS */
        uint ulNumTables;                     /* Number of concurrent tables opened in ADS */
        uint ulNumIndexes;                    /* Number of concurrent indexes opened in ADS */
        uint ulNumLocks;                      /* Number of concurrent record locks in ADS */
        uint ulUserBufferSize;                /* Size of each client communications buffer (server-to-client) */
        uint ulStatDumpInterval;              /* Interval in minutes where ADS dumps its internal statistics */
        uint ulErrorLogMax;                   /* Maximum size of the error log */
        uint ulNumTPSHeaderElems;             /* Number of record header elements in the TPS */
        uint ulNumTPSVisibilityElems;         /* Number of record visibility elements in the TPS */
        uint ulNumTPSMemoTransElems;          /* Number of memo transaction elements in the TPS */
        ushort usNumReceiveECBs;               /* Number of IPX receive ECBs (legacy-Novell use) */
        ushort usNumSendECBs;                  /* Number of IPX send ECBs  (legacy-Novell use) */
        ushort usNumBurstPackets;              /* (legacy-Novell use) */
        ushort usNumWorkerThreads;             /* Number of ADS worker threads */
        ushort usSortBuffSize;                 /* The maximum size of the indexing key buffer */
        byte ucReserved1;
        byte ucReserved2;
        /// <summary>
        /// Each ByValTStr is a fixed 256-character inline buffer, not a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=256)]
        string aucErrorLog;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        string aucSemaphore;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        string aucTransaction;
        byte ucReserved3;
        byte ucReserved4;

        /// <summary>
        /// Zero lets the system assign the port.
        /// </summary>
        ushort usSendIPPort;                       /* 
                                            * Number of the IP port the server will send on. Specifying 0 or ignoring
                                            * the key will cause ADS to let the system assign the port
                                            */

        ushort usReceiveIPPort;    
        byte ucUseIPProtocol;
        byte ucFlushEveryUpdate;
        uint ulGhostTimeout;
        uint ulFlushFrequency;
        uint ulKeepAliveTimeOut;
        byte ucDisplayNWLoginNames;
        byte ucUseSemaphoreFiles;
        byte ucUseDynamicAOFs;
        byte ucUseInternet;
        
        ushort usInternetPort; 
        ushort usMaxConnFailures;                  /* 
                                            * Specifies the maximum allowable connection failures from a remote client
                                            * before being forced to make a new connection
                                            */
        uint ulInternetKeepAlive;                   /*
                                              * Number of seconds between sending keep alive packets to prevent timeout
                                              * in slow connection situations
                                              */

        ushort usCompressionLevel;                 /*
                                             * Controls the level of communications compression ADS will perform.
                                             * Valid values range from 1 to 9.  Level 1 will cause low compression
                                             * with low cpu utilization, and level 9 will cause a high level of
                                             * compression at the expense of higher cpu utilization. The default
                                             * value of 5 appears to provide the best compromise.
                                             */

        ushort usReserved5;
        uint ulReserved6;

        public uint NumberOfConnections
        {
            get { return ulNumConnections; }
        }
        public uint NumberOfWorkAreas
        {
            get { return ulNumWorkAreas; }
        }
        public uint NumberOfTables
        {
            get { return ulNumTables; }
        }
        public uint NumberOfIndexes
        {
            get { return ulNumIndexes; }
        }
        public uint NumberOfLocks
        {
            get { return ulNumLocks; }
        }
        public uint UserBufferSize
        {
            get { return ulUserBufferSize; }
        }
        public uint StatDumpInterval
        {
            get { return ulStatDumpInterval; }
        }
        public uint ErrorLogMax
        {
            get { return ulErrorLogMax; }
        }
        public uint NumberOfTPSHeaderElements
        {
            get { return ulNumTPSHeaderElems; }
        }
        public uint NumberOfTPSVisibilityElements
        {
            get { return ulNumTPSVisibilityElems; }
        }
        public uint NumberOfTPSMemoTransElements
        {
            get { return ulNumTPSMemoTransElems; }
        }
        /// <summary>
        /// These 16-bit counts are widened to uint for the public properties.
        /// </summary>
        public uint NumberOfReceiveECBs
        {
            get { return usNumReceiveECBs; }
        }
        public uint NumberOfSendECBs
        {
            get { return usNumSendECBs; }
        }
        public uint NumberOfBurstPackets
        {
            get { return usNumBurstPackets; }
        }
        public uint NumberOfWorkerThreads
        {
            get { return usNumWorkerThreads; }
        }
        public uint NumberOfSortBufferSize
        {
            get { return usSortBuffSize; }
        }
        public string ErrorLog
        {
            get { return aucErrorLog; }
        }
        public string Semaphore
        {
            get { return aucSemaphore; }
        }
        public string Transaction
        {
            get { return aucTransaction; }
        }
        /// <summary>
        /// Ports are exposed as int, so values above 32767 stay positive.
        /// </summary>
        public int SendIPPort
        {
            get { return usSendIPPort; }
        }
        public int ReceiveIPPort
        {
            get { return usReceiveIPPort; }
        }
        public int InternetPort
        {
            get { return usInternetPort; }
        }

    }

}
