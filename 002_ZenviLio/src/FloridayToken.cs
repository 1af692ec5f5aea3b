/*
 * Declares FloridayToken, which holds a Token memo with ExpiresAt and Modified timestamps under a
 * CacheKey of up to 64 characters, keyed on the Id from PrimaryKeyAndIndex.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridayToken : Table<FloridayToken>
  {
    public FieldPrimaryKey Id;
    public FieldString CacheKey;
    public FieldMemo Token;
    public FieldDateTime ExpiresAt;

    public FieldDateTime Modified;

    public IndexBTree _CacheKey;

    public FloridayToken()
    {
      Name = "FloridayToken";
      SetExportDebug();
    }

    public override void InitFields()
    {
      this.Id = PrimaryKeyAndIndex("Id");
      this.CacheKey = String("CacheKey", 64);
      this.Token = Memo("Token");
      this.ExpiresAt = DateTime("ExpiresAt");
      this.Modified = DateTime("Modified");
    }

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitConstraints()
    {
      // The unique constraint allows at most one row per CacheKey, so a second insert with the
      // same CacheKey is rejected.
      this.AddUniqueConstraint(CacheKey);
    }

    public override void InitIndexes()
    {
      this._CacheKey = Index().On(CacheKey);
    }
  }
}
