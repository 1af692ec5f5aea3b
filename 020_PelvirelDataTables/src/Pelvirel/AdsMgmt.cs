/*
 * Read-only views over management statistics from a native data source, built as value structs
 * whose private fields are never assigned in these files and so are meant to be filled by copying
 * in native memory. Struct fields keep their declaration order when marshaled, so order and types
 * decide which native bytes each field receives. The nested structs are stored inline, which lets
 * activity info hold its uptime and usage counters as one block. Property getters only expose,
 * cast, trim or convert the raw fields.
 */
using System;
using Pelvirel;
using System.Runtime.InteropServices;

namespace Pelvirel
{
    /// <summary>
    /// Each property returns its raw unsigned count unchanged, so adding, removing or reordering
    /// fields here shifts every later value read from native memory.
    /// </summary>
    public struct AdsMgmtConfigMemory
    {
        private uint ulTotalConfigMem;
        private uint ulConnectionMem;
        private uint ulWorkAreaMem;
        private uint ulTableMem;
        private uint ulIndexMem;
        private uint ulLockMem;
        private uint ulUserBufferMem;
        private uint ulTPSHeaderElemMem;
        private uint ulTPSVisibilityElemMem;
        private uint ulTPSMemoTransElemMem;
        private uint ulReceiveEcbMem;
        private uint ulSendEcbMem;
        private uint ulWorkerThreadMem;

        public uint TotalConfigMem { get { return ulTotalConfigMem; } }
        public uint ConnectionMem { get { return ulConnectionMem; } }
        public uint WorkAreaMem { get { return ulWorkAreaMem; } }
        public uint TableMem { get { return ulTableMem; } }
        public uint IndexMem { get { return ulIndexMem; } }
        public uint LockMem { get { return ulLockMem; } }
        public uint UserBufferMem { get { return ulUserBufferMem; } }
        public uint TPSHeaderElemMem { get { return ulTPSHeaderElemMem; } }
        public uint TPSVisibilityElemMem { get { return ulTPSVisibilityElemMem; } }
        public uint TPSMemoTransElemMem { get { return ulTPSMemoTransElemMem; } }
        public uint ReceiveEcbMem { get { return ulReceiveEcbMem; } }
        public uint SendEcbMem { get { return ulSendEcbMem; } }
        public uint WorkerThreadMem { get { return ulWorkerThreadMem; } }
    }

    public struct AdsMgmtUptimeInfo
    {
        private ushort usDays;
        private ushort usHours;
        private ushort usMinutes;
        private ushort usSeconds;

        public TimeSpan Uptime
        {
            get
            {
                // The four-int TimeSpan constructor sums the parts, so out-of-range parts roll
                // over: 1 day, 25 hours, 0, 0 gives 2.01:00:00, and 2, 3, 4, 5 gives 2.03:04:05.
                return new TimeSpan(usDays, usHours, usMinutes, usSeconds);
            }
        }
    }

    public struct AdsMgmtUsageInfo
    {
        private uint ulInUse;
        private uint ulMaxUsed;
        private uint ulRejected;

        /// <summary>
        /// The uint-to-int cast keeps values up to int.MaxValue; larger counts such as 4294967295
        /// come out negative (-1) in the default unchecked context.
        /// </summary>
        public int InUse { get { return (int)ulInUse; } }
        public int MaxUsed { get { return (int)ulMaxUsed; } }
        public int Rejected { get { return (int)ulRejected; } }
    }

    public struct AdsMgmtActivityInfo
    {
        private uint ulOperations;
        private uint ulLoggedErrors;
        private AdsMgmtUptimeInfo uUpTime;
        /// <summary>
        /// Only Users is public; the other usage blocks still occupy their place in the layout, so
        /// they must stay even though nothing reads them.
        /// </summary>
        public AdsMgmtUsageInfo Users;
        private AdsMgmtUsageInfo Connections;
        private AdsMgmtUsageInfo WorkAreas;
        private AdsMgmtUsageInfo Tables;
        private AdsMgmtUsageInfo Indexes;
        private AdsMgmtUsageInfo Locks;
        private AdsMgmtUsageInfo TpsHeaderElems;
        private AdsMgmtUsageInfo TpsVisElems;
        private AdsMgmtUsageInfo TpsMemoElems;
        private AdsMgmtUsageInfo WorkerThreads;

