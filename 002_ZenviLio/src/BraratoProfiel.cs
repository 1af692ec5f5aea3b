/*
 * Declares the BraratoProfiel table to the Pelvirel meta layer: a long Id key, a 30-character
 * Omschrijving and an Instellingen memo, with one B-tree index named ID on Id.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class BraratoProfiel : Table
  {
    public FieldLong Id;
    public FieldString Omschrijving;
    public FieldMemo Instellingen;

    public IndexBTree _Id;

    public BraratoProfiel()
    {
      Name = "BraratoProfiel";
    }

    public override Field[] GetPrimaryKey() => new Field[] { Id };

    public override void InitFields()
    {
      this.Id = Long("Id", maxLength: 296);
      this.Omschrijving = String("Omschrijving", 30);
      this.Instellingen = Memo("Instellingen");
    }

    public override void InitIndexes()
    {
      this._Id = Index("ID").On(Id);
    }
  }
}
