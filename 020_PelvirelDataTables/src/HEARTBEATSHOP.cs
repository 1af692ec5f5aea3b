/*
 * Maps five columns to typed properties and exposes two index orders, one on a timestamp and one
 * on a name string, each with a selector and a seek. SHOPID is stored as a double and surfaced as
 * a long, but unlike in HEARTBEAT it has no order or seek here.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed wrapper for the Advantage Data Dictionary table 'HEARTBEATSHOP'.
/// </summary>
public class HEARTBEATSHOP : DecoratedDbTable, IStronglyTypedDbTable
{
	public HEARTBEATSHOP() : this(null) { }
	public HEARTBEATSHOP(Pelvirel.DbTable decorated) : base(decorated) { }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

            #region "FIELDNAMES"
        public const string F_LASTHEARTBEAT = "LASTHEARTBEAT";
        public const string F_SHOPID = "SHOPID";
        public const string F_SHOPNAME = "SHOPNAME";
        public const string F_SHOPURL = "SHOPURL";
        public const string F_SERVERNAME = "SERVERNAME";
        #endregion

            #region "PROPERTIES"
        public DateTime LASTHEARTBEAT
        {
            get => FieldGetTS(F_LASTHEARTBEAT);
            set => FieldPut(F_LASTHEARTBEAT, value);
        }

        // Int64 mapping from Advantage 'double' type.
        public long SHOPID
        {
            get => FieldGetLI(F_SHOPID);
            // Casting to double keeps ids exact only up to 2^53, which is 9,007,199,254,740,992.
            set => FieldPut(F_SHOPID, (double)value);
        }

        public string SHOPNAME
        {
            get => FieldGetC(F_SHOPNAME);
            set => FieldPut(F_SHOPNAME, value);
        }

        public string SHOPURL
        {
            get => FieldGetC(F_SHOPURL);
            set => FieldPut(F_SHOPURL, value);
        }

        public string SERVERNAME
        {
            get => FieldGetC(F_SERVERNAME);
            set => FieldPut(F_SERVERNAME, value);
        }

        #endregion

    #region "FORCE ORDER DICTIONARY INDEX FAST"

    public bool SetOrderFast_LASTHEARTBEAT() => SetOrderFast(F_LASTHEARTBEAT);
    public bool SetOrderFast_SHOPNAME() => SetOrderFast(F_SHOPNAME);

    #endregion

    #region "SEEK BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    public bool Seek_LASTHEARTBEAT(DateTime lastheartbeat)
    {
        SetOrderFast(F_LASTHEARTBEAT);
        return SeekIgnoreNullValues("lastheartbeat", lastheartbeat);
    }

    public bool Seek_SHOPNAME(SeekString shopname)
    {
        SetOrderFast(F_SHOPNAME);
        // The name is passed on as a SeekString under the lowercase key "shopname", after the
        // SHOPNAME order is selected.
        return SeekIgnoreNullValues("shopname", shopname);
    }

    #endregion
}
