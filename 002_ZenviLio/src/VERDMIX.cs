/*
 * Defines the VERDMIX table, which links PARTIJ, BESTEL and BESTMIX rows through four long
 * columns, plus an Aantal count and a Volgorde value. InitFields creates the columns and the Id
 * primary key. InitRelations turns MixPartijNr, BoeketPartijNr, BestPartNr and BestMixId into
 * to-one relations, and InitIndexes adds three B-tree indexes. Relations and indexes both read the
 * field members, so InitFields must run before either of them.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table<VERDMIX>;

public class VERDMIX : AbstractTable
{
  public FieldPrimaryKey Id;
  public FieldLong MixPartijNr;
  public FieldLong BoeketPartijNr;
  public FieldLong BestPartNr;
  public FieldLong BestMixId;
  public FieldInteger Aantal;
  public FieldShort Volgorde;
  public IndexBTree _MixPartijNr, _BoeketPartijNr, _BestMixId;
  public Relation MixPartij, BoeketPartij, BestelPartij, BestMix;
  public VERDMIX()
  {
    Name = "VERDMIX";
  }

  /// <summary>
  /// Id alone identifies a row; the four link columns are not part of the key.
  /// </summary>
  public override Field[] GetPrimaryKey() => new Field[] { Id };
  public override void InitRelations()
  {
    // MixPartij and BoeketPartij both target PARTIJ and differ only in the source column they use.
    MixPartij      = RelationToOne<PARTIJ>("MixPartij").WithSourceKeys (MixPartijNr);
    BoeketPartij = RelationToOne<PARTIJ>("BoeketPartij").WithSourceKeys (BoeketPartijNr);
    BestelPartij = RelationToOne<BESTEL>("BestelPartij").WithSourceKeys (BestPartNr);
    BestMix        = RelationToOne<BESTMIX>("BestMix").WithSourceKeys (BestMixId);
  }
  public override void InitFields()
  {
    Id = PrimaryKeyAndIndex("Id");
    MixPartijNr = Long("MixPartijNr", null, null);
    BoeketPartijNr = Long("BoeketPartijNr", null, null);
    BestPartNr = Long("BestPartNr", null, null);
    BestMixId = Long("BestMixId", null, null);
    Aantal = Integer("Aantal");
    Volgorde = Short("Volgorde");
  }

  public override void InitIndexes()
  {
    // The leading column is MixPartijNr, so this composite key also serves lookups by MixPartijNr
    // alone. BestPartNr has no index of its own.
    _MixPartijNr = Index("MixPartijNr").WithKeys (MixPartijNr, BoeketPartijNr, BestMixId);
    _BoeketPartijNr = Index("BoeketPartijNr").WithKeys (BoeketPartijNr);
    _BestMixId = Index("BestMixId").WithKeys (BestMixId);
  }
}
}
