/*
 * Declares a three-column table pairing an AFDELING and BERCOD with a VRDCOD, with a single index
 * over all three and neither a primary key override nor relations.
 */
using ZenviLio;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class BERFACTVRD: Table
    {
      public FieldString AFDELING;
      public FieldString BERCOD;
      public FieldString VRDCOD;

      public IndexBTree _BERCOD;

      public BERFACTVRD()
      {
        Name = "BERFACTVRD";
      }

      public override void InitFields()
      {
        AFDELING = String("AFDELING", 1, null, null);
        BERCOD = String("BERCOD", 6, null, null);
        VRDCOD = String("VRDCOD", 6, null, null);
      }

      public override void InitIndexes()
      {
        // With VRDCOD last, all rows for one AFDELING and BERCOD sit next to each other in index
        // order.
        _BERCOD = Index("BERCOD", Direction.Ascending, false)
          ._(AFDELING, Direction.Ascending)
          ._(BERCOD, Direction.Ascending)
          ._(VRDCOD, Direction.Ascending);
      }
    }
}
