/*
 * Stores a UnitCost and UnitVolume, each with 5 decimals, for an Afdeling and BerCod pair and a
 * VeilCod. InitFields creates the ID through PrimaryKeyAndIndex, and the class overrides neither
 * GetPrimaryKey nor InitIndexes. InitRelations then reads Afdeling, BerCod and VeilCod to build
 * to-one links to BERFACT and VEILING.
 */
using ZenviLio;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class BerFactVeiling: Table<BerFactVeiling>
    {
      public FieldPrimaryKey ID;
      public FieldString Afdeling;
      public FieldString BerCod;
      public FieldString VeilCod;
      public FieldDouble UnitCost;
      public FieldDouble UnitVolume;

      public Relation BerFact;
      public Relation Veiling;

      public BerFactVeiling()
      {
        Name = "BerFactVeiling";
      }

      public override void InitFields()
      {
        ID = PrimaryKeyAndIndex("ID");
        Afdeling = String("Afdeling", 1, null, null);
        BerCod = String("BerCod", 6, null, null);
        VeilCod = String("VeilCod", 6, null, null);
        UnitCost = Double("UnitCost", (ushort)5, null, null);
        UnitVolume = Double("UnitVolume", (ushort)5, null, null);
      }

      public override void InitRelations()
      {
        // Keys pair by position, Afdeling with AFDELING and BerCod with BERCOD, matching BERFACT's
        // primary key order.
        BerFact = RelationToOne<BERFACT>("BerFact", null)
          .WithSourceKeys(new Field[] { Afdeling, BerCod })
          .WithTargetKeys(new Expression<Func<BERFACT, Field>>[] { e => e.AFDELING, e => e.BERCOD });
        // Single-key link from VeilCod to VEILING's VEILCOD.
        Veiling = RelationToOne<VEILING>("Veiling", null)
          .WithSourceKeys(new Field[] { VeilCod })
          .WithTargetKeys(new Expression<Func<VEILING, Field>>[] { e => e.VEILCOD });
      }
    }
}
