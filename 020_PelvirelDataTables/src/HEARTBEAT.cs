/*
 * Maps eighteen columns to typed properties: strings, ints, timestamps read through FieldGetTS,
 * and double-stored columns surfaced as long. Three index orders have selectors and single-key
 * seeks. The integer-id order also has a SeekLast variant, which calls SeekLastIgnoreNullValues
 * instead of SeekIgnoreNullValues. Every seek selects its order first and discards the bool from
 * that call.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed wrapper for the Advantage Data Dictionary table 'HEARTBEAT'.
/// </summary>
public class HEARTBEAT : DecoratedDbTable, IStronglyTypedDbTable
{
	public HEARTBEAT() : this(null) { }
	public HEARTBEAT(Pelvirel.DbTable decorated) : base(decorated) { }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

            #region "FIELDNAMES"
        public const string F_HEARTBEATSHOPID = "HEARTBEATSHOPID";
        public const string F_LASTHEARTBEAT = "LASTHEARTBEAT";
        public const string F_SHOPID = "SHOPID";
        public const string F_FLORISHOPVERSION = "FLORISHOPVERSION";
        public const string F_BACKOFFICEVERSION = "BACKOFFICEVERSION";
        public const string F_DBSERVEROSVERSION = "DBSERVEROSVERSION";
        public const string F_DATABASEPATH = "DATABASEPATH";
        public const string F_DATABASEVERSION = "DATABASEVERSION";
        public const string F_DATABASESIZE = "DATABASESIZE";
        public const string F_WEBSERVEROSVERSION = "WEBSERVEROSVERSION";
        public const string F_WEBSERVERDISKSPACEFREE = "WEBSERVERDISKSPACEFREE";
        public const string F_WEBSERVERDISKSPACETOTAL = "WEBSERVERDISKSPACETOTAL";
        public const string F_TOTALACTIVEUSERS = "TOTALACTIVEUSERS";
        public const string F_TOTALACTIVESESSIONS = "TOTALACTIVESESSIONS";
        public const string F_AMOUNTOFINSTANCES = "AMOUNTOFINSTANCES";
        public const string F_WEBSERVERMEMORIEUSAGE = "WEBSERVERMEMORIEUSAGE";
        public const string F_FLORISHOPUPDATED = "FLORISHOPUPDATED";
        public const string F_FLORISHOPSTARTUP = "FLORISHOPSTARTUP";
        #endregion

            #region "PROPERTIES"
        public int HEARTBEATSHOPID
        {
            get => FieldGetI(F_HEARTBEATSHOPID);
            set => FieldPut(F_HEARTBEATSHOPID, value);
        }

        public DateTime LASTHEARTBEAT
        {
            get => FieldGetTS(F_LASTHEARTBEAT);
            set => FieldPut(F_LASTHEARTBEAT, value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long SHOPID
        {
            get => FieldGetLI(F_SHOPID);
            // The long is cast to double before it is stored. Integers up to 2^53
            // (9,007,199,254,740,992) convert exactly, but 9,007,199,254,740,993 is stored as
            // 9,007,199,254,740,992.
            set => FieldPut(F_SHOPID, (double)value);
        }

        public string FLORISHOPVERSION
        {
            get => FieldGetC(F_FLORISHOPVERSION);
            set => FieldPut(F_FLORISHOPVERSION, value);
        }

        public string BACKOFFICEVERSION
        {
            get => FieldGetC(F_BACKOFFICEVERSION);
            set => FieldPut(F_BACKOFFICEVERSION, value);
        }

        public string DBSERVEROSVERSION
        {
            get => FieldGetC(F_DBSERVEROSVERSION);
            set => FieldPut(F_DBSERVEROSVERSION, value);
        }

        public string DATABASEPATH
        {
            get => FieldGetC(F_DATABASEPATH);
            set => FieldPut(F_DATABASEPATH, value);
        }

        public string DATABASEVERSION
        {
            get => FieldGetC(F_DATABASEVERSION);
            set => FieldPut(F_DATABASEVERSION, value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long DATABASESIZE
        {
            get => FieldGetLI(F_DATABASESIZE);
            // DATABASESIZE uses the same long-to-double cast, so the value read back through
            // FieldGetLI matches the value written only up to 2^53.
            set => FieldPut(F_DATABASESIZE, (double)value);
        }

        public string WEBSERVEROSVERSION
        {
            get => FieldGetC(F_WEBSERVEROSVERSION);
            set => FieldPut(F_WEBSERVEROSVERSION, value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long WEBSERVERDISKSPACEFREE
        {
            get => FieldGetLI(F_WEBSERVERDISKSPACEFREE);
            set => FieldPut(F_WEBSERVERDISKSPACEFREE, (double)value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long WEBSERVERDISKSPACETOTAL
        {
            get => FieldGetLI(F_WEBSERVERDISKSPACETOTAL);
            // Free and total space are both double-stored, so comparing or subtracting them as
            // longs is exact only while both stay below 2^53.
            set => FieldPut(F_WEBSERVERDISKSPACETOTAL, (double)value);
        }

        public int TOTALACTIVEUSERS
        {
            get => FieldGetI(F_TOTALACTIVEUSERS);
            // These counts are plain ints, so each tops out at 2,147,483,647.
            set => FieldPut(F_TOTALACTIVEUSERS, value);
        }

        public int TOTALACTIVESESSIONS
        {
            get => FieldGetI(F_TOTALACTIVESESSIONS);
            set => FieldPut(F_TOTALACTIVESESSIONS, value);
        }

        public int AMOUNTOFINSTANCES
        {
            get => FieldGetI(F_AMOUNTOFINSTANCES);
            set => FieldPut(F_AMOUNTOFINSTANCES, value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long WEBSERVERMEMORIEUSAGE
        {
            get => FieldGetLI(F_WEBSERVERMEMORIEUSAGE);
            set => FieldPut(F_WEBSERVERMEMORIEUSAGE, (double)value);
        }

        public DateTime FLORISHOPUPDATED
        {
            get => FieldGetTS(F_FLORISHOPUPDATED);
            set => FieldPut(F_FLORISHOPUPDATED, value);
        }

        public DateTime FLORISHOPSTARTUP
        {
            get => FieldGetTS(F_FLORISHOPSTARTUP);
            set => FieldPut(F_FLORISHOPSTARTUP, value);
        }

        #endregion

    #region "FORCE ORDER DICTIONARY INDEX FAST"

    /// <summary>
    /// Each selector returns the bool from SetOrderFast. The seeks below call SetOrderFast
    /// themselves, so callers do not need to select an order before seeking.
    /// </summary>
    public bool SetOrderFast_HEARTBEATSHOPID() => SetOrderFast(F_HEARTBEATSHOPID);
    public bool SetOrderFast_LASTHEARTBEAT() => SetOrderFast(F_LASTHEARTBEAT);
    public bool SetOrderFast_SHOPID() => SetOrderFast(F_SHOPID);

    #endregion

    #region "SEEK BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    public bool Seek_HEARTBEATSHOPID(int heartbeatshopid)
    {
        SetOrderFast(F_HEARTBEATSHOPID);
        return SeekIgnoreNullValues("heartbeatshopid", heartbeatshopid);
    }

    public bool Seek_LASTHEARTBEAT(DateTime lastheartbeat)
    {
        SetOrderFast(F_LASTHEARTBEAT);
        return SeekIgnoreNullValues("lastheartbeat", lastheartbeat);
    }

    public bool Seek_SHOPID(long shopid)
    {
        SetOrderFast(F_SHOPID);
        // shopid is passed to the seek as a long, not cast to double the way the SHOPID setter
        // casts it before storing.
        return SeekIgnoreNullValues("shopid", shopid);
    }

    #endregion

    #region "SEEK LAST BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    /// <summary>
    /// Uses the same order and key as Seek_HEARTBEATSHOPID but calls SeekLastIgnoreNullValues. It
    /// is the only seek in this class built that way.
    /// </summary>
    public bool SeekLast_HEARTBEATSHOPID(int heartbeatshopid)
    {
        SetOrderFast(F_HEARTBEATSHOPID);
        return SeekLastIgnoreNullValues("heartbeatshopid", heartbeatshopid);
    }
    #endregion
}
