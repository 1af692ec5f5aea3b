/*
 * Maps eleven columns to typed properties, several of which share their names and getters with
 * HEARTBEAT. It offers selectors and seeks for two index orders: an int id and a timestamp. Unlike
 * HEARTBEAT, it has no SHOPID order or SeekLast method, and it adds an int WEBSERVERCPUUSAGE
 * column.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed wrapper for the Advantage Data Dictionary table 'HEARTBEATDETAIL'.
/// </summary>
public class HEARTBEATDETAIL : DecoratedDbTable, IStronglyTypedDbTable
{
	public HEARTBEATDETAIL() : this(null) { }
	public HEARTBEATDETAIL(Pelvirel.DbTable decorated) : base(decorated) { }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

            #region "FIELDNAMES"
        public const string F_HEARTBEATID = "HEARTBEATID";
        public const string F_LASTHEARTBEAT = "LASTHEARTBEAT";
        public const string F_SHOPID = "SHOPID";
        public const string F_TOTALACTIVEUSERS = "TOTALACTIVEUSERS";
        public const string F_TOTALACTIVESESSIONS = "TOTALACTIVESESSIONS";
        public const string F_AMOUNTOFINSTANCES = "AMOUNTOFINSTANCES";
        public const string F_DATABASESIZE = "DATABASESIZE";
        public const string F_WEBSERVERDISKSPACEFREE = "WEBSERVERDISKSPACEFREE";
        public const string F_WEBSERVERDISKSPACETOTAL = "WEBSERVERDISKSPACETOTAL";
        public const string F_WEBSERVERMEMORIEUSAGE = "WEBSERVERMEMORIEUSAGE";
        public const string F_WEBSERVERCPUUSAGE = "WEBSERVERCPUUSAGE";
        #endregion

            #region "PROPERTIES"
        public int HEARTBEATID
        {
            get => FieldGetI(F_HEARTBEATID);
            set => FieldPut(F_HEARTBEATID, value);
        }

        public DateTime LASTHEARTBEAT
        {
            // Read with FieldGetTS and written through the DateTime overload of FieldPut, the same
            // pairing HEARTBEAT uses for this column.
            get => FieldGetTS(F_LASTHEARTBEAT);
            set => FieldPut(F_LASTHEARTBEAT, value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long SHOPID
        {
            get => FieldGetLI(F_SHOPID);
            // The cast lets the long go into a double column. Values past 2^53 lose their lowest
            // digits; for example, 9,007,199,254,740,993 is stored as 9,007,199,254,740,992.
            set => FieldPut(F_SHOPID, (double)value);
        }

        public int TOTALACTIVEUSERS
        {
            get => FieldGetI(F_TOTALACTIVEUSERS);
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
        public long DATABASESIZE
        {
            get => FieldGetLI(F_DATABASESIZE);
            set => FieldPut(F_DATABASESIZE, (double)value);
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
            set => FieldPut(F_WEBSERVERDISKSPACETOTAL, (double)value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long WEBSERVERMEMORIEUSAGE
        {
            get => FieldGetLI(F_WEBSERVERMEMORIEUSAGE);
            set => FieldPut(F_WEBSERVERMEMORIEUSAGE, (double)value);
        }

        public int WEBSERVERCPUUSAGE
        {
            get => FieldGetI(F_WEBSERVERCPUUSAGE);
            // Unlike the memory and disk columns, this one is a plain int read through FieldGetI,
            // with no double cast.
            set => FieldPut(F_WEBSERVERCPUUSAGE, value);
        }

        #endregion

    #region "FORCE ORDER DICTIONARY INDEX FAST"

    /// <summary>
    /// No selector exists for SHOPID even though the column does. Only the HEARTBEATID and
    /// LASTHEARTBEAT orders are exposed.
    /// </summary>
    public bool SetOrderFast_HEARTBEATID() => SetOrderFast(F_HEARTBEATID);
    public bool SetOrderFast_LASTHEARTBEAT() => SetOrderFast(F_LASTHEARTBEAT);

    #endregion

    #region "SEEK BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    public bool Seek_HEARTBEATID(int heartbeatid)
    {
        SetOrderFast(F_HEARTBEATID);
        return SeekIgnoreNullValues("heartbeatid", heartbeatid);
    }

    public bool Seek_LASTHEARTBEAT(DateTime lastheartbeat)
    {
        SetOrderFast(F_LASTHEARTBEAT);
        // The DateTime is passed whole; this class does not truncate or round it before the seek.
        return SeekIgnoreNullValues("lastheartbeat", lastheartbeat);
    }

    #endregion
}
