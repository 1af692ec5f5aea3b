using System;

namespace Pelvirel;

/// <summary>
/// Connection flags for an Advantage server connection.
/// Combine with | (bitwise OR).
/// </summary>
[Flags]
public enum AdsServerOption : ushort
{
    /// <summary>No special options.</summary>
    ADS_DEFAULT = 0x0000,
    /// <summary>The name the purge and dictionary code give ADS_DEFAULT.</summary>
    None = ADS_DEFAULT,

    /// <summary>
    /// Bit 0x0001; it can be ORed with any of the other flags without overlapping them.
    /// </summary>
    ADS_INC_USERCOUNT = 0x0001,

    /// <summary>Opens a separate stored procedure connection.</summary>
    ADS_STORED_PROC_CONN = 0x0002,

    /// <summary>All network communication should be compressed.</summary>
    ADS_COMPRESS_ALWAYS = 0x0004,

    /// <summary>No network communication should be compressed.</summary>
    ADS_COMPRESS_NEVER = 0x0008,

    /// <summary>
    /// Equals ADS_COMPRESS_ALWAYS | ADS_COMPRESS_NEVER (0x0004 | 0x0008 = 0x000C), so a test with
    /// HasFlag(ADS_COMPRESS_ALWAYS) is also true for this value; compare the two compression bits
    /// together instead.
    /// </summary>
    ADS_COMPRESS_INTERNET = 0x000C,

    /// <summary>Network connection is to a replication server.</summary>
    ADS_REPLICATION_CONNECTION = 0x0010,

    /// <summary>Use UDP/IP for this connection.</summary>
    ADS_UDP_IP_CONNECTION = 0x0020,

    /// <summary>Use IPX for this connection.</summary>
    ADS_IPX_CONNECTION = 0x0040,

    /// <summary>Use TCP/IP for this connection.</summary>
    ADS_TCP_IP_CONNECTION = 0x0080,

    /// <summary>Use TCP/IP IPv6 for this connection.</summary>
    ADS_TCP_IP_V6_CONNECTION = 0x0100,

    /// <summary>Open a notification connection.</summary>
    ADS_NOTIFICATION_CONNECTION = 0x0200,

    /// <summary>The option PostgresConnectionFactory defaults to: no extra option.</summary>
    Local = ADS_DEFAULT,
}
