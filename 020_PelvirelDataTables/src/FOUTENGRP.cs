#pragma warning disable CS1591
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed wrapper over grouped errors: one record per group, with hit counts and first and last
/// occurrence.
/// </summary>
public class FOUTENGRP : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No decorated table is set until SetDecorated is called.
    /// </summary>
    public FOUTENGRP()
        :base( null )
    {}

    public FOUTENGRP( Pelvirel.DbTable decorated )
        :base( decorated )
    {}

    public void SetDecorated( Pelvirel.DbTable? decorated) 
    {
        Set( decorated );
    }

    /// <summary> Label: Referentie samenvoeging fout</summary>
    public int GROEPNR
    {
        get { return FieldGetI("GROEPNR"); }
        set { FieldPut("GROEPNR", value ); }
    }

    /// <summary> Label: Versleutelingscode van de foutmelding</summary>
    public int HASH
    {
        get { return FieldGetI("HASH"); }
        set { FieldPut("HASH", value ); }
    }

    /// <summary> Label: Aantal hits voor de fout</summary>
    public int AANTALHITS
    {
        // The wrapper does not maintain this hit count. The caller increments it alongside writing
        // to FOUTEN.
        get { return FieldGetI("AANTALHITS"); }
        set { FieldPut("AANTALHITS", value ); }
    }

    /// <summary> Label: Datum en tijd van eerste fout (GMT)</summary>
    public DateTime FOUTBEGIN
    {
        get { return FieldGetTS("FOUTBEGIN"); }
        set { FieldPut("FOUTBEGIN", value ); }
    }

    /// <summary> Label: Datum en tijd afhandeling fout (GMT), indien leeg dan nog niet afgehandeld.</summary>
    public DateTime FOUTEIND
    {
        // An empty value means the group is still open, as in FOUTEN.
        get { return FieldGetTS("FOUTEIND"); }
        set { FieldPut("FOUTEIND", value ); }
    }

    /// <summary> Label: Voorlopige / Definitieve oplossing</summary>
    public int STATUS
    {
        get { return FieldGetI("STATUS"); }
        set { FieldPut("STATUS", value ); }
    }

    /// <summary> Lengte: 40
    /// Label: Foutklasse</summary>
    public string FOUTCLASS
    {
        get { return FieldGetC("FOUTCLASS"); }
        set { FieldPut("FOUTCLASS", value ); }
    }

    /// <summary> Label: Interne foutmelding</summary>
    public string FOUTTXT
    {
        get { return FieldGetMemo("FOUTTXT"); }
        set { FieldPut("FOUTTXT", value ); }
    }

    /// <summary> Label: Memo met oplossing</summary>
    public string SOLUTION
    {
        get { return FieldGetMemo("SOLUTION"); }
        set { FieldPut("SOLUTION", value ); }
    }

    /// <summary> Label: Nadere informatie</summary>
    public string CALLSTACK
    {
        get { return FieldGetMemo("CALLSTACK"); }
        set { FieldPut("CALLSTACK", value ); }
    }

    /// <summary> Label: Foutmelding door systeem</summary>
    public string ERRORMSG
    {
        get { return FieldGetMemo("ERRORMSG"); }
        set { FieldPut("ERRORMSG", value ); }
    }

    /// <summary> Label: Recentste foutmelding</summary>
    public DateTime FOUTLAST
    {
        get { return FieldGetTS("FOUTLAST"); }
        set { FieldPut("FOUTLAST", value ); }
    }

    /// <summary> Lengte: 60
    /// Label: Foutievig programma</summary>
    public string FOUTMETHOD
    {
        get { return FieldGetC("FOUTMETHOD"); }
        set { FieldPut("FOUTMETHOD", value ); }
    }

    /// <summary> Lengte: 10
    /// Label: Alternatief</summary>
    public string ALTERNATE
    {
        get { return FieldGetC("ALTERNATE"); }
        set { FieldPut("ALTERNATE", value ); }
    }

    /// <summary> Label: Sleutel samenvoeging fout</summary>
    public string GROUPEDBY
    {
        get { return FieldGetMemo("GROUPEDBY"); }
        set { FieldPut("GROUPEDBY", value ); }
    }

    /// <summary> Label: Aantal klanten</summary>
    public int KLANTHITS
    {
        // Counts distinct customers. This is separate from AANTALHITS, which counts occurrences.
        get { return FieldGetI("KLANTHITS"); }
        set { FieldPut("KLANTHITS", value ); }
    }

    /// <summary> Label: Klantversie nummer 1e</summary>
    public long STARTVERS
    {
        // STARTVERS, CURRVERS and FIXEDVERS are long customer version numbers. No ordering between
        // them is enforced here.
        get { return FieldGetLI("STARTVERS"); }
        set { FieldPut("STARTVERS", value ); }
    }

    /// <summary> Label: Klantversie nummer laatste</summary>
    public long CURRVERS
    {
        get { return FieldGetLI("CURRVERS"); }
        set { FieldPut("CURRVERS", value ); }
    }

    /// <summary> Label: Klantversie nummer opgelost in</summary>
    public long FIXEDVERS
    {
        get { return FieldGetLI("FIXEDVERS"); }
        set { FieldPut("FIXEDVERS", value ); }
    }

    /// <summary> Label: Commissieprobleem ID</summary>
    public long COMMPROBID
    {
        get { return FieldGetLI("COMMPROBID"); }
        set { FieldPut("COMMPROBID", value ); }
    }

    /// <summary> Lengte: 60
    /// Label: Product</summary>
    public string PRODNAME
    {
        get { return FieldGetC("PRODNAME"); }
        set { FieldPut("PRODNAME", value ); }
    }

    /// <summary>
    /// set order op index GROEPNR
    /// </summary>
    public bool SetOrderFast_GROEPNR()
    {
        return base.SetOrderFast("GROEPNR");
    }
    /// <summary>
    /// set order op index STATUS
    /// </summary>
    public bool SetOrderFast_STATUS()
    {
        return base.SetOrderFast("STATUS");
    }
    /// <summary>
    /// set order op index HASH
    /// </summary>
    public bool SetOrderFast_HASH()
    {
        // The HASH index is keyed by product name first, so the same hash under different products
        // gives different records.
        return base.SetOrderFast("HASH");
    }
    /// <summary>
    /// set order op index COMMPROBID
    /// </summary>
    public bool SetOrderFast_COMMPROBID()
    {
        return base.SetOrderFast("COMMPROBID");
    }

    public bool Seek_GROEPNR(int groepnr)
    {
        this.SetOrderFast("GROEPNR");
        // GROEPNR is the only key part, so a match positions on that group's record.
        return SeekIgnoreNullValues("groepnr", groepnr);
    }

    /// <summary>
    /// Both dates are optional and follow status in the key. Passing fouteind without foutbegin
    /// still sends a null value for foutbegin.
    /// </summary>
    public bool Seek_STATUS(int status, DateTime? foutbegin = null, DateTime? fouteind = null)
    {
        this.SetOrderFast("STATUS");
        return SeekIgnoreNullValues("status", status, "foutbegin", foutbegin, "fouteind", fouteind);
    }

    /// <summary>
    /// The first argument is the product name, not the hash. The hash and status optionally narrow
    /// the seek within that product.
    /// </summary>
    public bool Seek_HASH(SeekString prodname, int? hash = null, int? status = null)
    {
        // The order change is left in place after the seek returns.
        this.SetOrderFast("HASH");
        return SeekIgnoreNullValues("prodname", prodname, "hash", hash, "status", status);
    }

    public bool Seek_COMMPROBID(long commprobid)
    {
        this.SetOrderFast("COMMPROBID");
        return SeekIgnoreNullValues("commprobid", commprobid);
    }
}
