/*
 * Gives typed access to one record of a decorated table. Each property reads and writes one named
 * column through the base class's FieldPut and a type-specific FieldGet helper. Each Seek method
 * first selects an index by name, then passes a key built from its arguments to
 * SeekIgnoreNullValues. All access goes through the base class, so the properties and seeks share
 * the wrapped table's current record and active order. Nothing in these methods resets the order
 * afterwards, so the index chosen by the last seek stays selected.
 */
namespace Pelvirel.Data.Tables;

using System;
using echt = System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelvirel.Data.Common;

// Db record Class for table AANVOERKOP
public class AANVOERKOP : DecoratedDbTable,
    IStronglyTypedDbTable
{
    /// <summary>
    /// Passes null as the wrapped table, so the table is supplied later through SetDecorated.
    /// </summary>
    public AANVOERKOP() : base(null)
    {
    }

    public AANVOERKOP(DbTable decorated) : base(decorated)
    {
    }

    /// <summary>
    /// Hands the table to the base class's Set. This lets an instance made with the parameterless
    /// constructor be bound afterwards, or bound to a different table.
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    // Generated properties for table AANVOERKOP
        public string LEVCOD
    {
        // The getter and setter share one column-name literal, and that string, not the property
        // name, decides which column is touched. Renaming a column means changing both literals
        // together.
        set => FieldPut("LEVCOD", value);
        get => FieldGetC("LEVCOD");
    }

    public DateTime VAN
    {
        set => FieldPut("VAN", value);
        // The getter suffix picks the read helper, not the C# type: this DateTime uses FieldGetTS,
        // while PartijDat below uses FieldGetD.
        get => FieldGetTS("VAN");
    }

    public DateTime TOT
    {
        set => FieldPut("TOT", value);
        get => FieldGetTS("TOT");
    }

    public string ZENDINGSNR
    {
        set => FieldPut("ZENDINGSNR", value);
        get => FieldGetC("ZENDINGSNR");
    }

    public Int64 KOPID
    {
        set => FieldPut("KOPID", value);
        // Int64 columns are read through FieldGetLI, bools through FieldGetL and doubles through
        // FieldGetF.
        get => FieldGetLI("KOPID");
    }

    public string AANBODNR
    {
        set => FieldPut("AANBODNR", value);
        get => FieldGetC("AANBODNR");
    }

    public bool AIRBORNE
    {
        set => FieldPut("AIRBORNE", value);
        get => FieldGetL("AIRBORNE");
    }

    public bool ONTVANGEN
    {
        set => FieldPut("ONTVANGEN", value);
        get => FieldGetL("ONTVANGEN");
    }

    public bool PDVRIJ
    {
        set => FieldPut("PDVRIJ", value);
        get => FieldGetL("PDVRIJ");
    }

    public DateTime VERVALLEN
    {
        set => FieldPut("VERVALLEN", value);
        get => FieldGetTS("VERVALLEN");
    }

    public string BRANCHCOD
    {
        set => FieldPut("BRANCHCOD", value);
        get => FieldGetC("BRANCHCOD");
    }

    public DateTime LEVERDAT
    {
        set => FieldPut("LEVERDAT", value);
        get => FieldGetTS("LEVERDAT");
    }

    public DateTime WEBPUBLIC
    {
        set => FieldPut("WEBPUBLIC", value);
        get => FieldGetTS("WEBPUBLIC");
    }

    public bool DATEMOD
    {
        set => FieldPut("DATEMOD", value);
        get => FieldGetL("DATEMOD");
    }

    public double TOTALKG
    {
        set => FieldPut("TOTALKG", value);
        get => FieldGetF("TOTALKG");
    }

    public double INKPRKOERS
    {
        set => FieldPut("INKPRKOERS", value);
        get => FieldGetF("INKPRKOERS");
    }

    public DateTime CREATIE
    {
        set => FieldPut("CREATIE", value);
        get => FieldGetTS("CREATIE");
    }

    public DateTime PartijDat
    {
        set => FieldPut("PartijDat", value);
        // This is the only DateTime in the class read with FieldGetD instead of FieldGetTS.
        get => FieldGetD("PartijDat");
    }

    public DateTime EstDelDat
    {
        set => FieldPut("EstDelDat", value);
        get => FieldGetTS("EstDelDat");
    }

    public Int64 DocumentTypeId
    {
        set => FieldPut("DocumentTypeId", value);
        get => FieldGetLI("DocumentTypeId");
    }

    public String MRNnummer
    {
        set => FieldPut("MRNnummer", value);
        get => FieldGetC("MRNnummer");
    }

    public Int16 GoederenStatus
    {
        set => FieldPut("GoederenStatus", value);
        get => FieldGetSI("GoederenStatus");
    }

    public bool KeurStatus
    {
        set => FieldPut("KeurStatus", value);
        get => FieldGetL("KeurStatus");
    }

    public bool VastStatus
    {
        set => FieldPut("VastStatus", value);
        get => FieldGetL("VastStatus");
    }

    public bool VertraagdStatus
    {
        set => FieldPut("VertraagdStatus", value);
        get => FieldGetL("VertraagdStatus");
    }


    // Generated Fast Order functions
    public bool SetOrderFast_KOPID() => base.SetOrderFast("KOPID");
    public bool SetOrderFast_LEVCOD() => base.SetOrderFast("LEVCOD");
    public bool SetOrderFast_TOT() => base.SetOrderFast("TOT");
    public bool SetOrderFast_VERVALLEN() => base.SetOrderFast("VERVALLEN");

    // Generated Seek functions
    public bool Seek_KOPID(Int64 kopid)
    {
		// Selecting the KOPID order first is what makes the seek below search that index. Only the
		// seek's result is returned; the bool from SetOrderFast is not used.
		this.SetOrderFast("KOPID");
		// Keys are passed as alternating lowercase name and value pairs. For example,
		// Seek_KOPID(17) passes { "kopid", 17 }.
		return SeekIgnoreNullValues(
            new object[] { "kopid", kopid });
    }

    public bool Seek_LEVCOD(SeekString levcod, DateTime? tot = null)
    {
		// LEVCOD is matched through a SeekString, and the date is an optional second key part.
		this.SetOrderFast("LEVCOD");
		// Seek_LEVCOD(code) with no date passes { "levcod", code, "tot", null }. How a null part
		// affects the match is left to SeekIgnoreNullValues.
		return SeekIgnoreNullValues(
            new object[] { "levcod", levcod, "tot", tot });
    }

    public bool Seek_TOT(DateTime tot)
    {
		this.SetOrderFast("TOT");
		return SeekIgnoreNullValues(
            new object[] { "tot", tot });
    }

    public bool Seek_VERVALLEN(DateTime vervallen)
    {
		this.SetOrderFast("VERVALLEN");
		return SeekIgnoreNullValues(
            new object[] { "vervallen", vervallen });
    }


}
