/*
 * Defines the BetaalActie table, with three columns and a single index on BetaalOpdrID.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
  public class BetaalActie : Pelvirel.Data.Meta.Table<BetaalActie>
  {
    public FieldInteger BetaalOpdrID, ServiceID;
    public FieldDouble ServiceKosten;

    /// <summary>
    /// Despite its name, _ID indexes BetaalOpdrID, since the table has no column called ID.
    /// </summary>
    public IndexBTree _ID;

    public BetaalActie()
    {
      Name = "BetaalActie";
    }

    #region InitFields
    public override void InitFields()
    {
      BetaalOpdrID = Integer("BetaalOpdrID");
      ServiceID = Integer("ServiceID");
      ServiceKosten = Double("ServiceKosten", decimalPlaces: 2);
    }
    #endregion InitFields

    public override void InitIndexes()
    {
      _ID = Index("BetaalOpdrID", Pelvirel.Data.Meta.Direction.Asc, false)._(BetaalOpdrID, Pelvirel.Data.Meta.Direction.Asc);
    }
  }
}
