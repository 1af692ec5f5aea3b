#pragma warning disable CS1591
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed wrapper over the error log table, with one record per logged error occurrence.
/// </summary>
public class FOUTEN : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// There is no decorated table until SetDecorated is called.
    /// </summary>
    public FOUTEN()
        :base( null )
    {}

    public FOUTEN( Pelvirel.DbTable decorated )
        :base( decorated )
    {}

    public void SetDecorated( Pelvirel.DbTable? decorated) 
    {
        Set( decorated );
    }

    /// <summary> Label: Startmoment softwaresessie</summary>
    public DateTime FSDAT
    {
        get { return FieldGetTS("FSDAT"); }
        set { FieldPut("FSDAT", value ); }
    }

    /// <summary> Label: Datum en tijd van fout (GMT)</summary>
    public DateTime FOUTDAT
    {
        // Stored as GMT according to the field label. Callers must convert local times before
        // writing or seeking.
        get { return FieldGetTS("FOUTDAT"); }
        set { FieldPut("FOUTDAT", value ); }
    }

    /// <summary> Lengte: 50
    /// Label: Login gebruiker softwaresessie</summary>
    public string USERID
    {
        get { return FieldGetC("USERID"); }
        set { FieldPut("USERID", value ); }
    }

    /// <summary> Lengte: 100
    /// Label: Naam bedrijf eindgebruiker</summary>
    public string BEDRIJF
    {
        get { return FieldGetC("BEDRIJF"); }
        set { FieldPut("BEDRIJF", value ); }
    }

    /// <summary> Label: Versleutelingscode van de foutmelding</summary>
    public int HASH
    {
        // The HASH index uses this integer. Records with equal values are seeked together,
        // optionally narrowed by error date.
        get { return FieldGetI("HASH"); }
        set { FieldPut("HASH", value ); }
    }

    /// <summary> Label: Nadere informatie</summary>
    public string CALLSTACK
    {
        // Memo fields are read through FieldGetMemo and have no fixed length. Character fields are
        // limited to the length given in their summary.
        get { return FieldGetMemo("CALLSTACK"); }
        set { FieldPut("CALLSTACK", value ); }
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

    /// <summary> Label: Referentie samenvoeging fout</summary>
    public int GROEPNR
    {
        // Matches GROEPNR in FOUTENGRP, which ties each occurrence to its grouped error record.
        get { return FieldGetI("GROEPNR"); }
        set { FieldPut("GROEPNR", value ); }
    }

    /// <summary> Lengte: 11
    /// Label: Versie Windows</summary>
    public string WINVERSION
    {
        get { return FieldGetC("WINVERSION"); }
        set { FieldPut("WINVERSION", value ); }
    }

    /// <summary> Lengte: 30
    /// Label: Login gebruiker Windows</summary>
    public string WINUSER
    {
        get { return FieldGetC("WINUSER"); }
        set { FieldPut("WINUSER", value ); }
    }

    /// <summary> Lengte: 50
    /// Label: Domein gebruiker Windows</summary>
    public string WINDOMAIN
    {
        get { return FieldGetC("WINDOMAIN"); }
        set { FieldPut("WINDOMAIN", value ); }
    }

    /// <summary> Label: Foutmelding door systeem</summary>
    public string ERRORMSG
    {
        get { return FieldGetMemo("ERRORMSG"); }
        set { FieldPut("ERRORMSG", value ); }
    }

    /// <summary> Lengte: 30
    /// Label: Computernaam</summary>
    public string PCNAAM
    {
        get { return FieldGetC("PCNAAM"); }
        set { FieldPut("PCNAAM", value ); }
    }

    /// <summary> Label: Startmoment gebruikerssessie (GMT)</summary>
    public DateTime FSSTARTUP
    {
        get { return FieldGetTS("FSSTARTUP"); }
        set { FieldPut("FSSTARTUP", value ); }
    }

    /// <summary> Label: Datum en tijd afhandeling fout (GMT), indien leeg dan nog niet afgehandeld.</summary>
    public DateTime FOUTEIND
    {
        // Per its label, an empty value means the error has not been handled yet. Compare against
        // the empty timestamp rather than a date.
        get { return FieldGetTS("FOUTEIND"); }
        set { FieldPut("FOUTEIND", value ); }
    }

    /// <summary> Label: Voorlopige / Definitieve oplossing</summary>
    public int STATUS
    {
        // Also the second key part of GROEPNR and BEDRFOUT, and the first key part of STATUS.
        // Changing it moves the record within those orders.
        get { return FieldGetI("STATUS"); }
        set { FieldPut("STATUS", value ); }
    }

    /// <summary> Label: Opmerking</summary>
    public string OPMERKING
    {
        get { return FieldGetMemo("OPMERKING"); }
        set { FieldPut("OPMERKING", value ); }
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

    /// <summary> Label: Klantversie nummer</summary>
    public long KLANTVERS
    {
        get { return FieldGetLI("KLANTVERS"); }
        set { FieldPut("KLANTVERS", value ); }
    }

    /// <summary> Label: Fout classificatie (Label, Reject, Klant, Error, GoBottom, Program)</summary>
    public string EXCTYPE
    {
        get { return FieldGetMemo("EXCTYPE"); }
        set { FieldPut("EXCTYPE", value ); }
    }

    /// <summary> Lengte: 60
    /// Label: Product</summary>
    public string PRODNAME
    {
        get { return FieldGetC("PRODNAME"); }
        set { FieldPut("PRODNAME", value ); }
    }

    /// <summary> Lengte: 15
    /// Label: Bedrijfsnr. klant waarbij fout is ontstaan</summary>
    public string BEDRIJFDEBNR
    {
        get { return FieldGetC("BEDRIJFDEBNR"); }
        set { FieldPut("BEDRIJFDEBNR", value ); }
    }

    /// <summary>
    /// set order op index HASH
    /// </summary>
    public bool SetOrderFast_HASH()
    {
        return base.SetOrderFast("HASH");
    }
    /// <summary>
    /// set order op index GROEPNR
    /// </summary>
    public bool SetOrderFast_GROEPNR()
    {
        return base.SetOrderFast("GROEPNR");
    }
    /// <summary>
    /// set order op index BEDRFOUT
    /// </summary>
    public bool SetOrderFast_BEDRFOUT()
    {
        // Sets the order on the BEDRFOUT index. That index has no field of the same name; it is
        // keyed by company name, status and error date.
        return base.SetOrderFast("BEDRFOUT");
    }
    /// <summary>
    /// set order op index STATUS
    /// </summary>
    public bool SetOrderFast_STATUS()
    {
        return base.SetOrderFast("STATUS");
    }
    /// <summary>
    /// set order op index BEDRIJFDEBNR
    /// </summary>
    public bool SetOrderFast_BEDRIJFDEBNR()
    {
        return base.SetOrderFast("BEDRIJFDEBNR");
    }

    public bool Seek_HASH(int hash, DateTime? foutdat = null)
    {
        // The order switch happens before the seek, and the new order persists afterwards. A
        // caller that was iterating another index must restore its order.
        this.SetOrderFast("HASH");
        return SeekIgnoreNullValues("hash", hash, "foutdat", foutdat);
    }

    /// <summary>
    /// The status is optional. With only the group number, the seek positions within that group
    /// regardless of status.
    /// </summary>
    public bool Seek_GROEPNR(int groepnr, int? status = null)
    {
        this.SetOrderFast("GROEPNR");
        return SeekIgnoreNullValues("groepnr", groepnr, "status", status);
    }

    /// <summary>
    /// The key parts are company name, status and error date, in that order. The seek takes them in
    /// that sequence, so a later part is given only together with the earlier ones.
    /// </summary>
    public bool Seek_BEDRFOUT(SeekString bedrijf, int? status = null, DateTime? foutdat = null)
    {
        this.SetOrderFast("BEDRFOUT");
        return SeekIgnoreNullValues("bedrijf", bedrijf, "status", status, "foutdat", foutdat);
    }

    /// <summary>
    /// The error date narrows a status seek. The seek uses the date exactly as passed, in GMT like
    /// the stored field.
    /// </summary>
    public bool Seek_STATUS(int status, DateTime? foutdat = null)
    {
        this.SetOrderFast("STATUS");
        return SeekIgnoreNullValues("status", status, "foutdat", foutdat);
    }

    /// <summary>
    /// Seeks by the customer company number, which is separate from the company name used by
    /// BEDRFOUT.
    /// </summary>
    public bool Seek_BEDRIJFDEBNR(SeekString bedrijfdebnr)
    {
        this.SetOrderFast("BEDRIJFDEBNR");
        return SeekIgnoreNullValues("bedrijfdebnr", bedrijfdebnr);
    }
}
