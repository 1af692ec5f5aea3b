/*
 * Declares the COMMARTIK table's columns and two single-field indexes on the Pelvirel metadata
 * base, with no relations. The constructor sets the table name, InitFields creates every column,
 * and InitIndexes then uses the HASH and COMMARTNR members, so it relies on InitFields having
 * assigned them first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;


/// <summary>
/// Derives from the non-generic Table and overrides no InitRelations, so no links to other tables
/// are declared here.
/// </summary>
public class COMMARTIK : Table
{
    public Pelvirel.Data.Meta.FieldString COMMARTNR;
    public Pelvirel.Data.Meta.FieldString ARTNR;
    public Pelvirel.Data.Meta.FieldInteger KENMCODE;
    /// <summary>
    /// S01 to S07 are seven Short fields built identically in InitFields and used in no index.
    /// </summary>
    public Pelvirel.Data.Meta.FieldShort S01;
    public Pelvirel.Data.Meta.FieldShort S02;
    public Pelvirel.Data.Meta.FieldShort S03;
    public Pelvirel.Data.Meta.FieldShort S04;
    public Pelvirel.Data.Meta.FieldShort S05;
    public Pelvirel.Data.Meta.FieldShort S06;
    public Pelvirel.Data.Meta.FieldShort S07;
    public Pelvirel.Data.Meta.FieldString KWEKEAN;
    public Pelvirel.Data.Meta.FieldInteger INHKOLLI;
    public Pelvirel.Data.Meta.FieldInteger COLORNR;
    public Pelvirel.Data.Meta.FieldString FUSTCOD;
    public Pelvirel.Data.Meta.FieldInteger VE;
    public Pelvirel.Data.Meta.FieldString LANDCOD;
    /// <summary>
    /// HASH is an Integer with its own index, HASH.
    /// </summary>
    public Pelvirel.Data.Meta.FieldInteger HASH;
    public Pelvirel.Data.Meta.FieldShort FEATURECOD;
    public Pelvirel.Data.Meta.FieldLong VPARTIJNR;
    public Pelvirel.Data.Meta.FieldString PARTOMSCHR;
    public Pelvirel.Data.Meta.FieldString LEVCOD;
    public Pelvirel.Data.Meta.FieldInteger INHBOS;
    public Pelvirel.Data.Meta.FieldString KWALCOD;
    public Pelvirel.Data.Meta.FieldString TradeItemId;

    public Pelvirel.Data.Meta.IndexBTree _HASH;
    public Pelvirel.Data.Meta.IndexBTree _COMMARTNR;

    public COMMARTIK()
    {
        Name = "COMMARTIK";
    }

    public override void InitFields()
    {
        this.COMMARTNR = String(10);
        this.ARTNR = String(10);
        this.KENMCODE = Integer();
        this.S01 = Short();
        this.S02 = Short();
        this.S03 = Short();
        this.S04 = Short();
        this.S05 = Short();
        this.S06 = Short();
        this.S07 = Short();
        this.KWEKEAN = String(16);
        this.INHKOLLI = Integer();
        this.COLORNR = Integer();
        this.FUSTCOD = String(6);
        this.VE = Integer();
        this.LANDCOD = String(6);
        this.HASH = Integer();
        this.FEATURECOD = Short();
        this.VPARTIJNR = Long();
        this.PARTOMSCHR = String(50);
        this.LEVCOD = String(6);
        this.INHBOS = Integer();
        this.KWALCOD = String(6);
        // TradeItemId is the only column named in mixed case here and is built with String(36).
        this.TradeItemId = String(36);
    }

    public override void InitIndexes()
    {
        // Both indexes cover one field each; ARTNR, though sized like COMMARTNR, gets no index.
        this._HASH = Index("HASH")._(HASH);
        this._COMMARTNR = Index("COMMARTNR")._(COMMARTNR);
    }
}
