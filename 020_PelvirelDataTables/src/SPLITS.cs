/*
 * Gives typed access to rows keyed by a short code, with text columns, a double, group and origin
 * numbers, tariff-related strings and a creation timestamp. Each property reads through the
 * FieldGet helper for its column: SI for Int16, LI for Int64, F for double, L for bool, TS for the
 * timestamp and C for text. Each writes back through FieldPut. Three index tags can be chosen, and
 * each Seek_ method selects its tag before calling SeekIgnoreNullValues.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SPLITS : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SPLITS() : base(null) { }
        public SPLITS (Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        /// <summary>
        /// SPLITSCOD is an Int16, which is why Seek_SPLITSCOD takes a short; an int argument would
        /// need an explicit cast.
        /// </summary>
        public Int16 SPLITSCOD { get { return (FieldGetSI("SPLITSCOD")); } set { FieldPut("SPLITSCOD", value); } }
public string SPLITSTXT { get { return (FieldGetC("SPLITSTXT")); } set { FieldPut("SPLITSTXT", value); } }
public string SPLITSSRT { get { return (FieldGetC("SPLITSSRT")); } set { FieldPut("SPLITSSRT", value); } }
public double KG1000 { get { return (FieldGetF("KG1000")); } set { FieldPut("KG1000", value); } }
public string STAT1 { get { return (FieldGetC("STAT1")); } set { FieldPut("STAT1", value); } }
public string SPLITSTXTD { get { return (FieldGetC("SPLITSTXTD")); } set { FieldPut("SPLITSTXTD", value); } }
public string SPLITSTXTE { get { return (FieldGetC("SPLITSTXTE")); } set { FieldPut("SPLITSTXTE", value); } }
public string SPLITSTXTF { get { return (FieldGetC("SPLITSTXTF")); } set { FieldPut("SPLITSTXTF", value); } }
public string SPLITSTXTG { get { return (FieldGetC("SPLITSTXTG")); } set { FieldPut("SPLITSTXTG", value); } }
public string SPLITSTXTH { get { return (FieldGetC("SPLITSTXTH")); } set { FieldPut("SPLITSTXTH", value); } }
public string SPLITSTXTI { get { return (FieldGetC("SPLITSTXTI")); } set { FieldPut("SPLITSTXTI", value); } }
public string SPLITSTXTJ { get { return (FieldGetC("SPLITSTXTJ")); } set { FieldPut("SPLITSTXTJ", value); } }
public string SPLITSTXTK { get { return (FieldGetC("SPLITSTXTK")); } set { FieldPut("SPLITSTXTK", value); } }
public string SPLITSTXTL { get { return (FieldGetC("SPLITSTXTL")); } set { FieldPut("SPLITSTXTL", value); } }
public Int16 GRPCODE { get { return (FieldGetSI("GRPCODE")); } set { FieldPut("GRPCODE", value); } }
/// <summary>
/// SplitsGroepId is an Int64 read with FieldGetLI, the same type as the ID column of SplitsGroep.
/// </summary>
public Int64 SplitsGroepId { get { return (FieldGetLI("SplitsGroepId")); } set { FieldPut("SplitsGroepId", value); } }
public string TaricCode { get { return (FieldGetC("TaricCode")); } set { FieldPut("TaricCode", value); } }
public bool IsNieuw { get { return (FieldGetL("IsNieuw")); } set { FieldPut("IsNieuw", value); } }
public DateTime Created { get { return (FieldGetTS("Created")); } set { FieldPut("Created", value); } }
public Int16 Oorsprong { get { return (FieldGetSI("Oorsprong")); } set { FieldPut("Oorsprong", value); } }
public string CbsGoederenCodeSuffix { get { return (FieldGetC("CbsGoederenCodeSuffix")); } set { FieldPut("CbsGoederenCodeSuffix", value); } }
public string GrootboekRekeningExact { get { return (FieldGetC("GrootboekRekeningExact")); } set { FieldPut("GrootboekRekeningExact", value); } }
public string TaricSubHeading { get { return (FieldGetC("TaricSubHeading")); } set { FieldPut("TaricSubHeading", value); } }
public string TaricAdditional { get { return (FieldGetC("TaricAdditional")); } set { FieldPut("TaricAdditional", value); } }
public string TaricAdditional2 { get { return (FieldGetC("TaricAdditional2")); } set { FieldPut("TaricAdditional2", value); } }

        public bool SetOrderFast_SPLITSCOD() { return SetOrderFast("SPLITSCOD"); }
public bool SetOrderFast_STAT1() { return SetOrderFast("STAT1"); }
/// <summary>
/// NIEUW is a tag name, not a column; the matching column is IsNieuw.
/// </summary>
public bool SetOrderFast_NIEUW() { return SetOrderFast("NIEUW"); }

        public bool Seek_SPLITSCOD(short splitscod)
{
    ((Pelvirel.DbTable)this).SetOrderFast("SPLITSCOD");
    return SeekIgnoreNullValues(new object[] { "splitscod", splitscod });
}

public bool Seek_STAT1(SeekString stat1)
{
    ((Pelvirel.DbTable)this).SetOrderFast("STAT1");
    return SeekIgnoreNullValues(new object[] { "stat1", stat1 });
}

/// <summary>
/// The tag is NIEUW but the key name in the array is isnieuw, so Seek_NIEUW(true) passes {
/// "isnieuw", true }; being a non-nullable bool, false is always sent as a value too.
/// </summary>
public bool Seek_NIEUW(bool isnieuw)
{
    ((Pelvirel.DbTable)this).SetOrderFast("NIEUW");
    return SeekIgnoreNullValues(new object[] { "isnieuw", isnieuw });
}

    }
}
