/*
 * Declares the PARTIJLOC table, keyed by LOCCODE, with further indexes on CLUSTERID and on
 * VRDLOCCODE. GetPrimaryKey and InitIndexes read the field references set in InitFields, so
 * InitFields must run first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Lot locations with their cluster and distribution location.
/// </summary>
public class PARTIJLOC : Table<PARTIJLOC>
{
    public FieldString LOCCODE, LOCTXT, VRDLOCCODE;
    public FieldDouble M2COUNT, M2PRICE, VOLUME;
    public FieldShort PRIORITEIT, CLUSTERID;
    public FieldBoolean BULK, NegeerBijLeegmaken;
    public FieldInteger GRIDCOLOR, CLSTATUSID;

    public IndexBTree _LOCCODE, _CLUSTERID, _VRDLOCCODE;

    public PARTIJLOC()
    {
        Name = "PARTIJLOC";
    }

    public override void InitFields()
    {
        LOCCODE = String("LOCCODE", 6);
        LOCTXT = String("LOCTXT", 50);
        M2COUNT = Double("M2COUNT", 2);
        M2PRICE = Double("M2PRICE", 2);
        PRIORITEIT = Short("PRIORITEIT");
        CLUSTERID = Short("CLUSTERID");
        BULK = Boolean("BULK");
        // VOLUME is declared with argument 5, against 2 for M2COUNT and M2PRICE.
        VOLUME = Double("VOLUME", 5);
        GRIDCOLOR = Integer("GRIDCOLOR");
        VRDLOCCODE = String("VRDLOCCODE", 50);
        CLSTATUSID = Integer("CLSTATUSID");
        NegeerBijLeegmaken = Boolean("NegeerBijLeegmaken");
    }

    public override Field[] GetPrimaryKey() => [LOCCODE];

    public override void InitIndexes()
    {
        _LOCCODE = Index("LOCCODE")._(LOCCODE);
        _CLUSTERID = Index("CLUSTERID")._(CLUSTERID);
        // LOCCODE follows VRDLOCCODE, so entries that share a VRDLOCCODE are ordered by LOCCODE.
        _VRDLOCCODE = Index("VRDLOCCODE")._(VRDLOCCODE)._(LOCCODE);
    }
}
