/*
 * Declares the PARTIJDEB table, keyed by PARTIJNR and DEBNR together. InitFields sets the field
 * references that GetPrimaryKey and InitIndexes read, so it has to run first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Per lot and customer: visibility, age, maximum take and price.
/// </summary>
public class PARTIJDEB : Table<PARTIJDEB>
{
    public FieldLong PARTIJNR, BestelDebiteurID;
    public FieldString DEBNR;
    public FieldBoolean ZICHTBAAR;
    public FieldInteger OUDDAGEN, MAXAFNAME;
    public FieldDouble PRIJSPERC, PRIJSEURO, PRIJSFIXED;

    public IndexBTree _PARTIJNR, _DEBNR, _BestelDebiteurID;

    public PARTIJDEB()
    {
        Name = "PARTIJDEB";
    }

    public override void InitFields()
    {
        PARTIJNR = Long("PARTIJNR");
        // Declared with the same numeric argument, 6, as DEBNR in DEBINETVA and PARTIJLOG.
        DEBNR = String("DEBNR", 6);
        ZICHTBAAR = Boolean("ZICHTBAAR");
        OUDDAGEN = Integer("OUDDAGEN");
        MAXAFNAME = Integer("MAXAFNAME");
        PRIJSPERC = Double("PRIJSPERC", 2);
        PRIJSEURO = Double("PRIJSEURO", 2);
        PRIJSFIXED = Double("PRIJSFIXED", 2);
        BestelDebiteurID = Long("BestelDebiteurID");
    }

    public override Field[] GetPrimaryKey() => [PARTIJNR, DEBNR];

    public override void InitIndexes()
    {
        // The same fields in the same order as the primary key.
        _PARTIJNR = Index("PARTIJNR")._(PARTIJNR)._(DEBNR);
        _DEBNR = Index("DEBNR")._(DEBNR);
        // BestelDebiteurID is indexed on its own, with no DEBNR.
        _BestelDebiteurID = Index("BestelDebiteurID")._(BestelDebiteurID);
    }
}
