/*
 * Defines the VERKGROEPINFO table. Titel, Naam, Naam2, Straat, Plaats, Land and Telefoonnr are
 * 30-character columns, and Postcode is 10 characters. GROEPCOD has the same name and type as
 * VERKGROEP.GROEPCOD, but this class declares no relation and does not override GetPrimaryKey.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table;

public class VERKGROEPINFO : AbstractTable
{
  public FieldInteger GROEPCOD;
  public FieldString Titel;
  public FieldString Naam;
  public FieldString Naam2;
  public FieldString Straat;
  public FieldString Postcode;
  public FieldString Plaats;
  public FieldString Land;
  public FieldString Telefoonnr;
  public IndexBTree _GROEPCOD;
  public VERKGROEPINFO()
  {
    Name = "VERKGROEPINFO";
  }

  public override void InitFields()
  {
    GROEPCOD = Integer("GROEPCOD");
    Titel = String("Titel", 30);
    Naam = String("Naam", 30);
    Naam2 = String("Naam2", 30);
    Straat = String("Straat", 30);
    Postcode = String("Postcode", 10);
    Plaats = String("Plaats", 30);
    Land = String("Land", 30);
    Telefoonnr = String("Telefoonnr", 30);
  }

  public override void InitIndexes()
  {
    // This index on GROEPCOD is the only access path the class declares.
    _GROEPCOD = Index("GROEPCOD").WithKeys (GROEPCOD);
  }
}
}
