/*
 * Defines the VERDLOC table, whose rows carry LAYOUTID, ROWNR, CELLNR, LOCATIE, RICHTING and
 * NOMUUR, indexed by LAYOUTID and then LOCATIE.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  using AbstractTable = Pelvirel.Data.Meta.Table;

public class VERDLOC : AbstractTable
{
  public FieldString LAYOUTID;
  public FieldInteger ROWNR;
  public FieldInteger CELLNR;
  public FieldString LOCATIE;
  public FieldShort RICHTING;
  public FieldBoolean NOMUUR;
  public IndexBTree _LAYOUTID;
  public VERDLOC()
  {
    Name = "VERDLOC";
  }

  public override void InitFields()
  {
    LAYOUTID = String("LAYOUTID", 30);
    ROWNR = Integer("ROWNR");
    CELLNR = Integer("CELLNR");
    // The width is read from GlobalSettings.LocatieLengte at the moment InitFields runs, because
    // the int is passed by value.
    LOCATIE = String("LOCATIE", GlobalSettings.LocatieLengte);
    RICHTING = Short("RICHTING");
    NOMUUR = Boolean("NOMUUR");
  }

  public override void InitIndexes()
  {
    // With this composite key, all rows of one LAYOUTID sit together, ordered by LOCATIE within
    // it.
    _LAYOUTID = Index("LAYOUTID").WithKeys (LAYOUTID, LOCATIE);
  }
}
}
