#pragma warning disable CS1591
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed wrapper over mobile app registration records. It holds developer, buyer, store account and
/// demo login details for each app.
/// </summary>
public class FSAPPS : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No decorated table is set until SetDecorated is called.
    /// </summary>
    public FSAPPS()
        :base( null )
    {}

    public FSAPPS( Pelvirel.DbTable decorated )
        :base( decorated )
    {}

    public void SetDecorated( Pelvirel.DbTable? decorated) 
    {
        Set( decorated );
    }

    /// <summary> Label: Voornaam van de ontwikkelaar</summary>
    public string DEVVNAAM
    {
        get { return FieldGetC("DEVVNAAM"); }
        set { FieldPut("DEVVNAAM", value ); }
    }

    /// <summary> Label: Achternaam van de ontwikkelaar</summary>
    public string DEVANAAM
    {
        get { return FieldGetC("DEVANAAM"); }
        set { FieldPut("DEVANAAM", value ); }
    }

    /// <summary> Lengte: 150
    /// Label: Functie van de ontwikkelaar</summary>
    public string DEVTITEL
    {
        get { return FieldGetC("DEVTITEL"); }
        set { FieldPut("DEVTITEL", value ); }
    }

    /// <summary> Label: Telefoonnummer van de ontwikkelaar</summary>
    public string DEVTELNR
    {
        get { return FieldGetC("DEVTELNR"); }
        set { FieldPut("DEVTELNR", value ); }
    }

    /// <summary> Label: Emailadres van de ontwikkelaar</summary>
    public string DEVEMAIL
    {
        get { return FieldGetC("DEVEMAIL"); }
        set { FieldPut("DEVEMAIL", value ); }
    }

    /// <summary> Label: Bedrijfsnaam afnemer</summary>
    public string BEDNAAM
    {
        get { return FieldGetC("BEDNAAM"); }
        set { FieldPut("BEDNAAM", value ); }
    }

    /// <summary> Label: Ondernemingsregistratienummer</summary>
    public string BEDDUNS
    {
        get { return FieldGetC("BEDDUNS"); }
        set { FieldPut("BEDDUNS", value ); }
    }

    /// <summary> Label: Adres afnemer</summary>
    public string BEDADRES
    {
        get { return FieldGetC("BEDADRES"); }
        set { FieldPut("BEDADRES", value ); }
    }

    /// <summary> Label: Plaats afnemer</summary>
    public string BEDPLAATS
    {
        get { return FieldGetC("BEDPLAATS"); }
        set { FieldPut("BEDPLAATS", value ); }
    }

    /// <summary> Label: Provincie afnemer</summary>
    public string BEDPROV
    {
        get { return FieldGetC("BEDPROV"); }
        set { FieldPut("BEDPROV", value ); }
    }

    /// <summary> Label: Website afnemer</summary>
    public string BEDURL
    {
        get { return FieldGetC("BEDURL"); }
        set { FieldPut("BEDURL", value ); }
    }

    /// <summary> Label: Telefoonnummer afnemer</summary>
    public string BEDTELNR
    {
        get { return FieldGetC("BEDTELNR"); }
        set { FieldPut("BEDTELNR", value ); }
    }

    /// <summary> Label: Applicatienaam</summary>
    public string APPNAAM
    {
        get { return FieldGetC("APPNAAM"); }
        set { FieldPut("APPNAAM", value ); }
    }

    /// <summary> Label: Webwinkel 2.0 URL</summary>
    public string WSHOP2URL
    {
        get { return FieldGetC("WSHOP2URL"); }
        set { FieldPut("WSHOP2URL", value ); }
    }

    /// <summary> Label: Gebruikersnaam voor Webwinkel 2.0 demo omgeving</summary>
    public string DEMOUSER
    {
        // Demo and test environment credentials are separate field pairs. Writing one pair leaves
        // the other unchanged.
        get { return FieldGetC("DEMOUSER"); }
        set { FieldPut("DEMOUSER", value ); }
    }

    /// <summary> Label: Wachtwoord voor Webwinkel 2.0 demo omgeving</summary>
    public string DEMOPASS
    {
        get { return FieldGetC("DEMOPASS"); }
        set { FieldPut("DEMOPASS", value ); }
    }

    /// <summary> Label: Gebruikersnaam voor Webwinkel 2.0 test omgeving</summary>
    public string TESTUSER
    {
        get { return FieldGetC("TESTUSER"); }
        set { FieldPut("TESTUSER", value ); }
    }

    /// <summary> Label: Wachtwoord voor Webwinkel 2.0 test omgeving</summary>
    public string TESTPASS
    {
        get { return FieldGetC("TESTPASS"); }
        set { FieldPut("TESTPASS", value ); }
    }

    /// <summary> Label: Debiteurnummer</summary>
    public string DEBNR
    {
        get { return FieldGetC("DEBNR"); }
        set { FieldPut("DEBNR", value ); }
    }

    /// <summary> Standaard: .F.
    /// Label: Klant</summary>
    public bool SHOPINSHOP
    {
        // Defaults to false per the field definition.
        get { return FieldGetL("SHOPINSHOP"); }
        set { FieldPut("SHOPINSHOP", value ); }
    }

    /// <summary> Label: Identificatie</summary>
    public int KEY
    {
        // Integer identifier used by the KEY index. The wrapper does not assign or check it for
        // uniqueness.
        get { return FieldGetI("KEY"); }
        set { FieldPut("KEY", value ); }
    }

    /// <summary> Lengte: 15
    /// Label: PCNaam</summary>
    public string BEDPC
    {
        get { return FieldGetC("BEDPC"); }
        set { FieldPut("BEDPC", value ); }
    }

    /// <summary> Lengte: 100
    /// Label: Webwinkel 2.0 AppleID</summary>
    public string APPLEID
    {
        get { return FieldGetC("APPLEID"); }
        set { FieldPut("APPLEID", value ); }
    }

    /// <summary> Lengte: 100
    /// Label: Webwinkel 2.0 GoogleID</summary>
    public string GOOGLEID
    {
        get { return FieldGetC("GOOGLEID"); }
        set { FieldPut("GOOGLEID", value ); }
    }

    /// <summary> Lengte: 50
    /// Label: Webwinkel 2.0 AppleID Wachtwoord</summary>
    public string APPLEPASS
    {
        get { return FieldGetC("APPLEPASS"); }
        set { FieldPut("APPLEPASS", value ); }
    }

    /// <summary> Lengte: 50
    /// Label: Webwinkel 2.0 Google Wachtwoord</summary>
    public string GOOGLEPASS
    {
        get { return FieldGetC("GOOGLEPASS"); }
        set { FieldPut("GOOGLEPASS", value ); }
    }

    /// <summary> Label: Opmerking</summary>
    public string OPMERKING
    {
        get { return FieldGetMemo("OPMERKING"); }
        set { FieldPut("OPMERKING", value ); }
    }

    /// <summary> Label: Aanmaakdatum</summary>
    public DateTime DEVDATE
    {
        // Read as a date with FieldGetD, unlike the timestamp fields elsewhere, so the time of day
        // is not part of the read value.
        get { return FieldGetD("DEVDATE"); }
        set { FieldPut("DEVDATE", value ); }
    }

    /// <summary> Standaard: .F.
    /// Label: Two-factor authentication</summary>
    public bool TFA
    {
        // Defaults to false per the field definition.
        get { return FieldGetL("TFA"); }
        set { FieldPut("TFA", value ); }
    }

    /// <summary> Lengte: 40
    /// Label: Device unieke ID</summary>
    public string UDID
    {
        get { return FieldGetC("UDID"); }
        set { FieldPut("UDID", value ); }
    }

    /// <summary> Lengte: 200
    /// Label: URL privacyverklaring</summary>
    public string PRIVPOLURL
    {
        get { return FieldGetC("PRIVPOLURL"); }
        set { FieldPut("PRIVPOLURL", value ); }
    }

    /// <summary> Lengte: 50
    /// Label: Emailaccount</summary>
    public string EMAILADR
    {
        get { return FieldGetC("EMAILADR"); }
        set { FieldPut("EMAILADR", value ); }
    }

    /// <summary> Lengte: 50
    /// Label: Emailwachtwoord</summary>
    public string EMAILPASS
    {
        get { return FieldGetC("EMAILPASS"); }
        set { FieldPut("EMAILPASS", value ); }
    }

    /// <summary> Standaard: 3
    /// Label: Applicatie mobile</summary>
    public int USEAPP
    {
        // Defaults to 3 per the field definition. The meaning of the values is not defined here.
        get { return FieldGetI("USEAPP"); }
        set { FieldPut("USEAPP", value ); }
    }

    /// <summary> Standaard: 1
    /// Label: Offerte emailadres</summary>
    public int EMAILSRC
    {
        // Defaults to 1 per the field definition.
        get { return FieldGetI("EMAILSRC"); }
        set { FieldPut("EMAILSRC", value ); }
    }

    /// <summary>
    /// set order op index KEY
    /// </summary>
    public bool SetOrderFast_KEY()
    {
        return base.SetOrderFast("KEY");
    }
    /// <summary>
    /// set order op index GOOGLEID
    /// </summary>
    public bool SetOrderFast_GOOGLEID()
    {
        // Sets the order on the GOOGLEID index. Records with an empty Google ID sort together
        // there.
        return base.SetOrderFast("GOOGLEID");
    }
    /// <summary>
    /// set order op index APPLEID
    /// </summary>
    public bool SetOrderFast_APPLEID()
    {
        return base.SetOrderFast("APPLEID");
    }

    public bool Seek_KEY(int key)
    {
        // Switches to the KEY order before seeking, and that order remains active afterwards.
        this.SetOrderFast("KEY");
        return SeekIgnoreNullValues("key", key);
    }

    public bool Seek_GOOGLEID(SeekString googleid)
    {
        this.SetOrderFast("GOOGLEID");
        // The seek uses only the Google ID; the Apple ID is seeked through its own index.
        return SeekIgnoreNullValues("googleid", googleid);
    }

    public bool Seek_APPLEID(SeekString appleid)
    {
        this.SetOrderFast("APPLEID");
        return SeekIgnoreNullValues("appleid", appleid);
    }
}
