/*
 * Stores LevCod values against an Afdeling and BerCod pair sized like BERFACT's key, though no
 * relation to BERFACT is declared; each row is identified and indexed by its own long ID.
 */
using ZenviLio;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class BerFactLeverancier: Table<BerFactLeverancier>
    {
      public FieldLong ID;
      public FieldString Afdeling;
      public FieldString BerCod;
      public FieldString LevCod;

      public IndexBTree _ID;

      public BerFactLeverancier()
      {
        Name = "BerFactLeverancier";
      }

      public override Field[] GetPrimaryKey()
      {
        return new Field[] { ID };
      }

      public override void InitFields()
      {
        // Same Long call shape as BERFACT.ID, with 263 as the third argument.
        ID = Long("ID", (long?)null, (int?)263, null, false);
        Afdeling = String("Afdeling", 1, null, null);
        BerCod = String("BerCod", 6, null, null);
        LevCod = String("LevCod", 6, null, null);
      }

      public override void InitIndexes()
      {
        _ID = Index("ID", Direction.Ascending, false)._(ID, Direction.Ascending);
      }
    }
}
