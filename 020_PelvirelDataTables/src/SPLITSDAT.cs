/*
 * Gives typed access to rows keyed by the same Int16 code type as SPLITS, together with a TOTENMET
 * date and a LANDVH text. The rows carry several double amounts read with FieldGetF. Two index
 * tags are offered: SPLITSCOD with an optional date, and SPLITSLAND with an optional LANDVH and
 * date.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SPLITSDAT : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SPLITSDAT() : base(null) { }
        public SPLITSDAT (Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public Int16 SPLITSCOD { get { return (FieldGetSI("SPLITSCOD")); } set { FieldPut("SPLITSCOD", value); } }
public DateTime TOTENMET { get { return (FieldGetD("TOTENMET")); } set { FieldPut("TOTENMET", value); } }
public string STAT1 { get { return (FieldGetC("STAT1")); } set { FieldPut("STAT1", value); } }
public double OPSLAGP { get { return (FieldGetF("OPSLAGP")); } set { FieldPut("OPSLAGP", value); } }
public double EXOPSLAGB { get { return (FieldGetF("EXOPSLAGB")); } set { FieldPut("EXOPSLAGB", value); } }
public double OPSLAGB { get { return (FieldGetF("OPSLAGB")); } set { FieldPut("OPSLAGB", value); } }
public double FORMAPERC { get { return (FieldGetF("FORMAPERC")); } set { FieldPut("FORMAPERC", value); } }
public double FORMABEDR { get { return (FieldGetF("FORMABEDR")); } set { FieldPut("FORMABEDR", value); } }
public string LANDVH { get { return (FieldGetC("LANDVH")); } set { FieldPut("LANDVH", value); } }

        public bool SetOrderFast_SPLITSCOD() { return SetOrderFast("SPLITSCOD"); }
/// <summary>
/// SPLITSLAND is a tag name with no column of its own; its seek combines splitscod, landvh and
/// totenmet.
/// </summary>
public bool SetOrderFast_SPLITSLAND() { return SetOrderFast("SPLITSLAND"); }

        public bool Seek_SPLITSCOD(short splitscod, DateTime? totenmet = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("SPLITSCOD");
    return SeekIgnoreNullValues(new object[] { "splitscod", splitscod, "totenmet", totenmet });
}

/// <summary>
/// Leaving out landvh but giving a date builds { "splitscod", 5, "landvh", null, "totenmet", d },
/// so the null stays between the two given parts.
/// </summary>
public bool Seek_SPLITSLAND(short splitscod, SeekString? landvh = null, DateTime? totenmet = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("SPLITSLAND");
    return SeekIgnoreNullValues(new object[] { "splitscod", splitscod, "landvh", landvh, "totenmet", totenmet });
}

    }
}
