/*
 * Gives typed access to one table's columns by wrapping a Pelvirel.DbTable. Each property reads
 * its column through a getter chosen for its C# type and writes through FieldPut, always keyed by
 * the column name as a string literal. Three named orders can be selected. Each Seek method first
 * sets its order, then passes an alternating name/value array of key parts to SeekIgnoreNullValues
 * and returns that bool. The wrapped table comes either from the constructor or, after the
 * parameterless constructor, from SetDecorated.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// The parameterless constructor passes null to the base, and the ! only silences the nullable
/// warning. That leaves SetDecorated to supply the table.
/// </summary>
public class DOUFACTVRT : DecoratedDbTable, IStronglyTypedDbTable
{
    // Constructors
    public DOUFACTVRT() : base(null!)
    {
    }

    /// <summary>
    /// Binds the given table at construction through the base constructor.
    /// </summary>
    public DOUFACTVRT(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    // Methods
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        // Forwards to the base class's Set. This is how an instance built with the parameterless
        // constructor gets its table.
        Set(decorated);
    }

    // Fields
    public string DEBNR
    {
        // Text columns are read with FieldGetC. The literal must match the column name, because
        // the lookup is by name, not by property.
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    public string ORDNR
    {
        get => FieldGetC("ORDNR");
        set => FieldPut("ORDNR", value);
    }

    public int VRTNR
    {
        // Int columns use FieldGetI, while InklaringsAgentId and VolgNr below use FieldGetLI for
        // long values, so each property pairs its type with its getter.
        get => FieldGetI("VRTNR");
        set => FieldPut("VRTNR", value);
    }

    public string OMSCH
    {
        get => FieldGetC("OMSCH");
        set => FieldPut("OMSCH", value);
    }

    public int TRANSPID
    {
        get => FieldGetI("TRANSPID");
        set => FieldPut("TRANSPID", value);
    }

    public string TRANSPTR
    {
        get => FieldGetC("TRANSPTR");
        set => FieldPut("TRANSPTR", value);
    }

    public string Kenteken
    {
        get => FieldGetC("Kenteken");
        set => FieldPut("Kenteken", value);
    }

    public string VoertuigNrPDA
    {
        get => FieldGetC("VoertuigNrPDA");
        set => FieldPut("VoertuigNrPDA", value);
    }

    public bool Klaargemeld
    {
        // Bool column read with FieldGetL. The single FieldPut name is called with every value
        // type in this class.
        get => FieldGetL("Klaargemeld");
        set => FieldPut("Klaargemeld", value);
    }

    public string KlaargemeldUser
    {
        get => FieldGetC("KlaargemeldUser");
        set => FieldPut("KlaargemeldUser", value);
    }

    public DateTime KlaargemeldDateTime
    {
        // DateTime column read with FieldGetTS.
        get => FieldGetTS("KlaargemeldDateTime");
        set => FieldPut("KlaargemeldDateTime", value);
    }

    public string ZendingNummer
    {
        get => FieldGetC("ZendingNummer");
        set => FieldPut("ZendingNummer", value);
    }

    public string TrailerNummer
    {
        get => FieldGetC("TrailerNummer");
        set => FieldPut("TrailerNummer", value);
    }

    public string BookingsReference
    {
        get => FieldGetC("BookingsReference");
        set => FieldPut("BookingsReference", value);
    }

    public string Referentienummer
    {
        get => FieldGetC("Referentienummer");
        set => FieldPut("Referentienummer", value);
    }

    public string GoederenLocatie
    {
        get => FieldGetC("GoederenLocatie");
        set => FieldPut("GoederenLocatie", value);
    }

    public string FactuurNummer
    {
        get => FieldGetC("FactuurNummer");
        set => FieldPut("FactuurNummer", value);
    }

    public int AantalKarren
    {
        get => FieldGetI("AantalKarren");
        set => FieldPut("AantalKarren", value);
    }

    public long InklaringsAgentId
    {
        // Long column read with FieldGetLI, so values above the int range are kept whole.
        get => FieldGetLI("InklaringsAgentId");
        set => FieldPut("InklaringsAgentId", value);
    }

    public long VolgNr
    {
        get => FieldGetLI("VolgNr");
        set => FieldPut("VolgNr", value);
    }

    public int HoogsteFactuurVolgorde
    {
        get => FieldGetI("HoogsteFactuurVolgorde");
        set => FieldPut("HoogsteFactuurVolgorde", value);
    }

    public string TransporterLandCodeOverride
    {
        get => FieldGetC("TransporterLandCodeOverride");
        set => FieldPut("TransporterLandCodeOverride", value);
    }

    // Order-based navigation
    public bool SetOrderFast_DEBNRORDNR()
    {
        // Selects the DEBNRORDNR order and returns the bool that SetOrderFast reports. The Seek
        // methods set their own orders, so this call is not needed before a seek.
        return SetOrderFast("DEBNRORDNR");
    }

    public bool SetOrderFast_DEBORDVRT()
    {
        return SetOrderFast("DEBORDVRT");
    }

    public bool SetOrderFast_VOERTUIGNRPDA()
    {
        return SetOrderFast("VOERTUIGNRPDA");
    }

    // Strongly-typed Seek-methods
    public bool Seek_DEBNRORDNR(SeekString debnr, SeekString? ordnr = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBNRORDNR");
        // Sets the order first so the key parts are taken against DEBNRORDNR. An omitted ordnr
        // stays in the array as null, e.g. Seek_DEBNRORDNR(x) sends ["debnr", x, "ordnr", null].
        return SeekIgnoreNullValues(
        [
            "debnr", debnr,
            "ordnr", ordnr
        ]);
    }

    public bool Seek_DEBORDVRT(SeekString debnr, SeekString? ordnr = null, int? vrtnr = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBORDVRT");
        // Key parts follow the DEBORDVRT sequence of debnr, ordnr, vrtnr. vrtnr is an int?, so an
        // unset value is passed as null rather than 0, e.g. Seek_DEBORDVRT(d, o) sends ["debnr",
        // d, "ordnr", o, "vrtnr", null].
        return SeekIgnoreNullValues(
        [
            "debnr", debnr,
            "ordnr", ordnr,
            "vrtnr", vrtnr
        ]);
    }

    public bool Seek_VOERTUIGNRPDA(SeekString voertuignrpda)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("VOERTUIGNRPDA");
        // Single-part seek on the VOERTUIGNRPDA order, sending ["voertuignrpda", voertuignrpda].
        return SeekIgnoreNullValues(
        [
            "voertuignrpda", voertuignrpda
        ]);
    }
}
