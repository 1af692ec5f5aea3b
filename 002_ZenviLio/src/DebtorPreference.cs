/*
 * Defines DebtorPreference, whose table name comes from the class name, and which stores a JSONB
 * PREFERENCES document per SCOPE, DEBNR and THEMENAME.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DebtorPreference : Table<DebtorPreference>
  {
    public DebtorPreference() => Name = nameof(DebtorPreference);
    public FieldInteger SCOPE;
    public FieldString DEBNR, THEMENAME;
    public FieldJsonb PREFERENCES;
    public override void InitFields()
    {
      SCOPE = Integer("SCOPE");
      DEBNR = String("DEBNR", 10);
      THEMENAME = String("THEMENAME", 100);
      PREFERENCES = Jsonb("PREFERENCES");
    }
    public IndexBTree _Scope;
    public override void InitIndexes()
    {
      // Passing unique: true allows at most one row per SCOPE, DEBNR and THEMENAME triple. DEBNR
      // here allows 10 characters rather than 6.
      _Scope = Index("Scope", unique: true).Add(SCOPE).Add(DEBNR).Add(THEMENAME);
    }
  }
}