        public uint Operations { get { return ulOperations; } }
        public uint LoggedErrors { get { return ulLoggedErrors; } }
        /// <summary>
        /// Delegates to the nested uptime struct, which turns its day, hour, minute and second
        /// fields into a TimeSpan.
        /// </summary>
        public TimeSpan UpTime { get { return uUpTime.Uptime; } }
    }

    public struct AdsMgmtCommStats
    {
        /// <summary>
        /// The double comes first to match the native layout, and the uint counters follow it in
        /// declaration order.
        /// </summary>
        private double dPercentCheckSums;
        private uint ulTotalPackets;
        private uint ulRcvPktOutOfSeq;
        private uint ulNotLoggedIn;
        private uint ulRcvReqOutOfSeq;
        private uint ulCheckSumFailures;
        private uint ulDisconnectedUsers;
        private uint ulPartialConnects;
        private uint ulInvalidPackets;
        private uint ulRecvFromErrors;
        private uint ulSendToErrors;

        public double PercentCheckSums { get { return dPercentCheckSums; } }
        public uint TotalPackets { get { return ulTotalPackets; } }
        public uint ReceivedPacketsOutOfSeq { get { return ulRcvPktOutOfSeq; } }
        public uint PacketOwnerNotLoggedIn { get { return ulNotLoggedIn; } }
        public uint ReceivedReqOutOfSeq { get { return ulRcvReqOutOfSeq; } }
        public uint CheckSumFailures { get { return ulCheckSumFailures; } }
        public uint DisconnectedUsers { get { return ulDisconnectedUsers; } }
        public uint PartialConnects { get { return ulPartialConnects; } }
        public uint InvalidPackets { get { return ulInvalidPackets; } }
        public uint ReceivedFromErrors { get { return ulRecvFromErrors; } }
        public uint SendToErrors { get { return ulSendToErrors; } }
    }

    public struct AdsMgmtUserInfo
    {
        /// <summary>
        /// ByValTStr with SizeConst reads a fixed inline character buffer of that many characters,
        /// one of which is taken by the terminator, so names longer than 49 characters are cut
        /// short.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        private string aucUserName;
        /// <summary>
        /// Has no property but must stay between the two name buffers to keep the later string
        /// fields aligned with native memory.
        /// </summary>
        private ushort usConnNumber;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        private string aucAuthUserName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        private string aucAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        private string aucOSUserLoginName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        private string aucTSAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 70)]
        private string aucApplicationID;

        public string Name { get { return aucUserName; } }
        public string AuthName { get { return aucAuthUserName; } }
        public string Address { get { return aucAddress; } }
        public string OSUserLoginName { get { return aucOSUserLoginName; } }
        public string TSAddress { get { return aucTSAddress; } }
        public string ApplicationID { get { return aucApplicationID; } }
    }

    public struct AdsMgmtRecordInfo
    {
        /// <summary>
        /// The public field and the int property expose the same value; values above int.MaxValue
        /// turn negative through the property.
        /// </summary>
        public uint ulRecordNumber;

        public int RecordNumber
        {
            get { return (int)ulRecordNumber; }
        }
    }

    public struct AdsMgmtIndexInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        private string aucIndexName;
        /// <summary>
        /// Trim strips padding left around the name in the fixed buffer; on a default-constructed
        /// instance the field is null, so this getter throws.
        /// </summary>
        public string IndexName { get { return aucIndexName.Trim(); } }
    }

    public struct AdsMgmtTableInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        private string aucTableName;
        /// <summary>
        /// Kept only for layout, since no property exposes it; it sits after the 260-character name
        /// buffer.
        /// </summary>
        private AdsLockType LockType;
        public string TableName { get { return aucTableName.Trim(); } }
    }
}
