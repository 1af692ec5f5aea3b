/*
 * Holds rows keyed by a long ID, each tying an 8-wide OrdNr to a BERFACT row through
 * BerFactAfdeling and BerFactCode, whose sizes 1 and 6 match BERFACT's key; BERFACT's OrdNots
 * relation reads these two fields from the other side.
 */
using ZenviLio;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class BERFACTORDNOT: Table<BERFACTORDNOT>
    {
      public FieldLong ID;
      public FieldString BerFactAfdeling;
      public FieldString BerFactCode;
      public FieldString OrdNr;

      public IndexBTree _ID;

      public Relation BERFACT;

      public BERFACTORDNOT()
      {
        Name = "BERFACTORDNOT";
      }

      public override Field[] GetPrimaryKey()
      {
        return new Field[] { ID };
      }

      public override void InitRelations()
      {
        // Gives only source keys, ordered like BERFACT's primary key, AFDELING then BERCOD; unlike
        // OrdNots in BERFACT, no target fields are named.
        this.BERFACT = RelationToOne<global::ZenviLio.BERFACT>("BERFACT", null)
          .WithSourceKeys(new Field[] { BerFactAfdeling, BerFactCode });
      }

      public override void InitFields()
      {
        ID = Long("ID", (long?)null, (int?)350, null, false);
        BerFactAfdeling = String("BerFactAfdeling", 1, null, null);
        BerFactCode = String("BerFactCode", 6, null, null);
        OrdNr = String("OrdNr", 8, null, null);
      }

      public override void InitIndexes()
      {
        _ID = Index("ID", Direction.Ascending, false)._(ID, Direction.Ascending);
      }
    }
}
