/*
 * Defines the VerdeelLocatie table: a long ID, a 50-character Omschrijving and FlorecomReferentie,
 * and a 13-character LeverGLN, indexed on ID.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table;

  public class VerdeelLocatie : AbstractTable
  {
    public FieldLong ID;
    public FieldString Omschrijving;
    public FieldString FlorecomReferentie;
    public FieldString LeverGLN;
    public IndexBTree _ID;
    public VerdeelLocatie()
    {
      Name = "VerdeelLocatie";
    }

    public override void InitFields()
    {
      ID = Long("ID", size: 400, noSpin: true);
      Omschrijving = String("Omschrijving", 50);
      FlorecomReferentie = String("FlorecomReferentie", 50);
      LeverGLN = String("LeverGLN", 13);
    }

    public override void InitIndexes()
    {
      // Lookups by ID use this index; no primary key is returned, because GetPrimaryKey is not
      // overridden.
      _ID = Index("ID").WithKeys (ID);
    }
  }

}
