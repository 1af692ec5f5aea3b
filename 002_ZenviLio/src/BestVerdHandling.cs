/*
 * Defines the BestVerdHandling table, keyed by ID through GetPrimaryKey, with BestID, a
 * five-character Handling code, HandCod and Volgorde. Four indexes are built from those fields.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// niet nog aangemaakt
/// Let op, in db wordt overgeslagen foutief [%HandCod] veld te benaderen
/// </summary>
public class BestVerdHandling : Table<BestVerdHandling>
{
  public FieldPrimaryKey ID;
  public FieldLong BestID;
  public FieldString Handling;
  public FieldShort HandCod;
  public FieldInteger Volgorde;

  public IndexBTree _ID, _BestID, _HANDLING, _HANDCOD;

  public BestVerdHandling()
  {
    Name = "BestVerdHandling";
  }

  public override Field[] GetPrimaryKey() => [ID];

  public override void InitFields()
  {
    ID = PrimaryKeyAndIndex("ID");
    BestID = Long("BestID", null, null, null);
    Handling = String("Handling", 5);
    HandCod = Short("HandCod");
    Volgorde = Integer("Volgorde");
  }

  public override void InitIndexes()
  {
    _ID = Index("ID")._(ID);
    // The Condition keeps records whose BestID is zero out of this index, so it only finds rows
    // with a nonzero BestID.
    _BestID = Index("BestID")
      .Condition(r => BestID[r] != 0)
      ._(BestID);
    _HANDLING = Index("Handling")
      ._(Handling)
      ._(HandCod);
    _HANDCOD = Index("HandCod")
      ._(HandCod);
  }
}
