/*
 * Gives typed access to the columns of the table it decorates. Each property reads its column
 * through the FieldGet helper for that column's kind and writes it back through FieldPut, using
 * the column name string. The SetOrderFast_ methods switch the active index tag by name. Each
 * Seek_ method first switches to its tag, then passes SeekIgnoreNullValues an array of alternating
 * lowercase key names and values. Properties and seeks both act on the DbTable given to the
 * constructor or to SetDecorated.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SLOTPLT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base, so this instance decorates no table until SetDecorated is
        /// called.
        /// </summary>
        public SLOTPLT() : base(null) { }
        public SLOTPLT (Pelvirel.DbTable decorated) : base(decorated) { }
        /// <summary>
        /// Forwards to the base Set, so an instance built with the parameterless constructor can be
        /// attached to a table afterwards.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        /// <summary>
        /// C# forbids a member named like its enclosing class, so the property carries a trailing
        /// underscore while the column string stays SLOTPLT.
        /// </summary>
        public string SLOTPLT_ { get { return (FieldGetC("SLOTPLT")); } set { FieldPut("SLOTPLT", value); } }
public string BARCODE { get { return (FieldGetC("BARCODE")); } set { FieldPut("BARCODE", value); } }
public string VERKCOD { get { return (FieldGetC("VERKCOD")); } set { FieldPut("VERKCOD", value); } }
public string LOCATIE { get { return (FieldGetC("LOCATIE")); } set { FieldPut("LOCATIE", value); } }
/// <summary>
/// DATUM and T_DATUM are read with FieldGetD, whereas EXPDTUIT, EXPDTIN and DATUMCONTR use
/// FieldGetTS, though all surface as DateTime, so the property type alone does not show which
/// getter a column uses.
/// </summary>
public DateTime DATUM { get { return (FieldGetD("DATUM")); } set { FieldPut("DATUM", value); } }
public string TIJD { get { return (FieldGetC("TIJD")); } set { FieldPut("TIJD", value); } }
public string VEILCOD { get { return (FieldGetC("VEILCOD")); } set { FieldPut("VEILCOD", value); } }
public string HISTDEBNR { get { return (FieldGetC("HISTDEBNR")); } set { FieldPut("HISTDEBNR", value); } }
public string DEBNR { get { return (FieldGetC("DEBNR")); } set { FieldPut("DEBNR", value); } }
public DateTime T_DATUM { get { return (FieldGetD("T_DATUM")); } set { FieldPut("T_DATUM", value); } }
public string T_TIJD { get { return (FieldGetC("T_TIJD")); } set { FieldPut("T_TIJD", value); } }
public string T_VERKCOD { get { return (FieldGetC("T_VERKCOD")); } set { FieldPut("T_VERKCOD", value); } }
public string T_LOCATIE { get { return (FieldGetC("T_LOCATIE")); } set { FieldPut("T_LOCATIE", value); } }
public string FUSTCOD { get { return (FieldGetC("FUSTCOD")); } set { FieldPut("FUSTCOD", value); } }
public Int32 KOLLI { get { return (FieldGetI("KOLLI")); } set { FieldPut("KOLLI", value); } }
public string VRACHTW { get { return (FieldGetC("VRACHTW")); } set { FieldPut("VRACHTW", value); } }
public DateTime EXPDTUIT { get { return (FieldGetTS("EXPDTUIT")); } set { FieldPut("EXPDTUIT", value); } }
public DateTime EXPDTIN { get { return (FieldGetTS("EXPDTIN")); } set { FieldPut("EXPDTIN", value); } }
/// <summary>
/// EXUNIEKID and UNIEKID are Int64 and read with FieldGetLI, unlike KOLLI, which is Int32 and uses
/// FieldGetI.
/// </summary>
public Int64 EXUNIEKID { get { return (FieldGetLI("EXUNIEKID")); } set { FieldPut("EXUNIEKID", value); } }
public Int64 UNIEKID { get { return (FieldGetLI("UNIEKID")); } set { FieldPut("UNIEKID", value); } }
public string USERID { get { return (FieldGetC("USERID")); } set { FieldPut("USERID", value); } }
public DateTime DATUMCONTR { get { return (FieldGetTS("DATUMCONTR")); } set { FieldPut("DATUMCONTR", value); } }
public string FactuurNummer { get { return (FieldGetC("FactuurNummer")); } set { FieldPut("FactuurNummer", value); } }
public string FinancieleDebiteurNummer { get { return (FieldGetC("FinancieleDebiteurNummer")); } set { FieldPut("FinancieleDebiteurNummer", value); } }

        /// <summary>
        /// Each wrapper passes an index tag name to SetOrderFast and returns its bool unchanged;
        /// the tags in this class share their names with columns.
        /// </summary>
        public bool SetOrderFast_BARCODE() { return SetOrderFast("BARCODE"); }
public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
public bool SetOrderFast_SLOTPLT() { return SetOrderFast("SLOTPLT"); }
public bool SetOrderFast_DATUM() { return SetOrderFast("DATUM"); }
public bool SetOrderFast_T_DATUM() { return SetOrderFast("T_DATUM"); }
public bool SetOrderFast_UNIEKID() { return SetOrderFast("UNIEKID"); }
public bool SetOrderFast_EXUNIEKID() { return SetOrderFast("EXUNIEKID"); }
public bool SetOrderFast_T_LOCATIE() { return SetOrderFast("T_LOCATIE"); }

        /// <summary>
        /// With only a barcode given, the array is { "barcode", x, "t_datum", null, "datum", null,
        /// "tijd", null }: eight entries, with the omitted optional parts kept in place as nulls in
        /// parameter order.
        /// </summary>
        public bool Seek_BARCODE(SeekString barcode, DateTime? t_datum = null, DateTime? datum = null, SeekString? tijd = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("BARCODE");
    return SeekIgnoreNullValues(new object[] { "barcode", barcode, "t_datum", t_datum, "datum", datum, "tijd", tijd });
}

public bool Seek_DEBNR(SeekString debnr, SeekString? slotplt = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
    return SeekIgnoreNullValues(new object[] { "debnr", debnr, "slotplt", slotplt });
}

public bool Seek_SLOTPLT(SeekString slotplt)
{
    ((Pelvirel.DbTable)this).SetOrderFast("SLOTPLT");
    return SeekIgnoreNullValues(new object[] { "slotplt", slotplt });
}

public bool Seek_DATUM(DateTime datum, SeekString? slotplt = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("DATUM");
    return SeekIgnoreNullValues(new object[] { "datum", datum, "slotplt", slotplt });
}

public bool Seek_T_DATUM(DateTime t_datum, SeekString? t_tijd = null, SeekString? slotplt = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("T_DATUM");
    return SeekIgnoreNullValues(new object[] { "t_datum", t_datum, "t_tijd", t_tijd, "slotplt", slotplt });
}

/// <summary>
/// uniekid is a non-nullable Int64, so it always enters the array with a value, zero included.
/// </summary>
public bool Seek_UNIEKID(Int64 uniekid)
{
    ((Pelvirel.DbTable)this).SetOrderFast("UNIEKID");
    return SeekIgnoreNullValues(new object[] { "uniekid", uniekid });
}

public bool Seek_EXUNIEKID(Int64 exuniekid)
{
    ((Pelvirel.DbTable)this).SetOrderFast("EXUNIEKID");
    return SeekIgnoreNullValues(new object[] { "exuniekid", exuniekid });
}

public bool Seek_T_LOCATIE(SeekString t_locatie)
{
    ((Pelvirel.DbTable)this).SetOrderFast("T_LOCATIE");
    return SeekIgnoreNullValues(new object[] { "t_locatie", t_locatie });
}

    }
}
