#pragma warning disable CS1591
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed wrapper over the photo download table. Every property reads or writes the current record
/// of the decorated table, so a value always belongs to whatever record the table is positioned on.
/// </summary>
public class FOTODOWN : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Starts with no decorated table. SetDecorated must be called before any field access, seek or
    /// order change.
    /// </summary>
    public FOTODOWN()
        :base( null )
    {}

    public FOTODOWN( Pelvirel.DbTable decorated )
        :base( decorated )
    {}

    /// <summary>
    /// Accepts null, so an instance can be detached again and reattached to another table later.
    /// </summary>
    public void SetDecorated( Pelvirel.DbTable? decorated) 
    {
        Set( decorated );
    }

    public long FOTODOWNKEY
    {
        // The record key is read as a long. Assigning a value outside the column's range depends
        // on the underlying FieldPut.
        get { return FieldGetLI("FOTODOWNKEY"); }
        set { FieldPut("FOTODOWNKEY", value ); }
    }

    /// <summary> Lengte: 200
    /// Label: Url</summary>
    public string EXFOTOURL
    {
        get { return FieldGetC("EXFOTOURL"); }
        set { FieldPut("EXFOTOURL", value ); }
    }

    /// <summary> Label: Afbeelding bijgewerkt op</summary>
    public DateTime FOTOLMOD
    {
        get { return FieldGetTS("FOTOLMOD"); }
        set { FieldPut("FOTOLMOD", value ); }
    }

    /// <summary> Lengte: 15
    /// Label: Bestandsnaam</summary>
    public string FOTONAAM
    {
        get { return FieldGetC("FOTONAAM"); }
        set { FieldPut("FOTONAAM", value ); }
    }

    /// <summary> Label: Download op</summary>
    public DateTime DOWNLOAD
    {
        get { return FieldGetTS("DOWNLOAD"); }
        set { FieldPut("DOWNLOAD", value ); }
    }

    /// <summary> Standaard: .F.
    /// Label: Gekoppeld met partijkaart</summary>
    public bool PARTIJLINK
    {
        // Defaults to false per the field definition. A newly appended record reads as not linked
        // until this is set.
        get { return FieldGetL("PARTIJLINK"); }
        set { FieldPut("PARTIJLINK", value ); }
    }

    /// <summary> Label: Aantal keer dat afbeelding opgehaald is</summary>
    public int TRIES
    {
        // Counts fetch attempts. The wrapper does not increment or cap it, so the caller must
        // update it on each attempt.
        get { return FieldGetI("TRIES"); }
        set { FieldPut("TRIES", value ); }
    }

    /// <summary> Lengte: 200
    /// Label: Foutmelding</summary>
    public string ERRORMSG
    {
        get { return FieldGetC("ERRORMSG"); }
        set { FieldPut("ERRORMSG", value ); }
    }

    /// <summary> Lengte: 100
    /// Label: Afbeeldings-ID</summary>
    public string FOTOID
    {
        get { return FieldGetC("FOTOID"); }
        set { FieldPut("FOTOID", value ); }
    }

    /// <summary> Lengte: 15
    /// Label: Leverancierscode</summary>
    public string LEVCOD
    {
        get { return FieldGetC("LEVCOD"); }
        set { FieldPut("LEVCOD", value ); }
    }

    /// <summary> Lengte: 15
    /// Label: Veilingcode</summary>
    public string VEILCOD
    {
        get { return FieldGetC("VEILCOD"); }
        set { FieldPut("VEILCOD", value ); }
    }

    /// <summary> Label: Fotobestand</summary>
    public byte[] IMAGEBYTES
    {
        // The image content is held as raw bytes. HASBYTES is a separate flag and is not kept in
        // step with this field here.
        get { return FieldGetB("IMAGEBYTES"); }
        set { FieldPut("IMAGEBYTES", value ); }
    }

    /// <summary> Standaard: .F.</summary>
    public bool HASBYTES
    {
        get { return FieldGetL("HASBYTES"); }
        set { FieldPut("HASBYTES", value ); }
    }

    /// <summary> Label: Downloadpoging op</summary>
    public DateTime DOWNTRY
    {
        get { return FieldGetTS("DOWNTRY"); }
        set { FieldPut("DOWNTRY", value ); }
    }

    /// <summary> Standaard: .F.
    /// Label: Downloaden met standaard logingegevens</summary>
    public bool LOGINERROR
    {
        get { return FieldGetL("LOGINERROR"); }
        set { FieldPut("LOGINERROR", value ); }
    }

    /// <summary> Lengte: 1</summary>
    public string TEST
    {
        get { return FieldGetC("TEST"); }
        set { FieldPut("TEST", value ); }
    }

    /// <summary> Standaard: .F.</summary>
    public bool CREATEHISTPHOTO
    {
        get { return FieldGetL("CREATEHISTPHOTO"); }
        set { FieldPut("CREATEHISTPHOTO", value ); }
    }

    /// <summary>
    /// set order op index FOTONAAM
    /// </summary>
    public bool SetOrderFast_FOTONAAM()
    {
        // Returns the base result. A false value is passed to the caller unchanged.
        return base.SetOrderFast("FOTONAAM");
    }
    /// <summary>
    /// set order op index FOTOID
    /// </summary>
    public bool SetOrderFast_FOTOID()
    {
        return base.SetOrderFast("FOTOID");
    }
    /// <summary>
    /// set order op index VEILCOD
    /// </summary>
    public bool SetOrderFast_VEILCOD()
    {
        return base.SetOrderFast("VEILCOD");
    }
    /// <summary>
    /// set order op index DOWNLOAD
    /// </summary>
    public bool SetOrderFast_DOWNLOAD()
    {
        return base.SetOrderFast("DOWNLOAD");
    }
    /// <summary>
    /// set order op index EXFOTOURL
    /// </summary>
    public bool SetOrderFast_EXFOTOURL()
    {
        return base.SetOrderFast("EXFOTOURL");
    }

    public bool Seek_FOTONAAM(SeekString fotonaam)
    {
        // The order is switched to the FOTONAAM index first, because the seek matches against the
        // active index. The table stays on this order after the call.
        this.SetOrderFast("FOTONAAM");
        return SeekIgnoreNullValues("fotonaam", fotonaam);
    }

    /// <summary>
    /// The FOTOID index is keyed by supplier code first and then photo ID. A supplier code alone
    /// can position on that supplier's records.
    /// </summary>
    public bool Seek_FOTOID(SeekString levcod, SeekString? fotoid = null)
    {
        // The result of the order switch is ignored. Only the seek outcome is returned.
        this.SetOrderFast("FOTOID");
        return SeekIgnoreNullValues("levcod", levcod, "fotoid", fotoid);
    }

    /// <summary>
    /// The auction code comes first in the key, followed by an optional photo ID. That ID defaults
    /// to null and is passed to the seek as given.
    /// </summary>
    public bool Seek_VEILCOD(SeekString veilcod, SeekString? fotoid = null)
    {
        this.SetOrderFast("VEILCOD");
        return SeekIgnoreNullValues("veilcod", veilcod, "fotoid", fotoid);
    }

    /// <summary>
    /// The seek compares the full timestamp passed in.
    /// </summary>
    public bool Seek_DOWNLOAD(DateTime download)
    {
        this.SetOrderFast("DOWNLOAD");
        return SeekIgnoreNullValues("download", download);
    }

    /// <summary>
    /// The EXFOTOURL index takes the URL first and then an optional supplier code, so the same URL
    /// can be told apart per supplier.
    /// </summary>
    public bool Seek_EXFOTOURL(SeekString exfotourl, SeekString? levcod = null)
    {
        this.SetOrderFast("EXFOTOURL");
        return SeekIgnoreNullValues("exfotourl", exfotourl, "levcod", levcod);
    }
}
